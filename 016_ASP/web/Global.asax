<%@ Application Inherits="ViewerSite" Language="C#" %>
