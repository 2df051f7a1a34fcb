<%@ Page Language="C#" MasterPageFile="app-frame.master" AutoEventWireup="true"
    CodeFile="DisplayGrid.aspx.cs" Inherits="DisplayGrid" %>
<asp:Content ID="Content3" runat="server" ContentPlaceHolderID="ContentPlaceHolder3">
    <asp:Label ID="lblmessage" runat="server" CssClass="controlfont" />
    <asp:HyperLink ID="lnkAdd" runat="server" Text="Add" />
    <asp:Table ID="tblRows" runat="server" Width="100%" CellSpacing="0" CellPadding="2" />
</asp:Content>
