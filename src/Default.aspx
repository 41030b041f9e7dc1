<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="FindIt._Default" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<html>
<body>
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
        <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" />
        <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="SqlDataSource1">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate>
                        <asp:LinkButton runat="server" CommandName="Edit" Text="Edit" />
                    </ItemTemplate>
                    <EditItemTemplate>
                        <asp:Button ID="Button1" runat="server" Text="Find" OnClick="Button1_Click" />
                    </EditItemTemplate>
                </asp:TemplateField>
            </Columns>
        </telerik:RadGrid>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ProviderName="Mono.Data.Sqlite"
            ConnectionString="Data Source=|DataDirectory|Northwind.db" SelectCommand="SELECT FirstName, LastName FROM Employees" />
    </form>
</body>
</html>
