<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Addclass.aspx.cs" Inherits="manage_Polymeric_Addclass" %>
<html>
<head><title>聚合分类</title></head>
<body>
<form id="form1" runat="server">
<h3><asp:Label ID="LblTitle" runat="server" Text="添加聚合分类" /></h3>
分类名称：<asp:TextBox ID="Classname" runat="server" /><br />
分类ID：<asp:TextBox ID="Classid" runat="server" /><br />
排序：<asp:TextBox ID="Orderid" runat="server" /><br />
<asp:Button ID="EBtnSubmit" runat="server" Text="保存" OnClick="EBtnSubmit_Click" />
</form>
</body>
</html>
