<%@ Page Language="C#" CodeFile="BackendUserManagement.aspx.cs" Inherits="SystemAdmin_BackendUserManagement" %>
<form runat="server">
<asp:GridView ID="gvBackendUserList" runat="server" OnRowCommand="gvBackendUserList_RowCommand">
    <Columns>
        <asp:TemplateField>
            <ItemTemplate>
                <asp:LinkButton runat="server" CommandName="SetStatus" CommandArgument='<%# Eval("ID") %>' Text="SetStatus" />
                <asp:LinkButton runat="server" CommandName="ResetPassword" CommandArgument='<%# Eval("ID") %>' Text="ResetPassword" />
            </ItemTemplate>
        </asp:TemplateField>
    </Columns>
</asp:GridView>
<asp:CreateUserWizard ID="CreateUserWizard1" runat="server" OnFinishButtonClick="CreateUserWizard1_FinishButtonClick">
    <WizardSteps>
        <asp:CreateUserWizardStep runat="server" />
        <asp:WizardStep runat="server">
            <asp:TextBox ID="txtPhone" runat="server" />
        </asp:WizardStep>
    </WizardSteps>
</asp:CreateUserWizard>
</form>
