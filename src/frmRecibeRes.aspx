<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="frmRecibeRes.aspx.cs" Inherits="JALBETIA.Web.frmRecibeRes" %>
