<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Practice.aspx.cs" Inherits="Practice" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>Untitled Page</title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <asp:FileUpload ID="FileUpload1" runat="server" />
        <asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">Upload</asp:LinkButton>
        <br />
        <br />
        <br />
        <asp:Image ID="NormalImage" runat="server" />
        <asp:Image ID="ThumbnailImageS" runat="server" />
        <asp:Image ID="ThumbnailImageM" runat="server" /></div>
    </form>
</body>
</html>
