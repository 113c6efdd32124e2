<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_cost_details" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>تفاصيل التكلفة</h1></asp:Content>
