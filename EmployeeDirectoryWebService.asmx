<%@ WebService Language="C#" Class="EmployeeDirectoryWebService" %>
