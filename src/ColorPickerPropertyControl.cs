/*
 * Turns the standard string edit box into a colour picker field. CreateEditControls lets the base
 * build the text box, then links the picker script, tags the box with the class the start-up
 * script selects, and adds the stylesheet and start-up block. The stylesheet and start-up script
 * use fixed keys, so each goes into a page once, however many picker fields the page holds.
 * On-page editing is turned off.
 */
using System;
using EPiServer.ClientScript;
using EPiServer.Core;
using EPiServer.Web.PropertyControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

[assembly: WebResource("Ixvonex.EPi.SpecializedProperties.Resources.Picker.js", "text/javascript")]
[assembly: WebResource("Ixvonex.EPi.SpecializedProperties.Resources.Picker.css", "text/css")]

namespace Ixvonex.EPi.SpecializedProperties
{
    public class ColorPickerPropertyControl : PropertyStringControl
    {
        protected const String PickerStyleID = "Ixvonex.EPi.SpecializedProperties.ColorPickerStyle";
        protected const String PickerScriptID = "Ixvonex.EPi.SpecializedProperties.ColorPickerInit";
        protected const String PickerControlCssClass = "ColorPickerInput";

        protected virtual String PickerStyleSheet
        {
            get { return GetResource("Ixvonex.EPi.SpecializedProperties.Resources.Picker.css"); }
        }
        protected virtual String PickerJavaScript
        {
            get { return GetResource("Ixvonex.EPi.SpecializedProperties.Resources.Picker.js"); }
        }
        protected virtual String ClientInitScript
        {
            get { return "epiJQuery(document).ready(function() { epiJQuery(\".ColorPickerInput\").colorpicker(); })"; }
        }

        public override Boolean SupportsOnPageEdit
        {
            get { return false; }
        }

        public override void CreateEditControls()
        {
            base.CreateEditControls();

            ClientScriptUtility.RegisterClientScriptFile(Page, PickerJavaScript);
            // This class must match the selector in ClientInitScript; if either changes alone, the
            // picker never attaches.
            EditControl.CssClass = PickerControlCssClass;

            CreateEditStyles();
            CreateInitScript();
        }

        public virtual void CreateInitScript()
        {
            if (!Page.ClientScript.IsClientScriptBlockRegistered(PickerScriptID))
            {
                Page.ClientScript.RegisterClientScriptBlock(GetType(), PickerScriptID, ClientInitScript, true);
            }
        }

        public virtual void CreateEditStyles()
        {
            // Needs a server-side page head. The fixed ID stops a second link when a page has
            // several picker fields.
            if (Page.Header.FindControl(PickerStyleID) == null)
            {
                HtmlLink link = new HtmlLink { ID = PickerStyleID, Href = PickerStyleSheet };
                link.Attributes.Add("rel", "stylesheet");
                link.Attributes.Add("type", "text/css");
                link.Attributes.Add("media", "all");
                Page.Header.Controls.Add(link);
            }
        }

        public virtual String GetResource(String resourceName)
        {
            // Resolves against the run-time type's assembly, so a subclass in another assembly
            // must embed these resources itself.
            return Page.ClientScript.GetWebResourceUrl(GetType(), resourceName);
        }
    }
}
