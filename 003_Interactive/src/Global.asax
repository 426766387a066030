<%@ Application Inherits="Interactive.Ch14Application" Language="C#" %>
