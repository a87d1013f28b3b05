// Stand-in for the framework's view-side item set (DTGSVItems) and its items: what one view registers at the applet item manager.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGSVItems : IDisposable
    {
        private readonly Dictionary<string, DTGSVItem> registered = new Dictionary<string, DTGSVItem>();
        internal readonly AppletItemManager Core;

        public DTGSVItems(IAppletItemManager appletItemManager, int viewHandle)
        {
            AppletItemManager = appletItemManager;
            Core = (AppletItemManager)appletItemManager;
            ViewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        public int ViewHandle { get; private set; }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType)
        {
            return Register(type, name, shadow, 0, 0, itemType);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int group, DTGSVItemType itemType)
        {
            return Register(type, name, shadow, group, 0, itemType);
        }

        /// <summary>Registers this view at the item; null when the manager has no such item.</summary>
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int group, int dpType, DTGSVItemType itemType)
        {
            int handle = 0;
            if (AppletItemManager.fncRegisterViewAtAppletItem(name, shadow, ViewHandle, ref handle, group, dpType) != GeneralCodes.OK)
                return null;
            DTGSVItem item;
            if (!registered.TryGetValue(name, out item))
                registered[name] = item = new DTGSVItem(name, handle, Core.At(handle).Kind);
            item.Shadow = shadow;
            item.GroupHandle = group;
            return item;
        }

        public void UnRegister(DTGSVItem item)
        {
            UnRegister(item, false);
        }

        public void UnRegister(DTGSVItem item, bool remove)
        {
            if (item == null)
                return;
            registered.Remove(item.ItemName);
            AppletItemManager.fncUnRegisterViewAtAppletItem(ViewHandle, item.ItemHandle, remove);
        }

        public DTGSVItem GetItemByName(string name)
        {
            DTGSVItem item;
            return name != null && registered.TryGetValue(name, out item) ? item : null;
        }

        public DTGSVItem GetItemByHandle(int handle)
        {
            return registered.Values.FirstOrDefault(i => i.ItemHandle == handle);
        }

        public object GetItemCurrentValue(string name)
        {
            return Core.Value(name, false);
        }

        public object GetItemCurrentValue(string name, bool shadow)
        {
            return Core.Value(name, shadow);
        }

        public GeneralCodes GetItemCurrentUIntValue(string name, ref int value)
        {
            int handle;
            return AppletItemManager.GetItemHandle(name, out handle) == GeneralCodes.OK ? AppletItemManager.GetUInt(handle, ref value, false) : GeneralCodes.Not_Found;
        }

        public GeneralCodes PutItemValue(string name, object value)
        {
            return Core.Put(Core.Find(name), value);
        }

        public GeneralCodes StartSequence(string identifier)
        {
            return Core.StartSequence(identifier, false);
        }

        public GeneralCodes ForceSequence(string identifier)
        {
            return Core.StartSequence(identifier, true);
        }

        public string FetchHelpFileName()
        {
            return "DRAVEVIO DTM 266-HART.chm";
        }

        /// <summary>Text of a DD enumeration, one "value=label" per line.</summary>
        public string FncEnumFromDdm2String(string enumName)
        {
            return Core.Description.Enumeration(enumName);
        }

        public void Dispose()
        {
            registered.Values.ToList().ForEach(UnRegister);
        }
    }

    public partial class DTGSVItem
    {
        internal DTGSVItem(string name, int handle, DTGSVItemType itemType)
        {
            ItemName = name;
            ItemHandle = handle;
            ItemType = itemType;
        }

        public string ItemName { get; private set; }

        public int ItemHandle { get; private set; }

        public DTGSVItemType ItemType { get; private set; }

        public int GroupHandle { get; internal set; }

        public bool Shadow { get; internal set; }

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        /// <summary>Raises ValueChanged for a change of the current value (not for a shadow notification).</summary>
        public void RaiseEvent(object value, int stateInfo, bool shadow)
        {
            if (!shadow && ValueChanged != null)
                ValueChanged(this, new ValueChangedEventArgs(value));
        }
    }

    public partial class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
