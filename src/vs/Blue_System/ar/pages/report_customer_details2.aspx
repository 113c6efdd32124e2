<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_customer_details2" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>بحث النقدية</h1></asp:Content>
