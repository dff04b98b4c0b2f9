<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Polymerization.aspx.cs" Inherits="manage_Polymeric_Polymerization" %>
<html>
<head><title>聚合管理</title></head>
<body>
<h3>聚合管理</h3>
<ul>
<li><a href="ClassManage.aspx">聚合分类管理</a></li>
<li><a href="Addclass.aspx">添加聚合分类</a></li>
<li><a href="ConfigSet.aspx">空间模板设置</a></li>
</ul>
</body>
</html>
