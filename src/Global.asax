<%@ Application Inherits="JqueryTab.Global" %>
