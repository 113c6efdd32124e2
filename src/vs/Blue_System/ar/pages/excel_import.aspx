<%@ Page Language="C#" Inherits="pages_excel_import" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar"><body><h1>استيراد من إكسل</h1></body></html>
