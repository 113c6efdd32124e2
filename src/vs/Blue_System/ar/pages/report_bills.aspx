<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_bills" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>تقرير الفواتير</h1></asp:Content>
