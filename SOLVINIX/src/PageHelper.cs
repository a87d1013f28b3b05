using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// The designer code of the Parameterize pages: groups of DTG fields, one row of 27 pixels per
    /// field. Captions are resource keys; a DTG field translates its own when Parameterize's item
    /// handler registers it, a group or button keeps its key in Tag for ParameterizePage.ApplyResources.
    /// </summary>
    internal static class PageHelper
    {
        #region Designer

        /// <summary>A text field bound to the item; unit is an item (its label is shown) or a fixed text.</summary>
        internal static DTGLabelTextUnit Text(string labelKey, string itemName, string unit, int row)
        {
            return new DTGLabelTextUnit
            {
                Name = "txt" + itemName, LabelTextId = labelKey, CaptionLabel = labelKey, ObjectNameText = itemName, ObjectNameUnit = unit,
                SetPrecision = 3, TextAlign = HorizontalAlignment.Right, Location = new Point(6, 18 + 27 * row), Size = new Size(420, 21),
                WidthLabel = 175, LeftText = 180, TextWidth = 135, LeftUnit = 321, WidthUnit = 95
            };
        }

        /// <summary>A combo box listing the enumeration of the item.</summary>
        internal static DTGLblCmbUnit Combo(string labelKey, string itemName, int row)
        {
            return new DTGLblCmbUnit
            {
                Name = "cbo" + itemName, LabelTextId = labelKey, CaptionLabel = labelKey, ObjectNameCombo = itemName, ObjectNameUnit = string.Empty,
                Location = new Point(6, 18 + 27 * row), Size = new Size(420, 21), WidthLabel = 175, LeftCombo = 180, ComboWidth = 230
            };
        }

        /// <summary>A group at (x, y) holding the controls, tall enough for their rows.</summary>
        internal static GroupBox Group(string key, int x, int y, params Control[] controls)
        {
            GroupBox grp = new GroupBox { Name = "grp" + key, Text = key, Tag = key, Location = new Point(x, y), Size = new Size(440, 26 + 27 * controls.Length) };
            grp.Controls.AddRange(controls);
            return grp;
        }

        internal static Button Button(string key, int x, int y, EventHandler click)
        {
            Button btn = new Button { Name = "btn" + key, Text = key, Tag = key, Location = new Point(x, y), Size = new Size(130, 23) };
            btn.Click += click;
            return btn;
        }

        #endregion
    }
}
