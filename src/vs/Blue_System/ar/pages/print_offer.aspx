<%@ Page Language="C#" Inherits="pages_print_offer" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar"><body><h1>طباعة عرض السعر</h1></body></html>
