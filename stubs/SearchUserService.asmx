<%-- Stand-in for the search web service: the class is in SearchUserService.cs, built into bin/ with Host.cs. --%>
<%@ WebService Language="C#" Class="SearchUserService" %>
