<%@ Page Language="C#" Inherits="pages_print_inv_check" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar"><body><h1>طباعة الجرد</h1></body></html>
