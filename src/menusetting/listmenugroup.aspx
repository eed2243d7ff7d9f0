<%@ Page Language="C#" Inherits="MenuGroupSetting_listMenuGroup" %>
<html>
<body>
<form id="frmMenuGroup" runat="server"><asp:Label ID="Label1" runat="server" /><div id="result" runat="server"></div></form>
</body>
</html>
