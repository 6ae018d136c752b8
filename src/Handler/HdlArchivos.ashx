<%@ WebHandler Language="C#" Class="JALBETIA.Web.Handler.HdlArchivos" %>
