<%@ Page Language="C#" Inherits="Account_Login" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar">
<head><title>تسجيل الدخول</title></head>
<body>
<form runat="server">
<h1>تسجيل الدخول</h1>
اسم المستخدم <asp:TextBox ID="user_name" runat="server" />
كلمة المرور <asp:TextBox ID="password" TextMode="Password" runat="server" />
<asp:Button ID="login" Text="دخول" OnClick="login_Click" runat="server" />
<p><asp:Label ID="msg" runat="server" /></p>
</form>
</body>
</html>
