<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_daily" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>قيد يومية</h1></asp:Content>
