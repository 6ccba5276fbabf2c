<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="BUSKER.Contact" %>
<!DOCTYPE html>
<html>
<head>
    <title>BUSKER - Contact</title>
    <asp:Literal ID="myLiteral" runat="server" />
</head>
<body>
    <form id="form1" runat="server">
        <h1>Contact</h1>
        <p><a href="Index.aspx">Home</a> | <a href="About.aspx">About</a> | <a href="Contact.aspx">Contact</a> | <a href="Menu.aspx">Menu</a></p>
    </form>
</body>
</html>
