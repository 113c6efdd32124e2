<%@ Page Language="C#" MasterPageFile="~/Main.Master" Inherits="pages_under" %>
<asp:Content ContentPlaceHolderID="body" runat="server"><h1>تحت الإنشاء</h1></asp:Content>
