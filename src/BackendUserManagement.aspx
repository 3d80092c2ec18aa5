<%@ Page Language="C#" %>
<html>
<body>
<h1>Backend user management</h1>
</body>
</html>
