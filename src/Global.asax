<%@ Application Inherits="onlineWingStore.MvcApplication" Language="C#" %>
