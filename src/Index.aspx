<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="BUSKER.Index" %>
<!DOCTYPE html>
<html>
<head>
    <title>BUSKER - Home</title>
    <asp:Literal ID="myLiteral" runat="server" />
</head>
<body>
    <form id="form1" runat="server">
        <h1>Home</h1>
        <p><a href="Index.aspx">Home</a> | <a href="About.aspx">About</a> | <a href="Contact.aspx">Contact</a> | <a href="Menu.aspx">Menu</a></p>
    </form>
</body>
</html>
