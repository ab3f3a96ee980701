<%@ Application Inherits="TelerikMvcAspxApp.MvcApplication" Language="C#" %>
