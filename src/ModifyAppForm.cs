/*
 * Edits one launcher entry in a dialog. The caller sets StAppInfo and RegistryObj and then shows
 * the form. Shown copies the entry into the controls, and Change Icon opens ChangeIconForm modally
 * and swaps the preview. OK writes the edits back into the entry and closes the form, while Cancel
 * only closes it. Icon number 0 means the program's own icon, which is stored as a bitmap with
 * iIconFlag 1. Any other number picks a bundled image from the path table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoMex
{
    public partial class ModifyAppForm : Form
    {
        private int m_iCurSelIconNo;
        /// <summary>
        /// The constructor turns these relative paths into absolute ones under the startup folder.
        /// </summary>
        private string[] m_strIconPath = new string[]{
                        "\\\\Icon\\\\normal_00.png",
                        "\\\\Icon\\\\normal_01.png",
                        "\\\\Icon\\\\normal_02.png",
                        "\\\\Icon\\\\normal_03.png",
                        "\\\\Icon\\\\normal_04.png",
                        "\\\\Icon\\\\normal_05.png",
                        "\\\\Icon\\\\normal_06.png",
                        "\\\\Icon\\\\normal_07.png",
                        "\\\\Icon\\\\normal_08.png",
                        "\\\\Icon\\\\normal_09.png"
                                   };
        /// <summary>
        /// One dialog instance is reused for every Change Icon click.
        /// </summary>
        private ChangeIconForm m_changeIconForm = new ChangeIconForm();

        public StructAppInfo StAppInfo
        {
            get { return m_stAppInfo; }
            set { m_stAppInfo = value; }
        }
        private StructAppInfo m_stAppInfo = new StructAppInfo();
        public int CurSelIconNo
        {
            get { return m_iCurSelIconNo; }
            set { m_iCurSelIconNo = value; }
        }
        public Cregeditry RegistryObj
        {
            get { return m_registryObj; }
            set { m_registryObj = value; }
        }
        private Cregeditry m_registryObj;
        public bool IsModifyState
        {
            get { return m_bIsModifyState; }
            set { m_bIsModifyState = value; }
        }
        private bool m_bIsModifyState;
        public static string g_UserAppId = "UserDefine";

        public ModifyAppForm()
        {
            InitializeComponent();
            // Each entry gets the startup path prepended and its backslashes replaced by the
            // platform separator.
            for (int i = 0; i < m_strIconPath.Length; i++)
            {
                m_strIconPath[i] = Application.StartupPath + m_strIconPath[i].Replace('\\', System.IO.Path.DirectorySeparatorChar);
            }
           
        }

        /// <summary>
        /// Runs when the form appears, so StAppInfo must already be set. Icon flag 1 shows the
        /// stored bitmap and records selection 0.
        /// </summary>
        private void ModifyAppForm_Shown(object sender, EventArgs e)
        {
            AppName.Text = m_stAppInfo.strAppName;
            tbExePath.Text = m_stAppInfo.strAppPath;
            tbDisplayName.Text = m_stAppInfo.strAppDefineName;
            tbOptionStart.Text = m_stAppInfo.strOptionStart;
            if (m_stAppInfo.iIconFlag == 1)
            {
                pbIconSelected.Image = m_stAppInfo.smallIcon;
                m_iCurSelIconNo = 0;
            }
            else
            {
                pbIconSelected.Image = Image.FromFile(m_strIconPath[m_stAppInfo.iIconNo]);
                m_iCurSelIconNo = m_stAppInfo.iIconNo;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Writes the edits into the entry that the caller reads back through StAppInfo after
            // the form closes.
            m_stAppInfo.strAppId = g_UserAppId;
            m_stAppInfo.strAppPath = tbExePath.Text;
            m_stAppInfo.strAppName = AppName.Text;
            m_stAppInfo.strOptionStart = tbOptionStart.Text;
            if (m_iCurSelIconNo == 0)
            {
                m_stAppInfo.iIconFlag = 1;
                m_stAppInfo.iIconNo = 0;
                // The picture box image is cloned, so the stored icon is a separate bitmap from
                // the one the picture box holds; an entry whose program is gone has none.
                m_stAppInfo.smallIcon = (Bitmap)pbIconSelected.Image?.Clone();
            }
            else
            {
                m_stAppInfo.iIconFlag = 0;
                m_stAppInfo.iIconNo = m_iCurSelIconNo;
            }
            m_stAppInfo.strAppDefineName = tbDisplayName.Text;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeIcon_Click(object sender, EventArgs e)
        {
            // The current and the old selection both start as this form's choice. After the modal
            // dialog returns, its CurSelIconNo becomes the new choice.
            m_changeIconForm.StrAppPath = tbExePath.Text;
            m_changeIconForm.CurSelIconNo = m_iCurSelIconNo;
            m_changeIconForm.OldSelIconNo = m_iCurSelIconNo;
            m_changeIconForm.ShowDialog();
            m_iCurSelIconNo = m_changeIconForm.CurSelIconNo;
            Image oldImage = pbIconSelected.Image;
            if (m_iCurSelIconNo == 0)
            {
                // Selection 0 draws the executable's own icon at the preview's 46-by-46 size
                // through RegistryObj, so RegistryObj must be set by then.
                pbIconSelected.Image = m_registryObj.getBmpfromICON(tbExePath.Text.Trim(), 46, 46);
            }
            else
            {
                pbIconSelected.Image = Image.FromFile(m_strIconPath[m_iCurSelIconNo]);
            }
            // The replaced image is disposed, but not the entry's own icon, which its row shows too.
            if (oldImage != m_stAppInfo.smallIcon)
            {
                oldImage?.Dispose();
            }
        }

   
    }
}
