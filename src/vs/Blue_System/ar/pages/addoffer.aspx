<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_offer" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>عرض سعر</h1></asp:Content>
