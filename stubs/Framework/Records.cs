// Stand-in for the framework's records: the view-side DTGRecordManager/DTGRecord and a record's exchange with the device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    internal class RecordItem : Item
    {
        internal int Command;
        internal int WriteCommand;
        internal string Access;
        internal List<string> Items;
        // command, response code, device status of the last exchange
        internal int[] Response = new int[3];
        internal bool Awaiting;
        internal SequenceItem Sequence;
    }

    public partial class AppletItemManager
    {
        private void AddRecords()
        {
            foreach (XElement element in Description.Section("Records", "Record"))
            {
                int command = (int)element.Attribute("command");
                Add(new RecordItem
                {
                    Name = (string)element.Attribute("id"), Kind = DTGSVItemType.DTGRecord, Current = RecordState.FINISH,
                    Command = command, WriteCommand = (int?)element.Attribute("writeCommand") ?? command, Access = (string)element.Attribute("access"),
                    Items = element.Elements("Item").Select(i => (string)i.Attribute("name")).ToList()
                });
            }
        }

        internal IEnumerable<RecordItem> Records
        {
            get { return handles.OfType<RecordItem>(); }
        }

        /// <summary>Sends the record to the transmitter. With response code 0 a read takes the device's values into the items (device and current value), a write gives it the items' current values and commits them, and the command's other items at those places hear the device's value.
        /// A cyclic (polled) read leaves an item whose current value is not on the device yet (an edit) as it is.</summary>
        private void Exchange(RecordItem record, bool writeSequence, bool polled = false)
        {
            bool write = record.Access == "Write" || (record.Access == "ReadWrite" && writeSequence);
            int[] answer = Device.Answer(record, write);
            record.Response = new[] { write ? record.WriteCommand : record.Command, answer[0], answer[1] };
            if (answer[0] != 0)
                return;
            foreach (string name in record.Items)
            {
                if (write)
                {
                    Device[name] = Find(name).Current;
                    Commit(Find(name));
                }
                else if (!polled || InDevice(Find(name)))
                {
                    SetDeviceValue(name, Device[name]);
                }
            }
            // the response data of a read of byte arrays, e.g. command 48's status bytes
            if (!write && record.Items.Count > 0 && record.Items.All(n => Device[n] is int[]))
                SetDeviceValue("&&Record_Response&&" + record.Name, record.Items.SelectMany(n => (int[])Device[n]).ToArray());
            if (write)
            {
                Device.Execute(record.WriteCommand);
                // the device answers a write with the data it now holds: items of the command's other records at a written place hear it, but for edits not on the device yet
                List<string> places = record.Items.Select(Device.Variable).ToList();
                foreach (string name in Records.Where(r => r != record && r.WriteCommand == record.WriteCommand).SelectMany(r => r.Items).Except(record.Items).ToList())
                {
                    if (places.Contains(Device.Variable(name)) && InDevice(Find(name)))
                        SetDeviceValue(name, Device[name]);
                }
            }
        }
    }

    public partial class DTGRecordManager
    {
        private readonly DTGSVItems svItems;
        private readonly Dictionary<string, DTGRecord> records = new Dictionary<string, DTGRecord>();

        public DTGRecordManager(DTGSVItems items)
        {
            svItems = items;
        }

        public DTGRecord GetRecordByIdentifier(string identifier)
        {
            DTGRecord record;
            return identifier != null && records.TryGetValue(identifier, out record) ? record : null;
        }

        /// <summary>Registers the view at every record of the device description.</summary>
        public void RegisterAllRecords()
        {
            foreach (RecordItem record in svItems.Core.Records.Where(r => !records.ContainsKey(r.Name)).ToList())
            {
                if (svItems.Register(DataTypeId.Enum, record.Name, false, DTGSVItemType.DTGRecord) != null)
                    records[record.Name] = new DTGRecord(record, svItems.Core);
            }
        }

        public void UnRegisterAllRecords()
        {
            foreach (string identifier in records.Keys)
                svItems.UnRegister(svItems.GetItemByName(identifier));
            records.Clear();
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return records.Values.ToList();
        }
    }

    public partial class DTGRecord
    {
        private readonly RecordItem record;
        private readonly AppletItemManager core;

        internal DTGRecord(RecordItem recordItem, AppletItemManager manager)
        {
            record = recordItem;
            core = manager;
        }

        public string Identifier
        {
            get { return record.Name; }
        }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        /// <summary>POS_RES or NEG_RES after the device answered.</summary>
        public RecordState FetchRecordState()
        {
            return (RecordState)record.Current;
        }

        public void DoAction(RecordState action)
        {
            core.RecordAction(record, action);
        }

        /// <summary>[command, response code, device status].</summary>
        public int[] GetRecordResponseCode()
        {
            return (int[])record.Response.Clone();
        }

        public void RaiseEvent(string name, object value, int stateInfo, bool shadow)
        {
            if (RecordStateChanged != null)
                RecordStateChanged(this, new RecordStateEventArgs());
        }
    }

    public partial class RecordStateEventArgs : EventArgs
    {
    }
}
