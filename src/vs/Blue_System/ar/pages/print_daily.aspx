<%@ Page Language="C#" Inherits="pages_print_daily" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar"><body><h1>طباعة القيد</h1></body></html>
