<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_accounts" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>تقرير الحسابات</h1></asp:Content>
