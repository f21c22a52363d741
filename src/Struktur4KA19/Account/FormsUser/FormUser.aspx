<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FormUser.aspx.cs" Inherits="Struktur4KA19.FormsUser.FormUser" %>

<!DOCTYPE html>
<html>
<head>
    <title>FormUser</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>
            <a href="FormMhs.aspx">Data Mahasiswa</a> |
            <a href="KetuaKelas.aspx">Ketua Kelas</a> |
            <a href="WakilKetua.aspx">Wakil Ketua</a>
        </p>
        <p>Jumlah Mahasiswa: <asp:Label ID="L_Mahasiswa" runat="server" /></p>
        <p>Jumlah Mahasiswi: <asp:Label ID="L_Mahasiswi" runat="server" /></p>
        <p><asp:Label ID="L_Info" runat="server" /></p>
    </form>
</body>
</html>
