<%@ Page Language="C#" Inherits="pages_excel_import_account" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar"><body><h1>استيراد الحسابات من إكسل</h1></body></html>
