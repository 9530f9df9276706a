/*
 * Stand-in for EPiServer CMS, the host: only what src/ calls. As in the CMS's edit view, a string
 * control builds its edit box with its child controls.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace EPiServer.PlugIn
{
    public class PageDefinitionTypePlugInAttribute : Attribute
    {
        public String DisplayName { get; set; }
        public String Description { get; set; }
        public Int32 SortIndex { get; set; }
    }
}

namespace EPiServer.Core
{
    public interface IPropertyControl
    {
    }

    [Serializable]
    public class PropertyString
    {
        public virtual IPropertyControl CreatePropertyControl()
        {
            return new Web.PropertyControls.PropertyStringControl();
        }
    }
}

namespace EPiServer.Web.PropertyControls
{
    public class PropertyStringControl : Control, Core.IPropertyControl
    {
        public TextBox EditControl { get; set; }

        public virtual Boolean SupportsOnPageEdit
        {
            get { return true; }
        }

        public virtual void CreateEditControls()
        {
            EditControl = new TextBox();
            Controls.Add(EditControl);
        }

        protected override void CreateChildControls()
        {
            CreateEditControls();
        }
    }
}

namespace EPiServer.ClientScript
{
    public static class ClientScriptUtility
    {
        public static void RegisterClientScriptFile(Page page, String url)
        {
            page.ClientScript.RegisterClientScriptInclude(url, url);
        }
    }
}
