<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_inv" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>تقرير الجرد</h1></asp:Content>
