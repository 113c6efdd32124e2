<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_account_tree2" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>شجرة الحسابات</h1></asp:Content>
