using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using GARBEVEX;
using Telerik.WinControls.UI;

namespace SOLVINIX
{
    /// <summary>
    /// The diagnosis tree: a view on the item manager that builds its groups and alarms from the
    /// diagnosis config file, shows an active alarm (its item not Passive) in red and tells of
    /// each alarm that becomes active (UpdateDiagRecordingEventHandler) or clears
    /// (AlarmRemovedHandler). For simulation it shows the simulatable alarms with check boxes.
    /// </summary>
    internal sealed class DiagnosisTree : TreeView, IView
    {
        /// <summary>
        /// The last value shown for each item. An item not seen yet reads as 0, so its first value
        /// raises an event only if that value differs from 0.
        /// </summary>
        private readonly Dictionary<string, int> dicStates = new Dictionary<string, int>();
        /// <summary>
        /// Set by SetAppletItemManagRef. That call has to come before Initialize, CleanUp or any
        /// notification.
        /// </summary>
        private DTGSVItems objSvItems;

        internal event EventHandler<CustomDiagnosisInfo> UpdateDiagRecordingEventHandler;

        internal event EventHandler<CustomDiagnosisInfo> AlarmRemovedHandler;

        internal string ConfigFileName { get; set; }

        /// <summary>
        /// Config file: Group elements (name = resource key) of Alarm elements (object = the alarm's
        /// item, its text the item's resource string; availability = an Availability name, All if
        /// none) of Condition elements (value, severity, cause, action).
        /// </summary>
        internal void Initialize(IAlwaysView alwaysView, DiagnosisControlType type)
        {
            // Check boxes appear only in the simulation overview, which also filters the alarms
            // below.
            CheckBoxes = type == DiagnosisControlType.OverviewSimulation;
            XmlDocument objConfig = new XmlDocument();
            // The file name is appended to the installation root as it is, so it must carry any
            // path separator the root lacks.
            objConfig.Load(Dlg.GetInstance.GetInstallationRoot + ConfigFileName);
            foreach (XmlElement objGroup in objConfig.DocumentElement.SelectNodes("Group"))
            {
                RadTreeNode objGroupNode = new RadTreeNode(alwaysView.LoadResString(objGroup.GetAttribute("name")));
                foreach (XmlElement objAlarm in objGroup.SelectNodes("Alarm"))
                {
                    string strAvailability = objAlarm.GetAttribute("availability");
                    // In simulation, only alarms marked Overview_Simulation or without an
                    // availability are shown. Outside simulation, every alarm is shown.
                    if (CheckBoxes && strAvailability != string.Empty && strAvailability != Availability.Overview_Simulation.ToString())
                        continue;
                    string strObject = objAlarm.GetAttribute("object");
                    DiagNodeProperties objAlarmProperties = new DiagNodeProperties { Name = strObject, ObjectName = strObject, DisplayText = alwaysView.LoadResString(strObject) };
                    foreach (XmlElement objCondition in objAlarm.SelectNodes("Condition"))
                    {
                        objAlarmProperties.MessageCondition.Add(new MessageConditionStruct
                        {
                            value = objCondition.GetAttribute("value"), severity = objCondition.GetAttribute("severity"),
                            diagCause = objCondition.GetAttribute("cause"), diagAction = objCondition.GetAttribute("action")
                        });
                    }
                    // Every alarm node carries its DiagNodeProperties in Tag. The users of
                    // Alarms() cast Tag and rely on it.
                    objGroupNode.Nodes.Add(new RadTreeNode(objAlarmProperties.DisplayText) { Name = strObject, Tag = objAlarmProperties });
                    // Registered as an integer because ShowState reads the value back with
                    // Convert.ToInt32.
                    objSvItems.Register(DataTypeId.Integer, strObject);
                }
                // A group is added even when the simulation filter leaves it without alarms.
                Nodes.Add(objGroupNode);
            }
            ExpandAll();
            // Colours the new tree at once; an item whose value is not 0 raises its event here.
            FireTimerEvent();
        }

        /// <summary>Shows every alarm's state from its item's current value.</summary>
        internal void FireTimerEvent()
        {
            // Distinct reads an item once even when several alarms share it. ToList fixes the set
            // before any handler runs.
            foreach (string strItem in Alarms().Select(n => ((DiagNodeProperties)n.Tag).ObjectName).Distinct().ToList())
            {
                ShowState(strItem);
            }
        }

        internal void ClearNodes()
        {
            Nodes.Clear();
            // Cleared together with the nodes, so a rebuilt tree raises its events again.
            dicStates.Clear();
        }

        internal void ClearCheckState()
        {
            foreach (RadTreeNode objNode in Alarms())
            {
                objNode.Checked = false;
            }
        }

        internal void SetCheckState(string nodeText, bool check)
        {
            // Matches on the displayed, translated text, and sets every alarm that has that text.
            foreach (RadTreeNode objNode in Alarms().Where(n => n.Text == nodeText))
            {
                objNode.Checked = check;
            }
        }

        internal bool GetCheckState(string nodeText)
        {
            return Alarms().Any(n => n.Text == nodeText && n.Checked);
        }

        internal void CleanUp()
        {
            objSvItems.Dispose();
        }

        private IEnumerable<RadTreeNode> Alarms()
        {
            // The alarms are exactly the second level of the tree: the children of the top-level
            // groups.
            return Nodes.OfType<RadTreeNode>().SelectMany(g => g.Nodes);
        }

        /// <summary>Colours the item's alarms and their groups; a change of state raises the alarm's event.</summary>
        private void ShowState(string itemName)
        {
            // Throws when the value cannot be converted to an integer.
            int intValue = Convert.ToInt32(objSvItems.GetItemCurrentValue(itemName), CultureInfo.InvariantCulture);
            int intOld;
            dicStates.TryGetValue(itemName, out intOld);
            dicStates[itemName] = intValue;
            // Updates all alarms of the item. The list is taken first because handlers may change
            // the tree.
            foreach (RadTreeNode objNode in Alarms().Where(n => ((DiagNodeProperties)n.Tag).ObjectName == itemName).ToList())
            {
                objNode.ForeColor = intValue == (int)DiagTreeOverviewAlrmStates.Passive ? Color.Empty : Color.Red;
                RadTreeNode objGroupNode = (RadTreeNode)objNode.Parent;
                // Recomputed after each alarm, so a group loses its red once its last red alarm
                // clears.
                objGroupNode.ForeColor = objGroupNode.Nodes.Any(n => n.ForeColor == Color.Red) ? Color.Red : Color.Empty;
                EventHandler<CustomDiagnosisInfo> objHandler = intValue == (int)DiagTreeOverviewAlrmStates.Passive ? AlarmRemovedHandler : UpdateDiagRecordingEventHandler;
                // Raised once per alarm node, so an item shared by two alarms raises two events
                // per change.
                if (intValue != intOld && objHandler != null)
                {
                    objHandler(this, new CustomDiagnosisInfo(objNode, intValue));
                }
            }
        }

        #region IView
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
            // Handles not registered through this view are ignored.
            if (objItem != null)
            {
                ShowState(objItem.ItemName);
            }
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
            return ViewResult.OK;
        }
        #endregion
    }
}
