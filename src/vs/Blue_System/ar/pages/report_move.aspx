<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_report_move" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>تقرير التحويلات</h1></asp:Content>
