<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_items_details" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>حركة صنف</h1></asp:Content>
