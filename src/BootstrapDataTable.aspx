<%@ Page Language="C#" Inherits="JqueryTab.Default" %>
<%-- Members page --%>
<html><title>Members</title><body><form id="form2" runat="server">
<asp:Repeater ID="rptMembers" runat="server"><HeaderTemplate><table><tr><th>Name<th>Email</HeaderTemplate>
<ItemTemplate><tr><td><%# Eval("Name") %><td><%# Eval("Email") %></ItemTemplate>
<FooterTemplate></table></FooterTemplate></asp:Repeater>
<asp:GridView ID="GridView1" runat="server"/>
</form></body></html>
