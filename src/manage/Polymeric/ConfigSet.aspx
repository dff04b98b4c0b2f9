<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ConfigSet.aspx.cs" Inherits="manage_Polymeric_ConfigSet" %>
<html>
<head><title>空间模板设置</title></head>
<body>
<form id="form1" runat="server">
<h3>空间模板设置</h3>
模板名称：<asp:TextBox ID="TextBox4" runat="server" /><br />
首页模板：<asp:TextBox ID="TextBox1" runat="server" /><br />
列表页模板：<asp:TextBox ID="TextBox2" runat="server" /><br />
内容页模板：<asp:TextBox ID="TextBox3" runat="server" /><br />
<asp:Button ID="Button1" runat="server" Text="保存设置" OnClick="Button1_Click" />
</form>
</body>
</html>
