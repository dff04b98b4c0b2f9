<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ClassManage.aspx.cs" Inherits="manage_Polymeric_ClassManage" %>
<html>
<head><title>聚合分类管理</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><th>ID</th><th>分类名称</th><th>分类ID</th><th>排序</th><th>操作</th></tr>
<asp:Repeater ID="Repeater1" runat="server"><ItemTemplate>
<tr><td><%# Eval("id") %></td><td><%# Eval("Classname") %></td><td><%# Eval("Classid") %></td><td><%# Eval("Orderid") %></td>
<td><a href="Addclass.aspx?menu=edit&id=<%# Eval("id") %>">修改</a> <a href="ClassManage.aspx?menu=delete&id=<%# Eval("id") %>">删除</a></td></tr>
</ItemTemplate></asp:Repeater>
</table>
共<asp:Label ID="Allnum" runat="server" />条
<asp:Label ID="Toppage" runat="server" /> <asp:Label ID="Nextpage" runat="server" /> <asp:Label ID="Downpage" runat="server" /> <asp:Label ID="Endpage" runat="server" />
第<asp:Label ID="Nowpage" runat="server" />/<asp:Label ID="PageSize" runat="server" />页
每页<asp:TextBox ID="txtPage" runat="server" AutoPostBack="true" OnTextChanged="txtPage_TextChanged" />条
转到第<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />页
</form>
</body>
</html>
