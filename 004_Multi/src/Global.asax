<%@ Application Inherits="Multi.MvcApplication" Language="C#" %>
