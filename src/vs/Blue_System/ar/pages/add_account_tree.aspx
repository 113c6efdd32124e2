<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_add_account_tree" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>إضافة حساب</h1></asp:Content>
