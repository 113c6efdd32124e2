<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_docs" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>تقرير المستندات</h1></asp:Content>
