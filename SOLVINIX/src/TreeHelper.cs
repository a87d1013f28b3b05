using System;
using System.Collections;
using Telerik.WinControls.UI;

using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.SVItems;
using GARBEVEX;

namespace SOLVINIX
{
    static class TreeHelper
    {
        #region Private Variables

        private static string strComponentName = "DRAVEVIO DTM 266 HART StartAlways View - TreeHelper";
        public static DTGSVItems objSVItems;
        public static IAlwaysView objAlwaysView;
        
        #endregion

        #region Private Methods
        
        /// <summary>
        /// Adds one child per comma-separated section under objTnode and returns the menu's
        /// function name through sFunc.
        /// </summary>
        private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
        {
            try
            {
                Hashtable objParams = objSVItems.GetNormalMenuData(strParam);
                string sSections = string.Empty;
                // A missing key throws NullReferenceException, which the catch logs, leaving the
                // node without children.
                sSections = objParams["Sections"].ToString();
                sFunc = objParams["FunctionName"].ToString();
                string[] arrSections = sSections.Trim().Split(',');
                if (!string.IsNullOrEmpty(sFunc.Trim()))
                {
                    // Keeps only the text after the last dot, so "A.B.Run" becomes "Run"; a name
                    // without a dot is kept whole.
                    sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);
                }
                if (objTnode.Tag == null)
                    objTnode.Tag = sFunc;

                for (int i = 0; i < arrSections.GetLength(0); ++i)
                {
                    string strSectionInfo = arrSections[i].ToString();
                    if (!string.IsNullOrEmpty(strSectionInfo.Trim()))
                    {
                        String sItemText = objAlwaysView.LoadResString(strSectionInfo.Trim());
                        // Plain items inherit the parent's Tag, while submenus carry their own
                        // section key as Tag.
                        if (!objSVItems.CheckForMenuItem(strSectionInfo))
                        {
                            RadTreeNode tnode = new RadTreeNode();
                            tnode.Text = sItemText;
                            tnode.Name = sItemText;
                            tnode.Tag = objTnode.Tag;
                            objTnode.Nodes.Add(tnode);
                        }
                        else
                        {
                            RadTreeNode tnode = new RadTreeNode(sItemText);
                            string sTempFunc = string.Empty;
                            tnode.Name = sItemText;
                            tnode.Tag = strSectionInfo;
                            // Recurses into the submenu before it is attached; the submenu's own
                            // function name is discarded.
                            FillTree(tnode, strSectionInfo, ref sTempFunc);
                            objTnode.Nodes.Add(tnode);
                        }
                    }
                }

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in FillTree :" + ex.Message);
            }
        }

        #endregion

        #region Internal Function

        public static void MakeTree(ref RadTreeView radTreeView, string menuName, string rootName)
        {
            // The root caption is localized, but its Tag is the function name that FillTree
            // returns, set afterwards.
            RadTreeNode tnode = new RadTreeNode(objAlwaysView.LoadResString(rootName));
            string strTemp = string.Empty;
            FillTree(tnode, menuName, ref strTemp);
            tnode.Tag = strTemp;
            radTreeView.Nodes.Add(tnode);
        }
        #endregion
    }
}
