// Stand-in for the device: a simulated 266 HART 7 differential-pressure transmitter holding its variables and answering records.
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
        private string Variable(string name)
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
                variables.TryGetValue(name, out value);
                return value;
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

        internal int[] Answer(string recordId)
        {
            int[] answer;
            return answers.TryGetValue(recordId, out answer) ? answer : new int[2];
        }
    }
}
