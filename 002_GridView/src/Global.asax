<%@ Application Inherits="GridView.MvcApplication" Language="C#" %>
