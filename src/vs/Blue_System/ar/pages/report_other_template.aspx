<%@ Page Language="C#" Inherits="pages_report_other_template" %>
<!DOCTYPE html>
<html dir="rtl" lang="ar"><body><h1>قالب تقرير</h1></body></html>
