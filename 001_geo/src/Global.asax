<%@ Application Inherits="geo.MvcApplication" Language="C#" %>
