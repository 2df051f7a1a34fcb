<%@ Page Language="C#" MasterPageFile="~/app-frame.master" AutoEventWireup="true" Inherits="SignIn" Title="Sign in" %>
<%-- Stand-in for the sign-in service: see stubs/SignIn.cs. --%>
<asp:Content ID="Content3" runat="server" ContentPlaceHolderID="ContentPlaceHolder3">
    <asp:Label ID="lblSignedIn" runat="server" />
    <asp:DropDownList ID="ddlUser" runat="server" DataTextField="user_id" DataValueField="af_row_id" />
    <asp:Button ID="btnSignIn" runat="server" Text="Sign in" OnClick="btnSignIn_Click" />
</asp:Content>
