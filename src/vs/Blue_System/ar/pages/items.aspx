<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_items" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>الأصناف</h1></asp:Content>
