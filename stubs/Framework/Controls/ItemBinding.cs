// Stand-in for the framework's link of a DTG control to the applet items it names: the control is a view of them, shows their values and writes its entries back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A DTG control bound to applet items.</summary>
    public interface IRegUnregister
    {
        void Register(IAppletItemManager appletItemManager, IResource resource);

        void UnRegister();

        void CommitParameterChange();
    }

    /// <summary>A DTG control whose items a DTGCtrlItemHandler commits and discards.</summary>
    internal interface IItemBound
    {
        ItemBinding Binding { get; }
    }

    internal sealed class ItemBinding : IView
    {
        private readonly Action refresh;
        private DTGSVItems items;
        private string[] names = new string[0];

        /// <param name="refresh">shows the items' values; called on registration and on each change</param>
        internal ItemBinding(Action refresh)
        {
            this.refresh = refresh;
        }

        internal IResource Resource { get; private set; }

        /// <summary>An entry that could not be written (no number, or outside the item's limits).</summary>
        internal bool Invalid { get; set; }

        /// <summary>Registers the control as a view at the named items (empty and unknown names are left out) and shows them;
        /// an item whose update interval (at its position in intervals) is above 0 is read cyclically.</summary>
        internal void Register(IAppletItemManager manager, IResource resource, int[] intervals, params string[] itemNames)
        {
            UnRegister();
            Resource = resource;
            manager.fncRegisterView(this);
            names = itemNames.Where((n, i) => !string.IsNullOrEmpty(n) && items.Register(DataTypeId.Enum, n, false, 0, i < intervals.Length ? intervals[i] : 0, DTGSVItemType.DTGSVItem) != null).ToArray();
            refresh();
        }

        internal void UnRegister()
        {
            if (items == null)
                return;
            items.Dispose();
            items.AppletItemManager.fncUnRegisterView(this);
            items = null;
            names = new string[0];
            Invalid = false;
        }

        internal bool Has(string name)
        {
            return names.Contains(name);
        }

        internal object Value(string name)
        {
            return Has(name) ? items.GetItemCurrentValue(name) : null;
        }

        /// <summary>The frame culture: the LCID in &amp;&amp;private&amp;&amp;CountryCode, en-US while it has none.</summary>
        internal CultureInfo Culture
        {
            get
            {
                object code = items == null ? null : items.GetItemCurrentValue("&&private&&CountryCode");
                return new CultureInfo(code == null ? 1033 : Convert.ToInt32(code, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>Value and label of each entry of the item's DD enumeration.</summary>
        internal IEnumerable<KeyValuePair<double, string>> Entries(string name)
        {
            string enumText = Has(name) ? items.Core.EnumerationOf(name) : string.Empty;
            foreach (string line in enumText.Split('\n').Where(l => l.Contains("=")))
            {
                double value;
                if (double.TryParse(line.Substring(0, line.IndexOf('=')).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    string label = line.Substring(line.IndexOf('=') + 1).Trim();
                    yield return new KeyValuePair<double, string>(value, Resource == null ? label : Resource.GetTextFromResource(label));
                }
            }
        }

        /// <summary>False for a value missing from the item's &amp;&amp;ObjectLimit&amp;&amp; item (the allowed values, comma-separated) when that is set.</summary>
        internal bool Allowed(string name, double value)
        {
            string limit = items.GetItemCurrentValue("&&ObjectLimit&&" + name) as string;
            return string.IsNullOrEmpty(limit) || limit.Split(',').Any(v => double.Parse(v, CultureInfo.InvariantCulture) == value);
        }

        /// <summary>The value as shown: its enumeration label, else the number with the precision (decimals), else the value's text.</summary>
        internal string Text(string name, int precision)
        {
            object value = Value(name);
            if (!(value is double))
                return Convert.ToString(value, Culture);
            string label = Entries(name).Where(e => e.Key == (double)value).Select(e => e.Value).FirstOrDefault();
            return label ?? ((double)value).ToString("F" + Math.Max(precision, 0), Culture);
        }

        internal GeneralCodes Put(string name, object value)
        {
            return Has(name) ? items.PutItemValue(name, value) : GeneralCodes.Not_Found;
        }

        /// <summary>Writes an entry: a text item takes it as it is, any other a number of the frame culture within the item's
        /// &amp;&amp;CurrentLimitMin/Max&amp;&amp; range when one is set; otherwise the entry stays unwritten and invalid.</summary>
        internal void Enter(string name, string text)
        {
            if (!Has(name))
                return;
            double number = 0;
            bool isText = Value(name) is string;
            double min = Convert.ToDouble(items.GetItemCurrentValue("&&CurrentLimitMin&&" + name), CultureInfo.InvariantCulture);
            double max = Convert.ToDouble(items.GetItemCurrentValue("&&CurrentLimitMax&&" + name), CultureInfo.InvariantCulture);
            Invalid = !isText && (!double.TryParse(text, NumberStyles.Float, Culture, out number) || (max > min && (number < min || number > max)));
            if (!Invalid)
                Put(name, isText ? (object)text : number);
        }

        internal void Commit()
        {
            ForEach(i => items.Core.CommitEdit(i));
        }

        internal void Discard()
        {
            Invalid = false;
            ForEach(i => items.Core.DiscardEdit(i));
            refresh();
        }

        internal bool Edited
        {
            get { return items != null && names.Any(n => AppletItemManager.Edited(items.Core.Find(n))); }
        }

        private void ForEach(Action<Item> action)
        {
            if (items != null)
                Array.ForEach(names, n => action(items.Core.Find(n)));
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        /// <summary>Shows a change; a cyclic read's call (STATE_BACKGROUND_CALL) brings nothing new to show, its changes came as changes.</summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (lStateInfo != (int)ItemState.STATE_BACKGROUND_CALL)
                refresh();
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            UnRegister();
            return ViewResult.OK;
        }
    }
}
