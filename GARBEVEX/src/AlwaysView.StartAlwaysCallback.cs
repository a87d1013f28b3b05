/*
 * Reports a device's online status and checks stored parameters against fixed ranges, through the
 * callback interface used by the FDT Manager. GetOnlineDeviceStatus reads a connection item from
 * objDtgItems, then reads a 32-bit diagnosis word and turns each set bit that has a defined name
 * into a StatusInformation entry. VerifyDataset reads a fixed list of named items one after
 * another and stops at the first value outside its inclusive range. Both methods share the
 * objDtgItems item collection and the objCurrentFrameCulture number format. Initialize keeps the
 * manager callback in an instance field and in the static Helper.FDTManagerCallback.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;

/********************************************************************************
**
** FILE NAME   : GARBEVEX.cs
**
** DESCRIPTION : This file implements the IDTMStartAlwaysCallback interface. This interface 
                 contains functions responsible for the communication between the StartAlways View
                 DTM and FDT Manager. The communication is based
                 on the COM.
**
** DESIGN DESCRIPTION : Implements communication with FDT Manager through IDTMStartAlwaysCallback 
**
********************************************************************************/

#pragma warning disable 0169 
namespace GARBEVEX
{
   /// <summary>
   /// Always view class, catches events from server and displays device specific
   /// information online
   /// </summary>
   public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
   {
      #region IDTMStartAlways Members

      /// <summary>
      /// Returns true when the check ran to completion and false when it could not; the device's
      /// health is reported through Status and StatusInfo, not through the return value. StatusInfo
      /// is replaced with a new array on every successful path, so the caller's array is not
      /// reused.
      /// </summary>
      bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
      {
         // Without the item collection, neither the connection item nor the diagnosis item can be
         // read, so the method gives up before touching Status.
         if (objDtgItems == null)
         {
            DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
            return false;
         }
         DebugTrace.LogError(COMPONENT_NAME, "Inside GetOnlineDeviceStatus");
         // Starts optimistic and is cleared by the first set bit that has a defined name, so a
         // word with only undefined bits still yields DeviceStatus_Ok.
         bool bObjDeviceStatus = true;
         UInt32 uintDiagnosis;
         try
         {
            // The bit loop fills at most 32 entries and the connection failure fills one, so 70
            // slots leave room; index counts the entries filled so far.
            StatusInfo = new StatusInformation[70];
            string strBitStr;
            int index = 0;
            ConnectState CommState = (ConnectState)0;
            // The connection state is stored as a numeric item, parsed with the frame culture and
            // cast to ConnectState for comparison with Helper.ConstConnected.
            CommState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentFrameCulture.NumberFormat);
            if (CommState != Helper.ConstConnected)
            {
               // Blocks the calling thread for ten seconds to give the connection time to come up,
               // then reads the state once more; there is no further retry.
               Thread.Sleep(10000);
            }
            CommState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentFrameCulture.NumberFormat);
            if (CommState != Helper.ConstConnected)
            {
               // Only entry 0 is filled for a connection failure, and Status is set to error, but
               // the method still returns true because the check itself completed.
               StatusInfo[index].description = "Error in Establishing Connection";
               StatusInfo[index].name = "Connection";
               StatusInfo[index].index = index;
               Status = DeviceStatusFlag.DeviceStatus_Error;
               return true;
            }
            //Reads the Diagnosis values from the Device                                                                   
            if (objDtgItems.Register(DataTypeId.DataType_Unsigned32, "diagnosisDeviceStatus", true, DTGSVItemType.DTGSVITEM_HART_DDDEFINED) != null)
            {
               // The diagnosis value arrives as an Int32 array holding one byte per element, which
               // is packed into bytarrDiagbytes; that field must hold at least as many bytes as
               // the array has elements and at least four.
               intarrDiagTmp = (Int32[])objDtgItems.GetItemCurrentValue("diagnosisDeviceStatus");

               for (int index1 = 0; index1 < intarrDiagTmp.Length; index1++)
               {
                  // Convert.ToByte accepts only values from 0 to 255, so each element must already
                  // be a single byte value.
                  bytarrDiagbytes[index1] = Convert.ToByte(intarrDiagTmp[index1]);
               }
               // BitConverter reads the first four bytes in the machine's byte order; on a
               // little-endian machine the bytes {0x05, 0, 0, 0} give 5, which means bits 0 and 2
               // are set.
               uintDiagnosis = BitConverter.ToUInt32(bytarrDiagbytes, 0);

               {
                  //Get the Diagnosis bit enumerations
                  enmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");
                  // lDiagValue keeps a copy of the raw word in a field, and ulErrValue starts as
                  // the mask for bit 0.
                  lDiagValue = uintDiagnosis;
                  ulErrValue = 0x00000001;
                  //go through upto 31th bit to find if if any bit is set
                  for (int index1 = 0; index1 <= 31; index1++)
                  {
                     // Tests a single bit; the mask doubles each pass, so pass n tests bit n, for
                     // example pass 3 tests mask 0x08.
                     if ((uintDiagnosis & ulErrValue) != 0x00000000)
                     {
                        // Looks up the name for this bit position in the enumeration string; an
                        // empty result means the bit has no definition, and it is ignored even
                        // when set.
                        strBitStr = DTGHelper.FncStringValFromEnmString(ref enmStr, index1);
                        //If any bit that is defined is set
                        if (!string.IsNullOrEmpty(strBitStr))
                        {
                           bObjDeviceStatus = false;
                           // Each entry's index equals its position in StatusInfo, so entries stay
                           // packed from 0 with no gaps.
                           StatusInfo[index].description = "Alarm detetced in " + strBitStr;
                           StatusInfo[index].name = strBitStr;
                           StatusInfo[index].index = index;
                           index++;
                        }
                     }
                     // Moves the mask to the next higher bit, going 1, 2, 4 and so on up to
                     // 0x80000000 on the last pass.
                     ulErrValue = ulErrValue * 0x02;
                  }
               }
               //Unregister the item information             
               objDtgItems.UnRegister(objDtgItems.GetItemByName("diagnosisDeviceStatus"));
            }
            // When Register returns null, the diagnosis block is skipped and the flag is still
            // true, so a connected device is reported as OK.
            if (bObjDeviceStatus == true)
               Status = DeviceStatusFlag.DeviceStatus_Ok;
            else
               Status = DeviceStatusFlag.DeviceStatus_Error;
            DebugTrace.LogError(COMPONENT_NAME, "Finished GetOnlineDeviceStatusResult--" + bObjDeviceStatus);
            // Reached only after the device was found connected, whether or not any alarm bits
            // were recorded.
            return true;
         }
         catch (IndexOutOfRangeException e)// Catch Exception
         {
            // An out-of-range index, for example a diagnosis array longer than bytarrDiagbytes, is
            // logged and reported as a failed check.
            DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + e.Message);
            DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + e.StackTrace);

            return false;
         }
         catch (NullReferenceException ex) // Catch Exception
         {
            DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + ex.Message);
            DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            // Returns true when objDtgItems is null by the time the exception is handled, and
            // false for any other null reference, after logging it in both cases.
            if (objDtgItems == null)
               return true;
            else
               return false;
         }
      }


      /// <summary>
      /// Stores the manager callback in the instance field and in the static
      /// Helper.FDTManagerCallback, so code that reads the static member sees the callback from the
      /// most recent Initialize on any instance.
      /// </summary>
      bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
      {
         try
         {
            objFDTManagerCallback = fDTManagerCallback;
            Helper.FDTManagerCallback = objFDTManagerCallback;
            return true;
         }
         catch (ApplicationException)
         {
            // Only ApplicationException is caught and turned into false; it is logged without its
            // message.
            DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.Initialize :");
            return false;
         }
      }

      /// <summary>
      /// Checks each named item against an inclusive range and returns false at the first value
      /// outside it; items that can be neither found nor registered are skipped, so missing items
      /// never cause a failure.
      /// </summary>
      bool IDTMStartAlwaysCallback.VerifyDataset()
      {
         try
         {
            // Every check needs the item collection, so a missing collection counts as a failed
            // verification.
            if (objDtgItems == null)
            {
               DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
               return false;
            }

            Double dDoubleVal;
            bool bIsTemp = false;
            // Each check follows the same pattern: use the item if it is already registered,
            // otherwise register it just for this read and note that in bIsTemp.
            DTGSVItem tempDTGSVItem = objDtgItems.GetItemByName("primaryValuePercentageRerangingLow"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Float, "primaryValuePercentageRerangingLow", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               // Values are parsed with the frame culture, so a decimal separator stored as a
               // string is read the way the current frame formats numbers.
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("primaryValuePercentageRerangingLow"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  // The temporary registration is removed before the range test, so an early
                  // return false does not leave the item registered.
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("primaryValuePercentageRerangingLow"));
               }
               // Written as negated comparisons so that NaN, for which every comparison is false,
               // is rejected along with values outside 0 to 100; for example, 100.5 fails and 100
               // passes.
               if (!(dDoubleVal >= 0) || !(dDoubleVal <= 100))
               {
                  return false;
               }
            }

            // bIsTemp must be reset before each item, or a temporary flag left over from the
            // previous item would unregister an item that was registered before this method ran.
            bIsTemp = false;
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("linearizationPoint"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Float, "linearizationPoint", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("linearizationPoint"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("linearizationPoint"));
               }
               // The same rejection of NaN and of values outside the inclusive range applies here,
               // with bounds 0 to 20.
               if (!(dDoubleVal >= 0) || !(dDoubleVal <= 20))
               {
                  return false;
               }
            }
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("cutOffPoint"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Float, "cutOffPoint", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("cutOffPoint"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("cutOffPoint"));
               }
               if (!(dDoubleVal >= 0) || !(dDoubleVal <= 20))
               {
                  return false;
               }
            }
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("pdpDamping"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Float, "pdpDamping", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("pdpDamping"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("pdpDamping"));
               }
               if (!(dDoubleVal >= 0) || !(dDoubleVal <= 60))
               {
                  return false;
               }
            }
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("staticPressureDamping"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Float, "staticPressureDamping", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("staticPressureDamping"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("staticPressureDamping"));
               }
               if (!(dDoubleVal >= 0) || !(dDoubleVal <= 60))
               {
                  return false;
               }
            }
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("contrast"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Float, "contrast", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("contrast"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("contrast"));
               }
               if (!(dDoubleVal >= 0) || !(dDoubleVal <= 100))
               {
                  return false;
               }
            }

            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("pildTrainTime"); ;
            if (tempDTGSVItem == null)
            {
               // Items registered as DataType_Integer are still converted to double, so a single
               // comparison form covers every item.
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Integer, "pildTrainTime", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("pildTrainTime"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("pildTrainTime"));
               }
               // This range starts at 1, so a stored 0 fails here, while the following retries
               // item accepts 0.
               if (!(dDoubleVal >= 1) || !(dDoubleVal <= 30))
               {
                  return false;
               }
            }
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("pildTrainRetries"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Integer, "pildTrainRetries", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("pildTrainRetries"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("pildTrainRetries"));
               }
               if (!(dDoubleVal >= 0) || !(dDoubleVal <= 10))
               {
                  return false;
               }
            }
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("pildDetectionTime"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Integer, "pildDetectionTime", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("pildDetectionTime"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("pildDetectionTime"));
               }
               if (!(dDoubleVal >= 1) || !(dDoubleVal <= 30))
               {
                  return false;
               }
            }

            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("pildMaxPressureDev"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Integer, "pildMaxPressureDev", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("pildMaxPressureDev"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("pildMaxPressureDev"));
               }
               // Bounds are 20 to 60 inclusive, so 19 fails and both 20 and 60 pass.
               if (!(dDoubleVal >= 20) || !(dDoubleVal <= 60))
               {
                  return false;
               }
            }
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("pildBand_1"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Float, "pildBand_1", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("pildBand_1"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("pildBand_1"));
               }
               // Both band items share the bounds 2.34375 to 50 inclusive, so 2.3 fails while
               // 2.34375 itself passes.
               if (!(dDoubleVal >= 2.34375) || !(dDoubleVal <= 50))
               {
                  return false;
               }
            }
            bIsTemp = false;
            tempDTGSVItem = objDtgItems.GetItemByName("pildBand_0"); ;
            if (tempDTGSVItem == null)
            {
               tempDTGSVItem = objDtgItems.Register(DataTypeId.DataType_Float, "pildBand_0", false, DTGSVItemType.DTGSVITEM_HART_DDDEFINED);
               bIsTemp = true;
            }
            if (tempDTGSVItem != null)
            {
               dDoubleVal = Convert.ToDouble(objDtgItems.GetItemCurrentValue("pildBand_0"), objCurrentFrameCulture);
               if (bIsTemp)
               {
                  objDtgItems.UnRegister(objDtgItems.GetItemByName("pildBand_0"));
               }
               if (!(dDoubleVal >= 2.34375) || !(dDoubleVal <= 50))
               {
                  return false;
               }
            }
            // Reached only when every item that could be read lies within its range.
            return true;
         }
         catch (NullReferenceException e)
         {
            // A null reference, numeric overflow or invalid cast during any read is logged with
            // its stack trace and reported as a failed verification.
            DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + e.Message);
            DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + e.StackTrace);
            return false;
         }
         catch (OverflowException othEx)
         {
            DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + othEx.Message);
            DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + othEx.StackTrace);
            return false;
         }
         catch (InvalidCastException ex)
         {
            DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
            DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            return false;
         }
      }

      #endregion

   }
}
#pragma warning restore
