<%@ Page Language="C#" Inherits="pages_print_cost" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar"><body><h1>طباعة التكلفة</h1></body></html>
