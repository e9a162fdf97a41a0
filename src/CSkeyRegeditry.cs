using Microsoft.Win32;

using GalvoMex.LocalizationClass;

namespace GalvoMex
{
    /// <summary>
    /// The program assigned to the S key, as GetApp reads it.
    /// </summary>
    public struct SkeyStruct
    {
        public string strAppName;
    }

    /// <summary>
    /// Reads the S key's setting under HKEY_CURRENT_USER\AppRegNamePath.
    /// </summary>
    public class CSkeyRegeditry
    {
        private StringProvider m_stringProvider = StringProvider.GetInstance();
        private RegistryKey m_skeyKey;

        /// <summary>
        /// Opens the S key's registry key; true when it exists. CloseReg closes it.
        /// </summary>
        public bool CheckHcuSkey()
        {
            m_skeyKey = Registry.CurrentUser.OpenSubKey(m_stringProvider.AppRegNamePath);
            return m_skeyKey != null;
        }

        public void GetApp(ref SkeyStruct skey)
        {
            skey.strAppName = (string)m_skeyKey.GetValue(m_stringProvider.AppRegNameKey, "");
        }

        /// <summary>
        /// The default: no program.
        /// </summary>
        public void resetApp(ref SkeyStruct skey)
        {
            skey.strAppName = "";
        }

        public void CloseReg()
        {
            if (m_skeyKey != null)
            {
                m_skeyKey.Close();
                m_skeyKey = null;
            }
        }
    }
}
