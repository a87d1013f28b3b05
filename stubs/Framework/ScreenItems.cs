// Stand-in for the item manager and item set members the screens use: form start, string puts, committed (old) values, commit and discard of edits, menu data, observe objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public partial class AppletItemManager
    {
        /// <summary>Registers the screen as a view; its SetAppletItemManagRef has run when this returns.</summary>
        public GeneralCodes fncStartFormbyRef(ref IView view, string typeFullName)
        {
            return fncRegisterView(view);
        }

        public GeneralCodes fncPutStringValue(int handle, string value)
        {
            return Put(At(handle), value);
        }

        /// <summary>The edits become the item's committed value.</summary>
        internal void CommitEdit(Item item)
        {
            item.Old = null;
        }

        /// <summary>The item goes back to its committed value.</summary>
        internal void DiscardEdit(Item item)
        {
            if (item.Old != null)
                SetCurrent(item, item.Old);
            item.Old = null;
        }

        /// <summary>Raised with the invoke id when a screen asks the frame to close it (DTGSVItems.CloseActivex).</summary>
        public event Action<string> CloseActivexRequested;

        internal void RequestClose(string invokeId)
        {
            if (CloseActivexRequested != null)
                CloseActivexRequested(invokeId);
        }

        /// <summary>The data items (not framework-private, records or sequences).</summary>
        internal IEnumerable<Item> DataItems
        {
            get { return handles.Where(i => i.Kind == DTGSVItemType.DTGSVItem && !i.Name.StartsWith("&&", StringComparison.Ordinal)); }
        }

        internal bool InDevice(Item item)
        {
            return Same(item.Current, item.Device);
        }

        internal static bool Edited(Item item)
        {
            return item.Old != null && !Same(item.Old, item.Current);
        }

        /// <summary>The enumeration text of the item's DD enumeration (Item attribute enum), "" if it has none.</summary>
        internal string EnumerationOf(string name)
        {
            XElement element = Description.Section("Items", "Item").FirstOrDefault(e => (string)e.Attribute("name") == name);
            return element == null ? string.Empty : Description.Enumeration((string)element.Attribute("enum"));
        }
    }

    public partial class DTGSVItems
    {
        public DTGSVItem Register(DataTypeId type, string name)
        {
            return Register(type, name, false, 0, 0, DTGSVItemType.DTGSVItem);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow)
        {
            return Register(type, name, shadow, 0, 0, DTGSVItemType.DTGSVItem);
        }

        /// <summary>Registers the view at the FDT request items (invoke id, view name, operation).</summary>
        public bool RegisterFDTItems()
        {
            return new[] { "&&private_FDT&&FDT_InvokeId", "&&private_FDT&&ActiveX_Viewname", "&&private_FDT&&FDT_Operation" }
                .All(n => Register(DataTypeId.String, n, false) != null);
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return Core.Value(item.ItemName, false);
        }

        /// <summary>The committed value: the current value before the uncommitted edits.</summary>
        public object GetItemOldValue(string name)
        {
            Item item = Core.Find(name);
            return item == null ? null : item.Old ?? item.Current;
        }

        /// <summary>Asks the frame to close the screen of that invoke id.</summary>
        public void CloseActivex(string invokeId)
        {
            Core.RequestClose(invokeId);
        }

        /// <summary>True when every item of the data set holds the device's value.</summary>
        public bool CompareDeviceAndInstanceDataset()
        {
            return Core.DataItems.All(Core.InDevice);
        }

        /// <summary>The data set is stored: every edit becomes committed.</summary>
        public GeneralCodes SaveToDatabase(string path)
        {
            foreach (Item item in Core.DataItems)
                Core.CommitEdit(item);
            return GeneralCodes.OK;
        }

        /// <summary>A menu of the description: "Sections" (comma-separated section keys) and "FunctionName"; empty for an unknown menu.</summary>
        public Hashtable GetNormalMenuData(string menu)
        {
            Hashtable data = new Hashtable();
            XElement element = Menu(menu);
            if (element != null)
            {
                data["Sections"] = (string)element.Attribute("sections") ?? string.Empty;
                data["FunctionName"] = (string)element.Attribute("function") ?? string.Empty;
            }
            return data;
        }

        /// <summary>True when the section is a menu itself (a submenu).</summary>
        public bool CheckForMenuItem(string section)
        {
            return Menu(section) != null;
        }

        private XElement Menu(string id)
        {
            return Core.Description.Section("Menus", "Menu").FirstOrDefault(e => (string)e.Attribute("id") == (id ?? string.Empty).Trim());
        }

        /// <summary>The rows of the description's ObserveObjects section.</summary>
        public ObserveObject_struct[] GetObserveObjects()
        {
            return Core.Description.Section("ObserveObjects", "Object").Select(e => new ObserveObject_struct
            {
                DisplaySVDObject = (string)e.Attribute("display"), ValueSVDObject = (string)e.Attribute("value"), UnitSVDObject = (string)e.Attribute("unit")
            }).ToArray();
        }
    }

    /// <summary>A row of the observe table: caption key, value item, unit item.</summary>
    public struct ObserveObject_struct
    {
        public string DisplaySVDObject { get; set; }

        public string ValueSVDObject { get; set; }

        public string UnitSVDObject { get; set; }
    }

    public partial class DTGSequenceManager
    {
        public void UnRegisterSequence(string identifier)
        {
            if (identifier != null && sequences.Remove(identifier))
                svItems.UnRegister(svItems.GetItemByName(identifier));
        }
    }

    public partial class DTGSequence
    {
        public GeneralCodes Force()
        {
            return core.StartSequence(Identifier, true);
        }
    }
}
