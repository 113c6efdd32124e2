<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_items_balance" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>أرصدة الأصناف</h1></asp:Content>
