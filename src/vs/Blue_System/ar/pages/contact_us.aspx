<%@ Page Language="C#" Inherits="pages_contact_us" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar"><body><h1>اتصل بنا</h1></body></html>
