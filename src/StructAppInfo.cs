using System.Drawing;

namespace GalvoMex
{
    /// <summary>
    /// One launcher entry. It is a class, so a dialog or a foreach that changes an entry changes
    /// the one the list holds.
    /// </summary>
    public class StructAppInfo
    {
        public string strAppId;
        public string strAppName;
        public string strAppPath;
        public string strAppDefineName;
        public string strOptionStart;
        /// <summary>
        /// 1 when the entry shows its program's own icon (smallIcon), 0 when it shows iIconNo.
        /// </summary>
        public int iIconFlag;
        public int iIconNo;
        public int iAppFrom;
        public int iHideFlag;
        public int iAppShowOrder;
        public Bitmap smallIcon;
    }
}
