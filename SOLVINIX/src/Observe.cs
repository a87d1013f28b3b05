using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace SOLVINIX
{
    /// <summary>
    /// The observe page of Operate: one read-only row (caption, live value, unit) per observe object.
    /// </summary>
    internal class Observe : UserControl
    {
        public string ObjectNameObserve { get; set; }

        /// <summary>
        /// Nothing to prepare before the rows are known.
        /// </summary>
        public void Init(IAppletItemManager appletItemManager, IResource resource)
        {
        }

        /// <summary>
        /// Builds one row per observe object.
        /// </summary>
        public void Init(IAppletItemManager appletItemManager, IResource resource, ObserveObject_struct[] rows)
        {
            Controls.Clear();
            for (int i = 0; i < rows.Length; i++)
            {
                Controls.Add(new DTGLabelTextUnit
                {
                    LabelTextId = rows[i].DisplaySVDObject, ObjectNameText = rows[i].ValueSVDObject, ObjectNameUnit = rows[i].UnitSVDObject,
                    CycleTimeText = 1, ReadOnly = true, SetPrecision = 3, TextAlign = HorizontalAlignment.Right, Location = new Point(10, 10 + i * 30),
                    Size = new Size(560, 22), WidthLabel = 250, LeftText = 260, TextWidth = 150, LeftUnit = 420, WidthUnit = 140
                });
            }
        }

        /// <summary>
        /// Shows the rows' values, units and translated captions; the values are read cyclically and follow each change of their items.
        /// </summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            foreach (DTGLabelTextUnit objRow in Controls)
            {
                objRow.Register(appletItemManager, resource);
            }
        }

        public void UnRegister()
        {
            foreach (DTGLabelTextUnit objRow in Controls)
            {
                objRow.UnRegister();
            }
        }
    }
}
