<%@ Application Inherits="JALBETIA.Web.Global" Language="C#" %>
