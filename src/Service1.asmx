<%@ WebService Class="Ch11_UsingServiceHelp.Service1" %>
