<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_open_tr" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>قيد افتتاحي</h1></asp:Content>
