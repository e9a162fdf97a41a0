/*
 * Loads localized UI strings from file-based resource tables in a StringTables folder under the
 * application base directory. The constructor maps the current culture to a language flag and a
 * region flag. It then opens the table named "stringtable" plus "US", "UK" or nothing. GetString
 * looks up each key in that table for the language culture.
 */
using System;
using System.Text;
using System.Globalization;

namespace GalvoMex.LocalizationClass
{
    class StringLoader
    {
        private System.Resources.ResourceManager m_ResourceManager;
        private System.Globalization.CultureInfo m_CulInfo;

        Region_Flag m_rf;
        Lang_Flag m_lf;

        /// <summary>
        /// InitCulture must run first, because it sets m_rf, which GetCurrentRegionString reads to
        /// build the table name.
        /// </summary>
        public StringLoader()
        {
            this.m_CulInfo = this.InitCulture();
            string regionStr = this.GetCurrentRegionString();

            string stringtable = "stringtable" + regionStr;
            // If the culture maps to Region_Flag.UK, for example, the base name is stringtableUK.
            m_ResourceManager = System.Resources.ResourceManager.CreateFileBasedResourceManager(stringtable, System.AppDomain.CurrentDomain.BaseDirectory + "StringTables", null);
        }

        /// <summary>
        /// Returns the text for a key with every carriage return removed. A key absent from the
        /// table yields null, and other lookup failures reach the caller.
        /// </summary>
        public String GetString(string param)
        {
            try
            {
                String stringParam = m_ResourceManager.GetString(param, m_CulInfo);
                if (stringParam != null && stringParam.Length >= 0)
                {
                    return stringParam.Replace("\r", "");
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            return null;
        }

        /// <summary>
        /// The language comes from the parent culture's LCID, so regional variants of one language
        /// share a flag. The returned culture is the one GetString passes to every lookup.
        /// </summary>
        private System.Globalization.CultureInfo InitCulture()
        {
            System.Globalization.CultureInfo currentCulture = System.Globalization.CultureInfo.CurrentCulture;

            //Region
            m_rf = this.GetRegionFlag(currentCulture.Parent.LCID, currentCulture.LCID);
            //Language
            m_lf = this.GetLanguageFlag(currentCulture.Parent.LCID);
            return new System.Globalization.CultureInfo((int)m_lf);
        }

        public string GetCurrentRegionString()
        {
            switch (m_rf)
            {
                case Region_Flag.US:
                    return "US";

                case Region_Flag.UK:
                    return "UK";

                case Region_Flag.NONE:
                    return "";

                default:
                    return "";
            }
        }

        /// <summary>
        /// A region is recognized only when the parent culture is English. The specific LCID is
        /// cast straight to Region_Flag, so the enum values must match LCIDs.
        /// </summary>
        private Region_Flag GetRegionFlag(int parentLCID, int currentLCID)
        {
            if (parentLCID == (int)Lang_Flag.ENG)
            {
                switch ((Region_Flag)currentLCID)
                {
                    case Region_Flag.US:
                        return Region_Flag.US;

                    case Region_Flag.UK:
                        return Region_Flag.UK;

                    default:
                        return Region_Flag.NONE;
                }
            }
            else
            {
                return Region_Flag.NONE;
            }
        }

        /// <summary>
        /// Any parent LCID not listed falls back to English.
        /// </summary>
        private Lang_Flag GetLanguageFlag(int lcid)
        {
            switch ((Lang_Flag)lcid)
            {
                case Lang_Flag.DEU:
                    return Lang_Flag.DEU;

                case Lang_Flag.ENG:
                    return Lang_Flag.ENG;

                case Lang_Flag.FRA:
                    return Lang_Flag.FRA;

                case Lang_Flag.ITA:
                    return Lang_Flag.ITA;

                case Lang_Flag.JPN:
                    return Lang_Flag.JPN;

                case Lang_Flag.KOR:
                    return Lang_Flag.KOR;

                case Lang_Flag.RUS:
                    return Lang_Flag.RUS;

                case Lang_Flag.EST:
                    return Lang_Flag.EST;

                case Lang_Flag.CN_CHS:
                    return Lang_Flag.CN_CHS;

                case Lang_Flag.CN_CHT:
                    return Lang_Flag.CN_CHT;

                default:
                    return Lang_Flag.ENG;
            }
        }
    }
}
