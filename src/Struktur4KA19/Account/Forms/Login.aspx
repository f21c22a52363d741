<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Struktur4KA19.Forms.Login" %>

<!DOCTYPE html>
<html>
<head>
    <title>Login</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>Username: <asp:TextBox ID="Username" runat="server" /></p>
        <p>Password: <asp:TextBox ID="Password" runat="server" TextMode="Password" /></p>
        <p><asp:Button ID="Btn_Login" runat="server" Text="Login" OnClick="BtnLogin_Clicked" /></p>
        <p><asp:Label ID="L_Info" runat="server" /></p>
    </form>
</body>
</html>
