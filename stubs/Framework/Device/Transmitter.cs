// Stand-in for the device: a simulated 266 HART 7 differential-pressure transmitter holding its variables and answering records (refused while write protected or locked; simulations shown in the values and status).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public partial class Transmitter
    {
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>();
        private readonly Dictionary<string, int[]> answers = new Dictionary<string, int[]>();
        // item -> the variable it is in the device (items that one command carries at one place)
        private readonly Dictionary<string, string> same = new Dictionary<string, string>();

        /// <summary>Variables start at the device description's values, overridden by Transmitter.xml.</summary>
        internal Transmitter(List<Item> items, string file)
        {
            items.ForEach(i => variables[i.Name] = i.Device);
            XElement root = XDocument.Load(file).Root;
            foreach (XElement element in root.Elements("Same"))
                same[(string)element.Attribute("name")] = (string)element.Attribute("as");
            foreach (XElement element in root.Elements("Variable"))
            {
                Item item = items.First(i => i.Name == (string)element.Attribute("name"));
                this[item.Name] = DeviceDescription.Coerce(item.Type, (string)element.Attribute("value"));
            }
        }

        /// <summary>"pdp" or "staticPressure": the device variable mapped to the PV (HART command 51).</summary>
        private string Pv
        {
            get { return Number("primaryValueMapping") == 1 ? "staticPressure" : "pdp"; }
        }

        /// <summary>The device variable an item is: the PV and its range (commands 1 and 15) are those of the variable mapped to the PV.</summary>
        internal string Variable(string name)
        {
            string variable;
            if (name == "primaryValue")
                return Pv + "UnitValue";
            if (name.StartsWith("primaryValueScaleIn_"))
                return Pv + name.Substring("primaryValue".Length);
            return same.TryGetValue(name, out variable) ? variable : name;
        }

        public object this[string name]
        {
            get
            {
                object value;
                name = Variable(name);
                // in fixed current mode (HART command 40, fixedOutputValue not 0) the loop current is the fixed current
                if (name == "actualOutputValue" && System.Convert.ToDouble(this["fixedOutputValue"]) != 0)
                    name = "fixedOutputValue";
                // an enabled input simulation (HART command 133) reports the simulated value instead of the measured one
                string simulation = name.Replace("UnitValue", "Simulation");
                if (name.EndsWith("UnitValue") && variables.ContainsKey(simulation + "Enable") && Number(simulation + "Enable") != 0)
                    name = simulation + "_value";
                variables.TryGetValue(name, out value);
                return name == "diagnosisDeviceStatus" ? Status((int[])value) : value;
            }
            set
            {
                variables[Variable(name)] = value;
            }
        }

        /// <summary>The device answers the record with this response code (and device status) from now on.</summary>
        public void SetResponseCode(string recordId, int responseCode, int deviceStatus = 0)
        {
            answers[recordId] = new[] { responseCode, deviceStatus };
        }

        /// <summary>The response code and device status to the record. While write protected or locked a write is refused with 7 (in write protect mode), but for those that change the protection (139) or the lock (71).</summary>
        internal int[] Answer(RecordItem record, bool write)
        {
            int[] answer;
            if (answers.TryGetValue(record.Name, out answer))
                return answer;
            bool writeProtected = Number("swWriteProtection") != 0 || Number("deviceLockStatus") != 0;
            return new[] { write && writeProtected && record.WriteCommand != 139 && record.WriteCommand != 71 ? 7 : 0, 0 };
        }

        /// <summary>The command 48 status bytes as reported: the measured ones with the simulation bits (30 input simulation, 33 fixed current; byte n / 8, bit n % 8) and, while the diagnosis simulation (command 203) is on, its condition mask.</summary>
        private int[] Status(int[] measured)
        {
            int[] status = (int[])measured.Clone();
            int[] mask = Number("diagnosisSimulationStatusWrite") != 0 ? (int[])this["diagnosisSimulationWrite"] : new int[0];
            for (int i = 0; i < status.Length && i < mask.Length; i++)
                status[i] |= mask[i];
            if (new[] { "pdp", "staticPressure", "sensorTemperature" }.Any(v => Number(v + "SimulationEnable") != 0))
                SetBit(status, 30);
            if (Number("fixedOutputValue") != 0)
                SetBit(status, 33);
            return status;
        }

        private static void SetBit(int[] status, int bit)
        {
            if (bit / 8 < status.Length)
                status[bit / 8] |= 1 << bit % 8;
        }
    }
}
