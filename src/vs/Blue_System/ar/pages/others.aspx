<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_others" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>إعدادات أخرى</h1></asp:Content>
