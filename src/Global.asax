<%@ Application Inherits="Sample.MvcApplication" %>
