<%@ Page Language="C#" MasterPageFile="app-frame.master" AutoEventWireup="true"
    CodeFile="Default2.aspx.cs" Inherits="app_frame_Default2"
    EnableEventValidation="false" Title="MaxBlox" %>

<%@ Register TagPrefix="uc1" TagName="menu" Src="menu.inc" %>
<asp:Content ID="Content3" runat="server" ContentPlaceHolderID="ContentPlaceHolder3">
    <div>
        
        <asp:Label ID="lblmessage" runat="server" CssClass="controlfont"></asp:Label>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table id="tblcontrols" style="width: 100%;" cellspacing="0" cellpadding="0" border="0" runat="server">
                    <tr>
                        <td class="pgForm_title">
                            <asp:Literal ID="imgliteral" runat="server"></asp:Literal>Workflow
                            History</td>
                    </tr>
                    <tr>
                        <td style="width: 100px">
                            <table style="width: 100%">
                                <tbody>
                                    <tr style="width: 100%">
                                        <td style="width: 100px">
                                            <asp:Label ID="Label1" runat="server" Text="Ruleset" CssClass="pgForm_fld_text"></asp:Label></td>
                                        <td style="width: 90%">
                                            <asp:DropDownList CssClass="controlFont" ID="ddlRuleset" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlRuleset_SelectedIndexChanged">
                                            </asp:DropDownList></td>
                                    </tr>
                                    <tr style="width: 100%">
                                        <td style="width: 10%">
                                            <asp:Label ID="lbl_status" runat="server" Text="Status" CssClass="pgForm_fld_text"></asp:Label></td>
                                        <td style="width: 90%">
                                            <asp:DropDownList CssClass="controlFont" ID="ddlStatus" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlStatus_SelectedIndexChanged">
                                            </asp:DropDownList></td>
                                    </tr>
                                </tbody>
                            </table>
                        </td>
                    </tr>
                    <tr style="width: 100%">
                        <td>
                            <asp:Table ID="Table1" runat="server" BorderStyle="None" CellSpacing="0" CellPadding="0" Width="100%">
                            </asp:Table>
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 100px">
                        </td>
                    </tr>
            </table>
            <asp:HiddenField id="hf_Count" runat="server" Value = "0"/>
            <asp:HiddenField id="hf_Total" runat="server" Value = "0"/>
            <asp:HiddenField id="hf_records" runat="server" Value = "0"/>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
