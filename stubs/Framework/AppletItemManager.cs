// Stand-in for the framework's applet item manager: the DTM's items by name and handle with current, device and old value, the views registered on them, notified on the UI thread.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    internal class Item
    {
        internal string Name;
        internal int Handle;
        internal DTGSVItemType Kind;
        internal DataTypeId? Type;
        internal object Current;
        internal object Device;
        // value before the uncommitted edits; null when there are none
        internal object Old;
        // view handle -> the view wants notifications of device (shadow) values too
        internal readonly Dictionary<int, bool> Views = new Dictionary<int, bool>();
    }

    public partial class AppletItemManager : IAppletItemManager, ISequence
    {
        private readonly Dictionary<string, Item> items = new Dictionary<string, Item>();
        private readonly List<Item> handles = new List<Item>();
        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();
        private readonly Control ui = new Control();
        private int lastView;
        private int pending;
        internal readonly DeviceDescription Description;

        /// <summary>Items, records and sequences of DeviceDescription.xml; notifications and sequences run on the creating thread.</summary>
        public AppletItemManager()
        {
            IntPtr uiHandle = ui.Handle;
            Description = new DeviceDescription(Path.Combine(DeviceDescription.InstallationRoot, "DeviceDescription.xml"));
            foreach (XElement element in Description.Section("Items", "Item"))
            {
                DataTypeId type = (DataTypeId)Enum.Parse(typeof(DataTypeId), (string)element.Attribute("type"));
                object value = DeviceDescription.Coerce(type, (string)element.Attribute("value") ?? string.Empty);
                Add(new Item { Name = (string)element.Attribute("name"), Type = type, Current = value, Device = value });
            }
            Device = new Transmitter(handles.ToList(), Path.Combine(DeviceDescription.InstallationRoot, "Transmitter.xml"));
            AddRecords();
            AddSequences();
        }

        public Transmitter Device { get; private set; }

        /// <summary>True when no sequence step or state notification is waiting for the UI thread.</summary>
        public bool Idle
        {
            get { return pending == 0; }
        }

        public ISequence GetISequenceInstance
        {
            get { return this; }
        }

        private Item Add(Item item)
        {
            handles.Add(item);
            item.Handle = handles.Count;
            items[item.Name] = item;
            return item;
        }

        /// <summary>The item of that name; framework-private items ("&amp;&amp;…") are created on demand.</summary>
        internal Item Find(string name)
        {
            Item item = null;
            if (name == null || items.TryGetValue(name, out item))
                return item;
            if (!name.StartsWith("&&", StringComparison.Ordinal))
                return null;
            bool number = name.StartsWith("&&Menu_State&&", StringComparison.Ordinal) || name.StartsWith("&&CurrentLimit", StringComparison.Ordinal);
            DataTypeId? type = number ? DataTypeId.Double : name.StartsWith("&&Record_Response&&", StringComparison.Ordinal) ? DataTypeId.Char_Array : (DataTypeId?)null;
            return Add(new Item { Name = name, Type = type, Current = number ? (object)0.0 : null, Device = number ? (object)0.0 : null });
        }

        internal Item At(int handle)
        {
            return handle > 0 && handle <= handles.Count ? handles[handle - 1] : null;
        }

        internal object Value(string name, bool device)
        {
            Item item = Find(name);
            return item == null ? null : device ? item.Device : item.Current;
        }

        /// <summary>A new current value (an edit, undone by a discard until committed); the device value stays until a write commits it. A number outside the item's limits is refused.</summary>
        internal GeneralCodes Put(Item item, object value)
        {
            if (item == null)
                return GeneralCodes.Not_Found;
            try
            {
                object coerced = DeviceDescription.Coerce(item.Type, value);
                if (OutsideLimits(item, coerced))
                    return GeneralCodes.NotExecuted;
                item.Old = item.Old ?? item.Current;
                SetCurrent(item, coerced);
                return GeneralCodes.OK;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return GeneralCodes.NotExecuted;
            }
        }

        /// <summary>A number outside the item's &amp;&amp;CurrentLimitMin/Max&amp;&amp; range, when one is set (max above min).</summary>
        private bool OutsideLimits(Item item, object value)
        {
            Item min, max;
            if (!(value is double) || !items.TryGetValue("&&CurrentLimitMin&&" + item.Name, out min) || !items.TryGetValue("&&CurrentLimitMax&&" + item.Name, out max))
                return false;
            double low = Convert.ToDouble(min.Current, CultureInfo.InvariantCulture), high = Convert.ToDouble(max.Current, CultureInfo.InvariantCulture);
            return high > low && ((double)value < low || (double)value > high);
        }

        /// <summary>A value coming from the device (a read): device and current value, each change notified; no edit is left to discard.</summary>
        public void SetDeviceValue(string name, object value)
        {
            Item item = Find(name);
            object coerced = DeviceDescription.Coerce(item.Type, value);
            if (!Same(item.Device, coerced))
            {
                item.Device = coerced;
                Notify(item, true);
            }
            SetCurrent(item, coerced);
            item.Old = null;
        }

        /// <summary>Current value or, with device, the device (shadow) value of an item.</summary>
        public object GetValue(string name, bool device = false)
        {
            return Value(name, device);
        }

        private void SetCurrent(Item item, object value)
        {
            if (Same(item.Current, value))
                return;
            item.Current = value;
            Notify(item, false);
        }

        /// <summary>current -> device, after a write: the edit is committed.</summary>
        internal void Commit(Item item)
        {
            item.Old = null;
            if (Same(item.Device, item.Current))
                return;
            item.Device = item.Current;
            Notify(item, true);
        }

        private static bool Same(object a, object b)
        {
            return a is int[] && b is int[] ? ((int[])a).SequenceEqual((int[])b) : Equals(a, b);
        }

        /// <summary>Every view registered on the item hears of the change; device value changes only those registered for shadow values.</summary>
        private void Notify(Item item, bool shadow)
        {
            foreach (KeyValuePair<int, bool> registration in item.Views.ToList())
            {
                IView view;
                if ((!shadow || registration.Value) && views.TryGetValue(registration.Key, out view))
                    OnUi(() => view.NotifyChanged(item.Handle, shadow, (int)(shadow ? ItemState.STATE_SHADOW : ItemState.STATE_CHANGED), 0));
            }
        }

        /// <summary>A view hears of the present value of an item it registered at (not polled) as a shadow notification, once registered.</summary>
        private void FirstNotify(Item item, int viewHandle)
        {
            IView view;
            if (item.Views.ContainsKey(viewHandle) && views.TryGetValue(viewHandle, out view))
                view.NotifyChanged(item.Handle, true, (int)ItemState.STATE_SHADOW, 0);
        }

        private void OnUi(Action action)
        {
            if (ui.InvokeRequired)
                ui.Invoke(action);
            else
                action();
        }

        /// <summary>Runs the action on the UI thread after the caller returns.</summary>
        internal void Post(Action action)
        {
            Interlocked.Increment(ref pending);
            ui.BeginInvoke((Action)(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    Interlocked.Decrement(ref pending);
                }
            }));
        }

        #region IAppletItemManager
        public GeneralCodes fncRegisterView(IView view)
        {
            views[++lastView] = view;
            return view.SetAppletItemManagRef(lastView, this) == ViewResult.eResultFail ? GeneralCodes.NotExecuted : GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            foreach (int handle in views.Where(v => v.Value == view).Select(v => v.Key).ToList())
            {
                views.Remove(handle);
                handles.ForEach(i => i.Views.Remove(handle));
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes GetItemHandle(string name, out int handle)
        {
            Item item = Find(name);
            handle = item == null ? -1 : item.Handle;
            return item == null ? GeneralCodes.Not_Found : GeneralCodes.OK;
        }

        public GeneralCodes GetUInt(int handle, ref int value, bool shadow)
        {
            return Read(handle, shadow, ref value, v => Convert.ToInt32(v, CultureInfo.InvariantCulture));
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int itemHandle, int group, int dpType)
        {
            Item item = Find(name);
            if (item == null)
                return GeneralCodes.Not_Found;
            item.Views[viewHandle] = shadow;
            if (dpType > 0) // the callers' update interval: the item is polled (Polling.cs), the view hears of it at each read
                AddPoll(item, viewHandle);
            else if (item.Kind == DTGSVItemType.DTGSVItem)
                Post(() => FirstNotify(item, viewHandle));
            itemHandle = item.Handle;
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool remove)
        {
            Item item = At(itemHandle);
            return item != null && item.Views.Remove(viewHandle) ? GeneralCodes.OK : GeneralCodes.Not_Found;
        }

        public GeneralCodes fncPutUIntValue(int handle, uint value)
        {
            return Put(At(handle), value);
        }

        public GeneralCodes fncGetAsString(int handle, ref string value, bool shadow)
        {
            return Read(handle, shadow, ref value, v => Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        public GeneralCodes fncPutValueAsString(int handle, string value)
        {
            return Put(At(handle), value);
        }

        public GeneralCodes fncGetBooleanValue(int handle, ref bool value)
        {
            return Read(handle, false, ref value, v => Convert.ToBoolean(v, CultureInfo.InvariantCulture));
        }

        public GeneralCodes fncPutBooleanValue(int handle, bool value)
        {
            return Put(At(handle), value);
        }

        public GeneralCodes fncGetHartDate(int handle, ref int[] date, bool shadow)
        {
            return Read(handle, shadow, ref date, v => v as int[]);
        }
        #endregion

        /// <summary>The current or, with shadow, the device value of the item, converted.</summary>
        private GeneralCodes Read<T>(int handle, bool shadow, ref T value, Func<object, T> convert)
        {
            Item item = At(handle);
            if (item == null)
                return GeneralCodes.Not_Found;
            value = convert(shadow ? item.Device : item.Current);
            return GeneralCodes.OK;
        }
    }
}
