<%@ Application Inherits="Ch11_UsingServiceHelp.Global" %>
