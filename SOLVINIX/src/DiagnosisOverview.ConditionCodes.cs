using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DDSTypes = DRAVEVIO.DTM500.Library.DDSParameters;
using IManager = DRAVEVIO.DTM500.Library.IManager;
using IDTMSvManager = DRAVEVIO.DTM500.Library.IDTMSVManager;
using GARBEVEX;
using DTGDebugger;
namespace SOLVINIX
{
    public sealed partial class DiagnosisOverview : UserControl, IView, IResource
    {
        #region "Declarations"

        /// <summary>
        /// Unregisters the named item only when every old code is 255. An empty array sets neither
        /// flag, so it returns false and nothing is unregistered.
        /// </summary>
        Boolean UnRegistercommand199(string objectName, Double[] arrOldConditions)
        {
            blnunregister = false;
            blndontunregister = false;
            foreach (double data in arrOldConditions)
            {
                if (data == 255)
                {
                    blnunregister = true;
                }
                else
                {
                    blndontunregister = true;
                }
            }
            // Any single code other than 255 keeps the item registered, e.g. {255, 255, 7} returns
            // false.
            if (blnunregister == true && blndontunregister == false)
            {
                if (objDtgItems.GetItemByName(objectName) != null)
                {
                    objDtgItems.UnRegister(objDtgItems.GetItemByName(objectName), true);

                }
                // Returns true whenever all codes are 255, even if no item by that name was found.
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Reads exactly 14 entries, so a shorter array throws IndexOutOfRangeException and later
        /// entries are ignored.
        /// </summary>
        static bool FindValueInArray(double[] search, double value)
        {
            for (int i = 0; i < 14; i++)
            {
                if (search[i] == value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares only the first 14 positions, in order, so both arrays need at least 14 entries.
        /// </summary>
        static bool IsDataEqual(double[] conditionCodesNew, double[] conditionCodesOld)
        {
            for (int i = 0; i < 14; i++)
            {
                if (conditionCodesOld[i] != conditionCodesNew[i])
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
