<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_bill" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>فاتورة</h1></asp:Content>
