<%-- Does the CMS edit view's part: two labelled Color Picker fields, jQuery as epiJQuery. --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="EPiServer.PlugIn" %>
<%@ Import Namespace="Ixvonex.EPi.SpecializedProperties" %>
<script runat="server">
    protected void Page_Init(Object sender, EventArgs e)
    {
        String label = ((PageDefinitionTypePlugInAttribute)Attribute.GetCustomAttribute(typeof(ColorPickerProperty), typeof(PageDefinitionTypePlugInAttribute))).DisplayName;
        for (Int32 i = 0; i < 2; i++)
        {
            EditForm.Controls.Add(new Label { Text = label });
            EditForm.Controls.Add((Control)new ColorPickerProperty().CreatePropertyControl());
        }
    }
</script>
<head runat="server">
<script src="/javascript/jquery/jquery.min.js"></script>
<script>var epiJQuery = jQuery;</script>
</head>
<form id="EditForm" runat="server"></form>
