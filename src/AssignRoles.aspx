<%@ Page Language="C#" AutoEventWireup="true" Inherits="SystemAdmin_AssignRoles" %>
<html>
<body>
<form runat="server">
<asp:Label ID="lblUserName" runat="server" />
<asp:ListBox ID="lbRoles" runat="server" SelectionMode="Multiple" />
<asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
<asp:Button ID="btnReturn" runat="server" Text="Return" OnClick="btnReturn_Click" />
</form>
</body>
</html>
