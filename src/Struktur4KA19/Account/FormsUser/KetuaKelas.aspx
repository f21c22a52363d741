<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="KetuaKelas.aspx.cs" Inherits="Struktur4KA19.FormsUser.KetuaKelas" %>

<!DOCTYPE html>
<html>
<head>
    <title>Ketua Kelas</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>Nama: <asp:Label ID="Nama" runat="server" /></p>
        <p>NPM: <asp:Label ID="NPM" runat="server" /></p>
        <p>Jenis Kelamin: <asp:Label ID="JenisKelamin" runat="server" /></p>
        <p>Jabatan: <asp:Label ID="Jabatan" runat="server" /></p>
        <p><asp:Label ID="L_Info" runat="server" /></p>
    </form>
</body>
</html>
