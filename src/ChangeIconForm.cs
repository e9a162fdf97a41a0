/*
 * Turns the caller's settings into one icon number through ten push-button radio buttons laid out
 * in flpIcons. The caller sets StrAppPath, CurSelIconNo and OldSelIconNo before showing the
 * dialog. Shown then fills choice 0 and checks the current choice. OK or Cancel writes the result
 * to CurSelIconNo, which the caller reads after the dialog closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GalvoMex
{
    /// <summary>
    /// Picks an entry's icon. Choice 0 is the program's own icon, offered only when StrAppPath is
    /// a file that exists; 1 to 9 are Icon\normal_01.png to normal_09.png. OK leaves the choice in
    /// CurSelIconNo; Cancel puts OldSelIconNo back.
    /// </summary>
    public partial class ChangeIconForm : Form
    {
        private const int iIconCount = 10;
        private RadioButton[] m_rbIcons = new RadioButton[iIconCount];

        public string StrAppPath
        {
            get { return m_strAppPath; }
            set { m_strAppPath = value; }
        }
        private string m_strAppPath;
        public int CurSelIconNo
        {
            get { return m_iCurSelIconNo; }
            set { m_iCurSelIconNo = value; }
        }
        private int m_iCurSelIconNo;
        public int OldSelIconNo
        {
            get { return m_iOldSelIconNo; }
            set { m_iOldSelIconNo = value; }
        }
        private int m_iOldSelIconNo;

        public ChangeIconForm()
        {
            InitializeComponent();
            for (int i = 0; i < iIconCount; i++)
            {
                RadioButton rbIcon = new RadioButton();
                rbIcon.Appearance = Appearance.Button;
                rbIcon.Size = new Size(46, 46);
                // Choice 0 waits for Shown, since its image depends on StrAppPath; i = 3 loads
                // Icon\normal_03.png from the startup folder.
                if (i > 0)
                {
                    rbIcon.Image = Image.FromFile(Path.Combine(Path.Combine(Application.StartupPath, "Icon"), "normal_0" + i + ".png"));
                }
                m_rbIcons[i] = rbIcon;
                flpIcons.Controls.Add(rbIcon);
            }
        }

        private void ChangeIconForm_Shown(object sender, EventArgs e)
        {
            m_rbIcons[0].Enabled = File.Exists(m_strAppPath);
            m_rbIcons[0].Image = m_rbIcons[0].Enabled ? new Cregeditry().getBmpfromICON(m_strAppPath, 32, 32) : null;
            // CurSelIconNo must be 0 to 9 here; buttons sharing flpIcons uncheck one another, so
            // this becomes the only checked one.
            m_rbIcons[m_iCurSelIconNo].Checked = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // At most one index matches; with none checked, CurSelIconNo keeps the value it had
            // when the dialog opened.
            for (int i = 0; i < iIconCount; i++)
            {
                if (m_rbIcons[i].Checked)
                {
                    m_iCurSelIconNo = i;
                }
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With OldSelIconNo 4, Cancel yields 4 whatever was checked or opened on.
            m_iCurSelIconNo = m_iOldSelIconNo;
            Close();
        }
    }
}
