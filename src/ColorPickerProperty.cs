/*
 * Offers editors a string property whose edit field is a colour picker; the value is stored as
 * plain text, and editing is handed to the picker control.
 */
using System;
using EPiServer.Core;
using EPiServer.PlugIn;

namespace Ixvonex.EPi.SpecializedProperties
{
    [Serializable]
    [PageDefinitionTypePlugIn(
        DisplayName = "Color Picker",
        Description = "Enables editor to pick hexadecimal colors from a swatch instead of manual input",
        SortIndex = 1000
    )]
    public class ColorPickerProperty : PropertyString
    {
        public override IPropertyControl CreatePropertyControl()
        {
            return new ColorPickerPropertyControl();
        }
    }
}
