<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="EmailValidation._default" %>
<form id="form1" runat="server">
    <asp:ScriptManager ID="scriptAjax" runat="server" />
    <asp:UpdatePanel ID="updAjaxUpdatePanel" runat="server">
        <ContentTemplate>
            <asp:RadioButtonList ID="radValidatorOption" runat="server">
                <asp:ListItem>Syntax</asp:ListItem>
                <asp:ListItem>Network</asp:ListItem>
            </asp:RadioButtonList>
            <asp:TextBox ID="txtEmailAddress" runat="server" />
            <asp:Button ID="btnValidateEmail" runat="server" Text="Validate" OnClick="btnValidateEmail_Click" />
            <asp:Label ID="lblStatus" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</form>
