<%@ Application Inherits="project2.MvcApplication" Language="C#" %>
