using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

using GalvoMex.LocalizationClass;

namespace GalvoMex
{
    /// <summary>
    /// Stores the launcher entries under HKEY_CURRENT_USER\AppRegPath, one subkey per entry in
    /// show order, and the sound state as a value of that key. The default entries are read from
    /// DefaultApps.xml beside the exe.
    /// </summary>
    public class Cregeditry
    {
        private const string strDefaultAppsFile = "DefaultApps.xml";
        private StringProvider m_stringProvider = StringProvider.GetInstance();

        /// <summary>
        /// Fills the list with the stored entries in show order, or with the defaults when
        /// nothing is stored.
        /// </summary>
        public void GetAppsInfoList(ref List<StructAppInfo> appList)
        {
            appList.Clear();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_stringProvider.AppRegPath))
            {
                if (key != null)
                {
                    foreach (string strName in key.GetSubKeyNames())
                    {
                        using (RegistryKey appKey = key.OpenSubKey(strName))
                        {
                            appList.Add(ReadApp(appKey));
                        }
                    }
                }
            }

            if (appList.Count == 0)
            {
                resetApp(ref appList);
            }
            appList.Sort((a, b) => a.iAppShowOrder.CompareTo(b.iAppShowOrder));
        }

        private StructAppInfo ReadApp(RegistryKey appKey)
        {
            StructAppInfo objApp = new StructAppInfo();
            objApp.strAppId = (string)appKey.GetValue("AppId", "");
            objApp.strAppName = (string)appKey.GetValue(m_stringProvider.ApplicationName, "");
            objApp.strAppPath = (string)appKey.GetValue(m_stringProvider.ApplicationPath, "");
            objApp.strAppDefineName = (string)appKey.GetValue(m_stringProvider.ApplicationShortName, "");
            objApp.strOptionStart = (string)appKey.GetValue("OptionStart", "");
            objApp.iIconFlag = (int)appKey.GetValue("IconFlag", 0);
            objApp.iIconNo = (int)appKey.GetValue(m_stringProvider.IconNo, 0);
            objApp.iAppFrom = (int)appKey.GetValue(m_stringProvider.AppFrom, 0);
            objApp.iHideFlag = (int)appKey.GetValue("HideFlag", 0);
            objApp.iAppShowOrder = (int)appKey.GetValue("ShowOrder", 0);
            // The program's own icon is not stored; it is taken from the program again.
            if (objApp.iIconFlag == 1)
            {
                objApp.smallIcon = getBmpfromICON(objApp.strAppPath, 32, 32);
            }
            return objApp;
        }

        /// <summary>
        /// Replaces the stored entries with these. Returns false when the registry could not be
        /// written.
        /// </summary>
        public bool SaveApp(List<StructAppInfo> appList)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(m_stringProvider.AppRegPath))
                {
                    foreach (string strName in key.GetSubKeyNames())
                    {
                        key.DeleteSubKeyTree(strName);
                    }

                    for (int i = 0; i < appList.Count; i++)
                    {
                        StructAppInfo objApp = appList[i];
                        using (RegistryKey appKey = key.CreateSubKey((i + 1).ToString()))
                        {
                            appKey.SetValue("AppId", objApp.strAppId ?? "");
                            appKey.SetValue(m_stringProvider.ApplicationName, objApp.strAppName ?? "");
                            appKey.SetValue(m_stringProvider.ApplicationPath, objApp.strAppPath ?? "");
                            appKey.SetValue(m_stringProvider.ApplicationShortName, objApp.strAppDefineName ?? "");
                            appKey.SetValue("OptionStart", objApp.strOptionStart ?? "");
                            appKey.SetValue("IconFlag", objApp.iIconFlag);
                            appKey.SetValue(m_stringProvider.IconNo, objApp.iIconNo);
                            appKey.SetValue(m_stringProvider.AppFrom, objApp.iAppFrom);
                            appKey.SetValue("HideFlag", objApp.iHideFlag);
                            appKey.SetValue("ShowOrder", objApp.iAppShowOrder);
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the list with the default entries. When they cannot be read, XmlWarningText is
        /// shown and the list stays empty.
        /// </summary>
        public void resetApp(ref List<StructAppInfo> appList)
        {
            appList.Clear();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(Application.StartupPath, strDefaultAppsFile));
                foreach (XmlElement elem in doc.DocumentElement.GetElementsByTagName("App"))
                {
                    StructAppInfo objApp = new StructAppInfo();
                    objApp.strAppId = elem.GetAttribute("Id");
                    objApp.strAppName = elem.GetAttribute("Name");
                    objApp.strAppPath = elem.GetAttribute("Path");
                    objApp.strAppDefineName = objApp.strAppName;
                    objApp.strOptionStart = "";
                    objApp.iIconNo = Convert.ToInt32(elem.GetAttribute("IconNo"));
                    objApp.iAppFrom = Convert.ToInt32(elem.GetAttribute("AppFrom"));
                    objApp.iAppShowOrder = appList.Count + 1;
                    appList.Add(objApp);
                }
            }
            catch (Exception)
            {
                appList.Clear();
                MessageBox.Show(m_stringProvider.XmlWarningText, m_stringProvider.MainForm_SelectWorningTitle);
            }
        }

        /// <summary>
        /// True when the stored sound state is set; false when it is not, or nothing is stored.
        /// </summary>
        public bool GetVolState()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_stringProvider.AppRegPath))
            {
                return key != null && (int)key.GetValue("VolState", 0) == 1;
            }
        }

        public void setVolState(bool bVolSet)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(m_stringProvider.AppRegPath))
            {
                key.SetValue("VolState", bVolSet ? 1 : 0);
            }
        }

        /// <summary>
        /// The icon of the program at strPath, as a bitmap of the given size; null when the file
        /// does not exist.
        /// </summary>
        public Bitmap getBmpfromICON(string strPath, int iWidth, int iHeight)
        {
            if (!File.Exists(strPath))
            {
                return null;
            }
            using (Icon icon = Icon.ExtractAssociatedIcon(strPath))
            using (Bitmap bmp = icon.ToBitmap())
            {
                return new Bitmap(bmp, iWidth, iHeight);
            }
        }
    }
}
