<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FormMhs.aspx.cs" Inherits="Struktur4KA19.FormsUser.FormMhs" %>

<!DOCTYPE html>
<html>
<head>
    <title>Data Mahasiswa</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GV_DataMhs" runat="server" />
        <p><asp:Label ID="L_Info" runat="server" /></p>
    </form>
</body>
</html>
