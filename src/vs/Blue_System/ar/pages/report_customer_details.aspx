<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_customer_details" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>كشف حساب عميل</h1></asp:Content>
