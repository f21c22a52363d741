<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EditData.aspx.cs" Inherits="Struktur4KA19.Forms.EditData" %>

<!DOCTYPE html>
<html>
<head>
    <title>Tambah Data</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>Nama: <asp:TextBox ID="Nama" runat="server" /></p>
        <p>NPM: <asp:TextBox ID="NPM" runat="server" /></p>
        <p>Jenis Kelamin:
            <asp:DropDownList ID="JenisKelamin" runat="server">
                <asp:ListItem>Laki - Laki</asp:ListItem>
                <asp:ListItem>Perempuan</asp:ListItem>
            </asp:DropDownList>
        </p>
        <p>Jabatan:
            <asp:DropDownList ID="Jabatan" runat="server">
                <asp:ListItem>Ketua Kelas</asp:ListItem>
                <asp:ListItem>Wakil Ketua</asp:ListItem>
                <asp:ListItem>Anggota</asp:ListItem>
            </asp:DropDownList>
        </p>
        <p><asp:Button ID="Btn_Tambah" runat="server" Text="Tambah" OnClick="BtnTambah_Clicked" /></p>
        <p><asp:Label ID="L_Info" runat="server" /></p>
    </form>
</body>
</html>
