/*
 * Runs a fixed-size settings dialog with three tabs: an ordered list of launcher entries, a sound
 * on/off option, and a version page. The constructor loads the entries and the volume state
 * through Cregeditry and a key struct through CSkeyRegeditry. MainForm_Load then builds one
 * ListView_Main row per entry, each with embedded icon, edit, up and down controls, and registers
 * a global mouse hook. Up and down clicks and drag-and-drop move an entry in m_vRegistryInfoList
 * and its row in ListView_Main together, and turn the end buttons on or off as rows reach or leave
 * the top and bottom. m_iCurSelItemNo carries the selected row between handlers, and many handlers
 * return early while m_bAppListIsNull is set; Save and OK renumber the show order from 1 and hand
 * the list and volume state back to Cregeditry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms; 
using System.Windows.Forms.Design;

using GalvoMex.LocalizationClass;

using System.Runtime.InteropServices;

namespace GalvoMex
{
    public class MainForm : Form
    {
        private const int iMaxLineLetters = 22;
        /// <summary>
        /// Supplies the localized captions, the font name and the font sizes read by SetPage,
        /// GetNameString and the row builders.
        /// </summary>
        private StringProvider m_stringProvider = StringProvider.GetInstance();

        /// <summary>
        /// Entries in display order. InitListView makes one row per entry in this order, and every
        /// reorder path moves an entry and its row together so that the list index and the row
        /// index stay equal.
        /// </summary>
        private List<StructAppInfo> m_vRegistryInfoList = new List<StructAppInfo>();
        /// <summary>
        /// Reads the entries and the volume state, and receives SaveApp, setVolState and resetApp;
        /// MainForm_Load hands this same instance to ModifyAppForm.
        /// </summary>
        private Cregeditry m_cregeditry = new Cregeditry();
        
        /// <summary>
        /// Fills m_strSKeyStruct in the constructor; the cancel handlers call CloseReg on it before
        /// closing.
        /// </summary>
        private CSkeyRegeditry m_SkeyRegistry = new CSkeyRegeditry();

        /// <summary>
        /// Index of the selected row, or -1 when there is none. ReSetColor, SetFocusColor and
        /// SetItemFocus index ListView_Main.Items with it, so it has to name a valid row whenever
        /// the list is not empty.
        /// </summary>
        private int m_iCurSelItemNo = -1;
        /// <summary>
        /// Last pointer Y seen by ListView_Main_MouseMove during a drag; MouseDown resets it to -1,
        /// and MainMouseUp treats -1 as no drag movement yet.
        /// </summary>
        private int m_iLvLastMouseY = -1;

        /// <summary>
        /// Slot order is disabled, normal, hover, pressed, so index 0 goes on a button that is
        /// turned off and index 1 on an idle one. The constructor turns these relative paths into
        /// full paths.
        /// </summary>
        private string[] m_strIconPath_Up = { "\\Icon\\up_disabled.png", "\\Icon\\up_normal.png", "\\Icon\\up_over.png", "\\Icon\\up_down.png" };
        private string[] m_strIconPath_Down = { "\\Icon\\down_disabled.png", "\\Icon\\down_normal.png", "\\Icon\\down_over.png", "\\Icon\\down_down.png" };

        IContainer components;

        /// <summary>
        /// Built-in icons loaded from resources. Index 7 is shown when an entry asks for its own
        /// icon but has none, and CreateListViewItem appends custom icons at the end.
        /// </summary>
        private ImageList DefaultIconList;

        public MainForm()
        {
            // InitializeComponent runs first because the rest of the constructor sets checkBox1.
            InitializeComponent();

            for (int i = 0; i < m_strIconPath_Up.Length; i++)
            {
                m_strIconPath_Up[i] = System.Windows.Forms.Application.StartupPath + m_strIconPath_Up[i].Replace('\\', Path.DirectorySeparatorChar);
                m_strIconPath_Down[i] = System.Windows.Forms.Application.StartupPath + m_strIconPath_Down[i].Replace('\\', Path.DirectorySeparatorChar);
            }

            m_cregeditry.GetAppsInfoList(ref m_vRegistryInfoList);

            // checkBox1 shows the inverse of the stored state: a false volume state checks the
            // box, and checkBox1_Click keeps the same inversion when it writes back.
            m_bVolSet = m_cregeditry.GetVolState();
            if (!m_bVolSet)
            {
                this.checkBox1.Checked = true;
            }
            else
            {
                this.checkBox1.Checked = false;
            }

            // An empty list sets m_bAppListIsNull, which makes the selection, color, drag and
            // check handlers return early, and the reorder handlers stop before moving anything,
            // since they all index rows by m_iCurSelItemNo.
            if (m_vRegistryInfoList.Count == 0)
            {
                m_bAppListIsNull = true;
            }

            
            // When CheckHcuSkey succeeds the stored key struct is read into m_strSKeyStruct;
            // otherwise resetApp fills it.
            if (m_SkeyRegistry.CheckHcuSkey())
            {
                m_SkeyRegistry.GetApp(ref m_strSKeyStruct);
            }
            else
            {
                m_SkeyRegistry.resetApp(ref m_strSKeyStruct);
            }
        }

        /// <summary>
        /// Releases the designer container, which owns both image lists, and detaches MainMouseUp
        /// from the hook.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The global hook outlives the form, so the handler that Load added is removed.
            if (disposing && m_userActivityHook != null)
            {
                m_userActivityHook.OnMouseActivity -= new MouseEventHandler(MainMouseUp);
            }
            base.Dispose(disposing);
        }

        /**
         * åæååã®æ«å°¾ã«...ãä»å·ãã
         * 
         *  @param   strName
         *  @retval   åæååï¼æ«å°¾ã«...ãä»å·æï¼
         */
        private string GetNameString(String strName)
        {
            // Fits a name into 195 pixels. A narrower name is returned as is; a wider one is cut
            // to the longest prefix that still fits with "..." added, and a null name gives an
            // empty string.
            string resultStr = "";
            // A new Font is built on each call from the provider's font name and list font size;
            // only the first width check uses it.
            Font font = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.ListView_FontSize));

            if (strName != null)
            {
                Size size = TextRenderer.MeasureText(strName, font);

                if (size.Width > 195)
                {
                    int iCount = strName.Length;
                    string strLast = "";
                    string strDot = "...";
                    int icnt = 0;

                    // strLast holds the character on trial, one step ahead of resultStr: each pass
                    // tests resultStr + strLast + "..." and, if it fits, keeps strLast and takes
                    // the next character. For "ABCDE" where "ABC..." fits but "ABCD..." does not,
                    // the passes test "...", "A...", "AB...", "ABC...", "ABCD..." and stop with
                    // resultStr "ABC". This loop measures with ListView_Main.Font.
                    while (TextRenderer.MeasureText(resultStr + strLast + strDot, this.ListView_Main.Font).Width <= 195)
                    {
                        // Once every character has been taken the loop stops, and the last
                        // character, still held in strLast, is not added.
                        if (icnt >= iCount)
                        {
                            break;
                        }

                        resultStr = resultStr + strLast;
                        strLast = "" + strName[icnt];
                        icnt++;
                    }

                    resultStr = resultStr + strDot;

                }
                else
                {
                    resultStr = strName;
                }
            }
            return resultStr;
        }

        /**
         *
         * ãªã¹ãã®Headerãåæã
         * 
         *  @param   ãªã
         *  @retval   ãªã
         */
        private void InitListViewHeader()
        {
            // Six columns whose positions match the column numbers passed to AddEmbeddedControl: 0
            // icon picture, 1 name text, 2 edit button, 3 up button, 4 down button, 5 a narrow
            // empty column. Widths are fixed pixels.
            ColumnHeader columnChecker = new ColumnHeader();
            columnChecker.Text = "";
            columnChecker.Width = 55;
            this.ListView_Main.Columns.Add(columnChecker);

            columnChecker = new ColumnHeader();
            columnChecker.Width = 201;
            this.ListView_Main.Columns.Add(columnChecker);

            columnChecker = new ColumnHeader();
            columnChecker.Width = 100;
            this.ListView_Main.Columns.Add(columnChecker);

            columnChecker = new ColumnHeader();
            columnChecker.Width = 36;
            this.ListView_Main.Columns.Add(columnChecker);
            
            columnChecker = new ColumnHeader();
            columnChecker.Width = 36;
            this.ListView_Main.Columns.Add(columnChecker);

            columnChecker = new ColumnHeader();
            columnChecker.Text = "";
            columnChecker.Width = 16;
            this.ListView_Main.Columns.Add(columnChecker);

            this.ListView_Main.TabStop = false;
           
        }

        /**
		 * 
		 * ãªã¹ããåæã
		 * 
         *  @param   ãªã
         *  @retval   ãªã
		 */
        private void InitListView()
        {
            // iRow counts rows as they are added; it equals each row's index only because the list
            // is empty when this runs, which MainForm_Load and btnReset_Click, after Items.Clear,
            // both ensure.
            int iRow = 0;
            foreach (StructAppInfo objTemp in m_vRegistryInfoList)
            {
                ListViewItem lvi1 = new ListViewItem();
                CreateListViewItem(lvi1, objTemp);
                lvi1.Checked = true;
                this.ListView_Main.Items.Add(lvi1);

                // âç·¨éãã¿ã³
                Button b3 = new Button();
                // The width is read from the localized settings rather than fixed.
                b3.Text = m_stringProvider.MainForm_BtnEdit;
                b3.Width = Convert.ToInt32(m_stringProvider.MainForm_b3_Width);
                b3.Height = 24;
                b3.TabStop = false;
                b3.BackColor = System.Drawing.SystemColors.Control;
                b3.Font = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.ListViewButtonEdit_FontSize));
                b3.Click += new System.EventHandler(this.btnEdit_Click);
                this.ListView_Main.AddEmbeddedControl(b3, 2, iRow);

                // âä¸ãã¿ã³
                Button b1 = new Button();
                b1.TabStop = false;
                // Every up button starts with the normal icon; the first row's is then switched to
                // the disabled icon and turned off, as nothing can move above it.
                b1.Image = Image.FromFile(m_strIconPath_Up[1]);
                b1.BackColor = System.Drawing.SystemColors.Control;
                b1.Width = 24;
                b1.Height = 24;
                b1.Font = this.Font;
                b1.MouseEnter += new EventHandler(b1_MouseEnter);
                b1.MouseLeave += new EventHandler(b1_MouseLeave);
                b1.MouseDown += new MouseEventHandler(b1_MouseDown);
                b1.MouseUp += new MouseEventHandler(b1_MouseUp);
                b1.Click += new System.EventHandler(this.btnUp_Click);
                if (iRow == 0)
                {
                    b1.Image = Image.FromFile(m_strIconPath_Up[0]);
                    b1.Enabled = false;
                }
                this.ListView_Main.AddEmbeddedControl(b1, 3, iRow);

                // âä¸ãã¿ã³
                Button b2 = new Button();
                b2.TabStop = false;
                b2.Image = Image.FromFile(m_strIconPath_Down[1]);
                b2.BackColor = System.Drawing.SystemColors.Control;
                b2.Width = 24;
                b2.Height = 24;
                b2.Font = this.Font;
                b2.MouseEnter += new EventHandler(b2_MouseEnter);
                b2.MouseLeave += new EventHandler(b2_MouseLeave);
                b2.MouseDown += new MouseEventHandler(b2_MouseDown);
                b2.MouseUp += new MouseEventHandler(b2_MouseUp);
                b2.Click += new System.EventHandler(this.btnDown_Click);
                // The last row's down button is turned off the same way. With a single entry both
                // buttons of that row are off.
                if (iRow == m_vRegistryInfoList.Count - 1)
                {
                    b2.Image = Image.FromFile(m_strIconPath_Down[0]);
                    b2.Enabled = false;
                }
                this.ListView_Main.AddEmbeddedControl(b2, 4, iRow);

                System.Windows.Forms.PictureBox picLink = new System.Windows.Forms.PictureBox();
                picLink.Width = 32;
                picLink.Height = 32;
                // iIconFlag 0 uses DefaultIconList at iIconNo; flag 1 without smallIcon uses
                // DefaultIconList index 7; any other case shows smallIcon. m_imageUserDefine is
                // left holding the last custom icon shown.
                if (objTemp.iIconFlag == 0)
                {
                    picLink.Image = DefaultIconList.Images[objTemp.iIconNo];
                }
                else
                {
                    if (objTemp.iIconFlag == 1 && objTemp.smallIcon == null)
                    {
                        picLink.Image = DefaultIconList.Images[7];
                    }
                    else
                    {
                        m_imageUserDefine = objTemp.smallIcon;
                        picLink.Image = m_imageUserDefine;
                    }
                }

                this.ListView_Main.AddEmbeddedControl(picLink, 0, iRow);

                iRow++;
            }
        }

        private void InitSkeySettingUI()
        {
            
        }

        /// <summary>
        /// Maps a trimmed display name to a fixed description text; any name not listed gives an
        /// empty string.
        /// </summary>
        private string GetAppContent(string strAppName)
        {
            string strContent = "";
            switch (strAppName.Trim())
            {
                case "録画番組":
                    strContent = "録画したアナログ番組のダイジェスト再生、トピック再生などができます。";
                    break;
                case "オンラインビデオ":
                    strContent = "So-netが提供するオンラインビデオサービスです。";
                    break;
                case "デジタルテレビ":
                    strContent = "デジタルテレビを見たり、録画して楽しめます。";
                    break;
                case "アナログテレビ":
                    strContent = "アナログテレビを見たり、録画して楽しめます。";
                    break;
                case "LifeFLOW":
                    strContent = "音楽再生、ニュースチェックなどができるデスクトップツールです。";
                    break;
                case "インターネット":
                    strContent = "リモコンでインターネットを楽しめます。";
                    break;
                case "ホームネットワーク":
                    strContent = "ネットワークでつながったDLNA対応機器のコンテンツを再生できます。";
                    break;
            }
            return strContent;
        }
        /**
		 * 
		 * ãªã¹ãã®å¦çã
		 * 
         *  @param   ãªã¹ãObject
         *  @retval   ãªã
		 */
        private void CreateListViewItem(ListViewItem lvi, StructAppInfo objTemp)
        {
            // Picks the row image index with the same three cases as InitListView's picture. A
            // custom icon is appended to DefaultIconList, so its index is the new last one, and
            // DefaultIconList grows by one per custom icon on each call.
            if (objTemp.iIconFlag == 0)
            {
                lvi.ImageIndex = objTemp.iIconNo;
            }
            else
            {
                if (objTemp.iIconFlag == 1 && objTemp.smallIcon == null)
                {
                    lvi.ImageIndex = 7;
                }
                else
                {
                    DefaultIconList.Images.Add(objTemp.smallIcon);
                    lvi.ImageIndex = DefaultIconList.Images.Count - 1;
                }
            }

            System.Windows.Forms.ListViewItem.ListViewSubItem itemColName = new System.Windows.Forms.ListViewItem.ListViewSubItem();
            itemColName.Text = GetNameString(objTemp.strAppDefineName);
            // The name goes in sub-item 1, which ListView_Main_ItemChecked and btnEdit_Click read
            // back.
            lvi.SubItems.Add(itemColName);
            lvi.Checked = true;
        }

        /// <summary>
        /// Adds a placeholder row with the not-set text at most once; m_bExistUserDefApp stays true
        /// afterwards, and btnReset_Click also sets it, which blocks the placeholder.
        /// </summary>
        private void CreateAppListViewItem()
        {
            if (!m_bExistUserDefApp)
            {
                ListViewItem lvi1 = new ListViewItem();
                lvi1.ImageIndex = 7;

                ListViewItem.ListViewSubItem itemName = new ListViewItem.ListViewSubItem();
                itemName.Text = m_stringProvider.NotSetAppText;
                lvi1.SubItems.Add(itemName);

                itemName = new ListViewItem.ListViewSubItem();
                itemName.Text = "";
                lvi1.SubItems.Add(itemName);
                lvi1.Checked = true;

                this.ListView_Main.Items.Add(lvi1);
                m_bExistUserDefApp = true;
            }
        }

        /// <summary>
        /// Each of these three native calls returns one byte of a system color; MainForm_Load
        /// combines them into m_listViewBackColor, the back color of the selected row.
        /// </summary>
        [DllImport("ExtractIcon.dll")]
        public static extern byte GetSysRed();

        [DllImport("ExtractIcon.dll")]
        public static extern byte GetSysGreen();

        [DllImport("ExtractIcon.dll")]
        public static extern byte GetSysBlue();

        /**
		 * 
		 * ç»é¢ã¡ã¤ã³ãªã¼ãã³æãå¦çã
		 * 
         *  @param   ãªã
         *  @retval   ãªã
		 */
        void MainForm_Load(object sender, System.EventArgs e)
        {
            m_listViewBackColor = Color.FromArgb(GetSysRed(), GetSysGreen(), GetSysBlue());

            // Header and rows are built between BeginUpdate and EndUpdate so the list redraws
            // once.
            this.ListView_Main.BeginUpdate();
            this.InitListViewHeader();
            this.InitListView();
            this.ListView_Main.EndUpdate();
            this.InitSkeySettingUI();

            if (ListView_Main.Items.Count != 0)
            {
                // m_iCurSelItemNo is set before Selected because selecting raises
                // ItemSelectionChanged, whose ReSetColor indexes Items with it; an index of -1
                // there would throw.
                m_iCurSelItemNo = 0;
                m_lviSelectListViewItem = ListView_Main.Items[0];
                ListView_Main.Items[0].Selected = true;
            }
            else
            {
                m_lviSelectListViewItem = null;
                m_iCurSelItemNo = -1;
            }

            // One ModifyAppForm is created here and reused by every edit; it shares m_cregeditry
            // with this form.
            m_modifyAppForm = new ModifyAppForm();
            m_modifyAppForm.RegistryObj = m_cregeditry;

            // The hook reports mouse events outside the list too, so a drag that ends elsewhere
            // can still drop through MainMouseUp.
            m_userActivityHook = new UserActivityHook();
            m_userActivityHook.OnMouseActivity += new MouseEventHandler(MainMouseUp);
             
            // SetPage runs last, after the rows exist, and replaces the fonts and captions loaded
            // from the designer resources.
            this.SetPage();
        }

        private void SetPage()
        {
            // Applies localized captions and fonts. Tab pages 0, 1 and 2 are the launcher, sound
            // and version pages, in the order InitializeComponent adds them.
            this.btnSave.Width = Convert.ToInt32(m_stringProvider.MainForm_btnSave_Width);

            this.Text = m_stringProvider.MainForm_Title;
            this.tabControl.TabPages[0].Text = m_stringProvider.MainForm_tabLauncherPageTitle;
            this.tabControl.TabPages[1].Text = m_stringProvider.MainForm_tabSoundPageTitle;
            this.tabControl.TabPages[2].Text = m_stringProvider.MainForm_tabVersionPageTitle;
            MainForm_Title.Text = m_stringProvider.MainForm_lblLanucherTitle;
            this.groupBox4.Text = m_stringProvider.MainForm_gpbSoundTitle;

            label4.Text = m_stringProvider.MainForm_lblItemViewTitleIcon;
            label5.Text = m_stringProvider.MainForm_lblItemViewTitleName;
            label6.Text = m_stringProvider.MainForm_lblItemViewTitleEdit;
            label7.Text = m_stringProvider.MainForm_lblItemViewTitleSort;


            label3.Text = m_stringProvider.MainForm_lblSound;
            label9.Text = m_stringProvider.MainForm_lblVersion;
            label10.Text = m_stringProvider.MainForm_lblCopyright;
            label11.Text = m_stringProvider.MainForm_lblCorp;

            this.btnReset.Text = m_stringProvider.MainForm_btnReset;
            this.btnSave.Text = m_stringProvider.MainForm_btnExcute;

            btnCommonOK.Text = m_stringProvider.MainForm_btnOK;
            btnCommonCancel.Text = m_stringProvider.MainForm_btnCancel;

            // Each Font uses the one font name with a size read from the settings and converted to
            // an int.
            Font tabFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.TabControlTitle_FontSize));
            Font labelFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.MainFormTitle_FontSize));
            Font lvHeaderFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.ListViewColumnTitle_FontSize));
            Font lvButtonFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.ListViewButtonEdit_FontSize));
            Font lvFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.ListView_FontSize));
            Font btnFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.MainFormButton_FontSize));
            Font lblFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.MainFormLabel_FontSize));
            Font gpbFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.GroupBoxTitle_FontSize));
            Font mainFont = new Font(m_stringProvider.Font, Convert.ToInt32(m_stringProvider.MainForm_FontSize));

            this.tabControl.Font = tabFont;

            this.MainForm_Title.Font = labelFont;

            this.ListView_Main.Font = lvFont;
            this.groupBox4.Font = gpbFont;
            
            this.label4.Font = lvHeaderFont;
            this.label5.Font = lvHeaderFont;
            this.label6.Font = lvHeaderFont;
            this.label7.Font = lvHeaderFont;

            this.label3.Font = lblFont;
            this.label9.Font = lblFont;
            this.label10.Font = lblFont;
            this.label11.Font = lblFont;
            
            this.btnReset.Font = btnFont;
            this.btnSave.Font = btnFont;
            this.btnCommonOK.Font = btnFont;
            this.btnCommonCancel.Font = btnFont;
            
            this.Font = mainFont;
        }

        /// <summary>
        /// Returns the row index of the embedded control that raised an event. If no embedded entry
        /// holds sender, the index of m_lviSelectListViewItem is returned instead.
        /// </summary>
        private int ButtonClickedIndex(object sender)
        {
            ListViewItem lvi = m_lviSelectListViewItem;

            // The loop has no break, so the last matching entry wins; InitListView adds each
            // control once.
            for (int i = 0; i < this.ListView_Main._embeddedControls.Count; i++)
            {
                EmbeddedControl embedded = (EmbeddedControl)this.ListView_Main._embeddedControls[i];

                if (embedded.Control == sender)
                {
                    lvi = embedded.Item;
                }
            }

            return lvi.Index;
        }

        /* è¨­å®ãã¿ã³ã¯ãªãã¯æ */
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // The row is recolored to normal before the dialog opens; SetItemFocus at the end
            // selects it again, which recolors it through ItemSelectionChanged.
            this.ReSetColor();
            m_modifyAppForm.IsModifyState = true;
            int index = ButtonClickedIndex(sender);

            // The entry is handed to the dialog, read back from StAppInfo after ShowDialog
            // returns, and stored at the same index, so the edit replaces the entry in place.
            m_modifyAppForm.StAppInfo = m_vRegistryInfoList[index];

            m_modifyAppForm.ShowDialog();
           
            StructAppInfo objTemp =  m_modifyAppForm.StAppInfo;

            m_vRegistryInfoList[index] = objTemp;

            ListViewItem lvi = ListView_Main.Items[index];
            ListViewItem.ListViewSubItem itemName = lvi.SubItems[1];
            PictureBox picIcon = new PictureBox();

            // Looks up the picture in column 0 of the edited row; if none is found, the new
            // PictureBox created above takes the image and nothing on screen changes.
            foreach (EmbeddedControl embedded in ListView_Main._embeddedControls)
            {
                if (embedded.Column == 0 && embedded.Item.Index == index)
                {
                    picIcon = (PictureBox)embedded.Control;
                    break;
                }
            }

            // Same icon rules as InitListView with one more case: an entry whose strAppPath is
            // blank also gets DefaultIconList at iIconNo whatever its flag.
            if (objTemp.iIconFlag == 0 || objTemp.strAppPath.Trim() == "")
            {
                picIcon.Image = DefaultIconList.Images[objTemp.iIconNo];
            }
            else
            {
                if (objTemp.iIconFlag == 1 && objTemp.smallIcon == null)
                {
                    picIcon.Image = DefaultIconList.Images[7];
                }
                else
                {
                    m_imageUserDefine = objTemp.smallIcon;
                    picIcon.Image = m_imageUserDefine;
                }
            }

            // Only the shortened name is written back to sub-item 1.
            itemName.Text = GetNameString(objTemp.strAppDefineName);

            lvi.Checked = true;

            ListView_Main.EndUpdate();

            m_iCurSelItemNo = index;
            m_lviSelectListViewItem = ListView_Main.Items[m_iCurSelItemNo];

            SetItemFocus();
        }

        /* ããã¿ã³ã®ãã¼ãå¦ç */
        // Each of these handlers disposes the image it replaces.
        private void b1_MouseEnter(object sender, System.EventArgs e)
        {
            // The using statement takes the current image before the new one is assigned, so the
            // old image is disposed only after the button already shows the new one. For up
            // buttons, enter and release show hover (2), leave shows normal (1), and press shows
            // pressed (3).
            using ((sender as Button).Image)
            {
                (sender as Button).Image = Image.FromFile(m_strIconPath_Up[2]);
            }
        }

        /* ããã¿ã³ã®ãã¼ãå¦ç */
        private void b1_MouseLeave(object sender, System.EventArgs e)
        {
            using ((sender as Button).Image)
            {
                (sender as Button).Image = Image.FromFile(m_strIconPath_Up[1]);
            }
        }

        /* ããã¿ã³ã®ã¯ãªãã¯å¦ç */
        private void b1_MouseDown(object sender, System.EventArgs e)
        {
            using ((sender as Button).Image)
            {
                (sender as Button).Image = Image.FromFile(m_strIconPath_Up[3]);
            }
        }

        /* ããã¿ã³ã®ã¯ãªãã¯å¦ç */
        private void b1_MouseUp(object sender, System.EventArgs e)
        {
            using ((sender as Button).Image)
            {
                (sender as Button).Image = Image.FromFile(m_strIconPath_Up[2]);
            }
        }

        /// <summary>
        /// Down buttons follow the same pattern with the down icon paths.
        /// </summary>
        private void b2_MouseEnter(object sender, System.EventArgs e)
        {
            using ((sender as Button).Image)
            {
                (sender as Button).Image = Image.FromFile(m_strIconPath_Down[2]);
            }
        }

        private void b2_MouseLeave(object sender, System.EventArgs e)
        {
            using ((sender as Button).Image)
            {
                (sender as Button).Image = Image.FromFile(m_strIconPath_Down[1]);
            }
        }

        private void b2_MouseDown(object sender, System.EventArgs e)
        {
            using ((sender as Button).Image)
            {
                (sender as Button).Image = Image.FromFile(m_strIconPath_Down[3]);
            }
        }

        private void b2_MouseUp(object sender, System.EventArgs e)
        {
            using ((sender as Button).Image)
            {
                (sender as Button).Image = Image.FromFile(m_strIconPath_Down[2]);
            }
        }

       
        /* ããã¿ã³ã®ã¯ãªãã¯å¦ç */
        private void btnUp_Click(object sender, System.EventArgs e)
        {
            // Moves the clicked row up one place. The sender is matched to its embedded entry
            // first, so lvi is the clicked row and that row gets selected, which through
            // ItemSelectionChanged also updates m_iCurSelItemNo before the move.
            ListViewItem lvi = m_lviSelectListViewItem;

            for (int i = 0; i < this.ListView_Main._embeddedControls.Count; i++)
            {
                EmbeddedControl embedded = (EmbeddedControl)this.ListView_Main._embeddedControls[i];

                if (embedded.Control == sender)
                {
                    lvi = embedded.Item;

                    if (!embedded.Item.Selected)
                    {
                        ListView_Main.SelectedItems.Clear();
                        embedded.Item.Selected = true;
                        embedded.Item.Focused = true;
                    }
                    // End buttons are set to the state they need after the move; with one entry
                    // nothing is adjusted. Moving row 1 up makes it first: the up button that is
                    // off, row 0's, is turned on with the normal icon and the sender is turned
                    // off.
                    if (m_vRegistryInfoList.Count > 1)
                    {
                        // ":ã­ã¼ã®ã¯ãªãã¯ã¤ãã³ã"
                        if (m_iCurSelItemNo == 1)
                        {
                            foreach (EmbeddedControl other in this.ListView_Main._embeddedControls)
                            {
                                // ":ãã¿ã³ã¯ãªãã¯ã¤ãã³ã" back to orignal
                                if (other.Column == 3 && !other.Control.Enabled)
                                {
                                    other.Control.Enabled = true;
                                    (other.Control as Button).Image = Image.FromFile(m_strIconPath_Up[1]);
                                    break;
                                }
                            }
                            //Disable button
                            embedded.Control.Enabled = false;
                        }

                        // Moving the last row up: the row above will become last, so its down
                        // button goes off and the moved row's down button goes on. With three rows
                        // and Up on row 2, row 1's down goes off, row 2's goes on, then entry 2
                        // moves to index 1.
                        if (m_iCurSelItemNo == m_vRegistryInfoList.Count - 1)
                        {
                            foreach (EmbeddedControl other in this.ListView_Main._embeddedControls)
                            {
                                if (other.Item.Index == embedded.Item.Index - 1 && other.Column == 4)
                                {
                                    other.Control.Enabled = false;
                                    (other.Control as Button).Image = Image.FromFile(m_strIconPath_Down[0]);
                                }

                                if (other.Row == embedded.Row && other.Column == 4)
                                {
                                    other.Control.Visible = true;
                                    other.Control.Enabled = true;
                                    (other.Control as Button).Image = Image.FromFile(m_strIconPath_Down[1]);
                                }
                            }
                        }
                    }
                    break;
                }
            }

            // ãã¼ä»¥å¤ããªã¹ãã®é¸æé
            if (m_bAppListIsNull)
            {
                return;
            }

            // A null m_lviSelectListViewItem means no row is selected; the user gets a warning and
            // nothing moves.
            if (m_lviSelectListViewItem != null)
            {
                if (m_iCurSelItemNo > 0)
                {
                    // The entry and its row move together: both are removed at m_iCurSelItemNo and
                    // reinserted one place higher. The reinserted row is lvi, the row object found
                    // from sender.
                    StructAppInfo tempInfo = m_vRegistryInfoList[m_iCurSelItemNo];
                    m_vRegistryInfoList.RemoveAt(m_iCurSelItemNo);
                    m_vRegistryInfoList.Insert(m_iCurSelItemNo - 1, tempInfo);

                    // å¤ããªããªããã¾ã§æç»ãä¸æåæ­¢
                    ListView_Main.BeginUpdate();
                    ListView_Main.Items.RemoveAt(m_iCurSelItemNo);
                    ListView_Main.Items.Insert(m_iCurSelItemNo - 1,lvi);
                    // æç»åæ­¢ã®è§£é¤ãæç»ã®æ´æ°
                    ListView_Main.EndUpdate();
                }
            }
            else
            {
                MessageBox.Show(m_stringProvider.MainForm_SelectAppWorningText,
                   m_stringProvider.MainForm_SelectWorningTitle);
            }
           
        }

        /* ããã¿ã³ã®ã¯ãªãã¯å¦ç */
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            // Mirror of btnUp_Click: moves the clicked row down one place, with the same selection
            // step first.
            ListViewItem lvi = m_lviSelectListViewItem;

            for (int i = 0; i < this.ListView_Main._embeddedControls.Count; i++)
            {
                EmbeddedControl embedded = (EmbeddedControl)this.ListView_Main._embeddedControls[i];

                if (embedded.Control == sender)
                {
                    lvi = embedded.Item;

                    if (!embedded.Item.Selected)
                    {
                        ListView_Main.SelectedItems.Clear();
                        embedded.Item.Selected = true;
                        embedded.Item.Focused = true;
                    }
                    if (m_vRegistryInfoList.Count > 1)
                    {
                        // Moving row 0 down: the row below will become first, so its up button
                        // goes off with the disabled icon and the moved row's up button goes on.
                        if (m_iCurSelItemNo == 0)
                        {
                            foreach (EmbeddedControl other in this.ListView_Main._embeddedControls)
                            {
                                if (other.Item.Index == embedded.Item.Index + 1 && other.Column == 3)
                                {
                                    other.Control.Enabled = false;
                                    (other.Control as Button).Image = Image.FromFile(m_strIconPath_Up[0]);
                                }

                                if (other.Row == embedded.Row && other.Column == 3)
                                {
                                    other.Control.Visible = true;
                                    other.Control.Enabled = true;
                                    (other.Control as Button).Image = Image.FromFile(m_strIconPath_Up[1]);
                                }
                            }
                        }

                        // Moving the second-to-last row down makes it last: the current last row's
                        // down button goes on and the moved row's goes off. With three rows and
                        // Down on row 1, row 2's down goes on, row 1's goes off, then entry 1
                        // moves to index 2.
                        if (m_iCurSelItemNo == m_vRegistryInfoList.Count - 2)
                        {
                            foreach (EmbeddedControl other in this.ListView_Main._embeddedControls)
                            {
                                if (other.Item.Index == embedded.Item.Index + 1 && other.Column == 4)
                                {
                                    other.Control.Visible = true;
                                    other.Control.Enabled = true;
                                    (other.Control as Button).Image = Image.FromFile(m_strIconPath_Down[1]);
                                }

                                if (other.Row == embedded.Row && other.Column == 4)
                                {
                                    //Disable button
                                    other.Control.Enabled = false;
                                    (other.Control as Button).Image = Image.FromFile(m_strIconPath_Down[0]);
                                }

                            }
                        }
                    }
                    break;
                }
            }

            // ãã¼ä»¥å¤ããªã¹ãã®é¸æé
            if (m_bAppListIsNull)
            {
                return;
            }

            if (m_lviSelectListViewItem != null)
            {
                // The bound is checked against the row count, so the last row does not move.
                if (m_iCurSelItemNo < ListView_Main.Items.Count - 1)
                {
                    StructAppInfo tempInfo = m_vRegistryInfoList[m_iCurSelItemNo];
                    m_vRegistryInfoList.RemoveAt(m_iCurSelItemNo);
                    m_vRegistryInfoList.Insert(m_iCurSelItemNo + 1, tempInfo);

                    // å¤ããªããªããã¾ã§æç»ãä¸æåæ­¢
                    ListView_Main.BeginUpdate();
                    ListView_Main.Items.RemoveAt(m_iCurSelItemNo);
                    ListView_Main.Items.Insert(m_iCurSelItemNo + 1,lvi);

                    // æç»åæ­¢ã®è§£é¤ãæç»ã®æ´æ°
                    ListView_Main.EndUpdate();
                }
            }
            else
            {
                MessageBox.Show(m_stringProvider.MainForm_SelectAppWorningText,
                   m_stringProvider.MainForm_SelectWorningTitle);
            }
        }

        /* çµäºãã¿ã³å¦ç */
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps m_iCurSelItemNo and the row colors in step with the list's selection. Events with
        /// nothing selected, as when the old item loses selection, are ignored.
        /// </summary>
        private void ListView_Main_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            if (m_bAppListIsNull)
            {
                return;
            }
            
        	ListView lv = (ListView)sender;

            if (lv.SelectedItems.Count > 0)
            {
                ReSetColor();
                m_iCurSelItemNo = lv.SelectedItems[0].Index;

                // A clone of the selected item is stored, so m_lviSelectListViewItem is a separate
                // object from the row in Items.
                m_lviSelectListViewItem = (lv.SelectedItems[0].Clone() as ListViewItem);

                SetFocusColor();
            }
        }

        /// <summary>
        /// Paints the row at m_iCurSelItemNo back to black on white; callers run it before the
        /// index changes so the old row loses its highlight.
        /// </summary>
        private void ReSetColor()
        {
            if (m_bAppListIsNull)
            {
                return;
            }
            this.ListView_Main.Items[m_iCurSelItemNo].ForeColor = Color.Black;
            this.ListView_Main.Items[m_iCurSelItemNo].BackColor = Color.White;
        }

        /// <summary>
        /// Paints the selected row white on m_listViewBackColor, the color read from the native
        /// library at load.
        /// </summary>
        private void SetFocusColor()
        {
            if (m_bAppListIsNull)
            {
                return;
            }
            this.ListView_Main.Items[m_iCurSelItemNo].ForeColor = Color.White;
            this.ListView_Main.Items[m_iCurSelItemNo].BackColor = m_listViewBackColor;
        }

        /// <summary>
        /// Reselects the row at m_iCurSelItemNo. Clearing first raises ItemSelectionChanged with
        /// nothing selected, which that handler ignores; the new selection raises it again and
        /// recolors the row.
        /// </summary>
        private void SetItemFocus()
        {
            if (m_bAppListIsNull)
            {
                return;
            }

            this.ListView_Main.SelectedItems.Clear();

            this.ListView_Main.Items[m_iCurSelItemNo].Selected = true;
            this.ListView_Main.Items[m_iCurSelItemNo].Focused = true;
        }

        /// <summary>
        /// Counts capture changes to restore the selection after a click. m_iItemChangeSendNo
        /// counts the events and m_bClickBlankFlag remembers that an earlier click left one row
        /// selected.
        /// </summary>
        private void ListView_Main_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            if (m_bAppListIsNull)
            {
                return;
            }
            
            m_iItemChangeSendNo++;

            // First event: with one row selected it is reselected and colored and the counter goes
            // back to 0. With no row selected, as after a click on empty space, the row at
            // m_iCurSelItemNo is reselected only if the flag is set; otherwise the counter stays
            // at 1.
            if (m_iItemChangeSendNo == 1)
            {
                if (ListView_Main.SelectedItems.Count == 1)
                {
                    SetItemFocus();
                    m_iItemChangeSendNo = 0;

                    SetFocusColor();
                    
                    m_bClickBlankFlag = true;
                }
                else 
                {
                    if (m_bClickBlankFlag)
                    {
                        SetItemFocus();
                        m_iItemChangeSendNo = 0;
                        SetFocusColor();
                    }
                }
            }
            
            // A second event without a reset clears both counter and flag, so the next blank click
            // leaves the list unselected.
            if (m_iItemChangeSendNo == 2)
            {
                m_iItemChangeSendNo = 0;
                m_bClickBlankFlag = false;
            }
        }

        /* ListViewã®Checkãã¯ãªãã¯å¦ç */
        private void ListView_Main_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Writes a row's check state into iHideFlag of the entry whose strAppName equals the
            // row's sub-item 1 text: checked gives 0, unchecked gives 1, and the same state goes
            // to m_lviSelectListViewItem.Checked.
            if (m_bAppListIsNull)
            {
                return;
            }
            ListView lv = (ListView)sender;
            bool bCheck = true;
            // When no item has focus the handler changes nothing.
            if (lv.FocusedItem != null)
            {
                // Sub-item 1 holds the name as shortened by GetNameString, so an entry matches
                // only when that text equals strAppName exactly. Only entries with iAppFrom 1 or 2
                // are compared, and the first match ends the search.
                string strName = e.Item.SubItems[1].Text;
                foreach (StructAppInfo objTemp in m_vRegistryInfoList)
                {
                    string strTempName = objTemp.strAppName;
                    if (objTemp.iAppFrom == 1)
                    {
                        if (strName.Equals(strTempName))
                        {
                            bCheck = false;
                            if (e.Item.Checked)
                            {
                                objTemp.iHideFlag = 0;
                                m_lviSelectListViewItem.Checked = true;
                                break;
                            }
                            else
                            {
                                objTemp.iHideFlag = 1;
                                m_lviSelectListViewItem.Checked = false;
                                break;
                            }
                        }
                    }
                    else if (objTemp.iAppFrom == 2)
                    {
                        if (strName.Equals(strTempName))
                        {
                            bCheck = false;
                            if (e.Item.Checked)
                            {
                                objTemp.iHideFlag = 0;
                                m_lviSelectListViewItem.Checked = true;
                                break;
                            }
                            else
                            {
                                objTemp.iHideFlag = 1;
                                m_lviSelectListViewItem.Checked = false;
                                break;
                            }
                        }
                    }
                }
                // A row that matched no entry is forced back to checked, so its check box cannot
                // be cleared.
                if (bCheck)
                {
                    e.Item.Checked = true;
                }
            }
        
        }

        /// <summary>
        /// Starts a possible drag by storing the row under the pointer in _itemDnD and its index in
        /// m_iItemDragBeforeNo. A press on empty space leaves _itemDnD null, and MouseMove and both
        /// mouse-up handlers then do nothing.
        /// </summary>
        private void ListView_Main_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_bAppListIsNull)
            {
                return;
            }


            _itemDnD = ListView_Main.GetItemAt(e.X, e.Y);
            m_iLvLastMouseY = -1;

            if (_itemDnD != null)
            {
                m_iItemDragBeforeNo = _itemDnD.Index;
            }
        }

        /// <summary>
        /// While a drag is active, shows where the row would land by setting LineBefore or
        /// LineAfter on ListView_Main and repainting.
        /// </summary>
        private void ListView_Main_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_bAppListIsNull)
            {
                return;
            }
            if (_itemDnD == null)
                return;
            this.Cursor = Cursors.Hand;

            // Y is capped one pixel above the bottom of the last row, so a pointer below the rows
            // still targets the last row. With that row ending at 120 and the pointer at 300,
            // target is 119.
            int target =Math.Min(e.Y , 
                ListView_Main.Items[ListView_Main.Items.Count - 1].GetBounds(ItemBoundsPortion.Entire).Bottom - 1);
            
            m_iLvLastMouseY = e.Y;

            // X is 0, so any horizontal position maps to the row at that height.
            ListViewItem lviTarget = ListView_Main.GetItemAt(0, target);

            if (lviTarget == null)
            {
                return;
            }

            // The raw Y picks the half: with a row at Top 40 and Height 20, Y 45 is above 50 and
            // marks a line before it, while Y 55 marks a line after. A pointer below the rows
            // always falls in the lower half of the last row, so it marks after.
            Rectangle rc = lviTarget.GetBounds(ItemBoundsPortion.Entire);
            if (e.Y < rc.Top + rc.Height / 2)
            {
                ListView_Main.LineBefore = lviTarget.Index;
                ListView_Main.LineAfter = -1;
            }
            else
            {
                ListView_Main.LineBefore = -1;
                ListView_Main.LineAfter = lviTarget.Index;
            }
            ListView_Main.Invalidate();
        }

        /// <summary>
        /// Completes a drop at list-relative Y mousePosY: finds the target row as MouseMove does,
        /// adjusts the end buttons, moves the row and its entry, and clears the markers. The
        /// finally block ends the drag and reselects m_iCurSelItemNo even when no target row is
        /// found.
        /// </summary>
        private void HandleListViewMouseUP(int mousePosY)
        {

            try
            {
                int target = Math.Min(mousePosY, ListView_Main.Items[ListView_Main.Items.Count - 1].GetBounds(ItemBoundsPortion.Entire).Bottom - 1);
                ListViewItem lviTarget = ListView_Main.GetItemAt(0, target);

                if (lviTarget == null)
                {
                    return;
                }

                Rectangle rc = lviTarget.GetBounds(ItemBoundsPortion.Entire);
                bool bBefore;
                if (mousePosY < rc.Top + rc.Height / 2)
                {
                    bBefore = true;
                }
                else
                {
                    bBefore = false;
                }

                bool bNext;
                bool bPrv;

                // Dropping a row on itself moves nothing. bPrv and bNext mark drops just below the
                // previous row or just above the next one, which leave the order unchanged, so
                // button states are left alone for them.
                if (_itemDnD != lviTarget)
                {
                    bPrv = (lviTarget.Index == (_itemDnD.Index - 1) && !bBefore);
                    bNext = (lviTarget.Index == (_itemDnD.Index + 1) && bBefore);
                    // Button states are set from the indexes before the move; with one entry
                    // nothing is adjusted.
                    if ((m_vRegistryInfoList.Count > 1) && !bNext && !bPrv)
                    {
                        if (lviTarget.Index < _itemDnD.Index)
                        {
                            // Dragging upward and dropping above row 0 makes the dragged row
                            // first: row 0's up button goes on and the dragged row's up button
                            // goes off.
                            if (lviTarget.Index == 0)
                            {
                                if (bBefore)
                                {
                                    foreach (EmbeddedControl embedded in ListView_Main._embeddedControls)
                                    {
                                        if (embedded.Item.Index == 0 && embedded.Column == 3)
                                        {
                                            embedded.Control.Visible = true;
                                            embedded.Control.Enabled = true;
                                            (embedded.Control as Button).Image = Image.FromFile(m_strIconPath_Up[1]);
                                        }
                                        if (_itemDnD.Index == embedded.Item.Index && embedded.Column == 3)
                                        {
                                            embedded.Control.Enabled = false;
                                            (embedded.Control as Button).Image = Image.FromFile(m_strIconPath_Up[0]);
                                        }
                                    }
                                }
                            }
                            
                            // If the dragged row was last, the row above it becomes last: its down
                            // button goes off and the dragged row's down button goes on.
                            if (_itemDnD.Index == m_vRegistryInfoList.Count - 1)
                            {
                                foreach (EmbeddedControl embedded in ListView_Main._embeddedControls)
                                {
                                    if (_itemDnD.Index - 1 == embedded.Item.Index && embedded.Column == 4)
                                    {
                                        embedded.Control.Enabled = false;
                                        (embedded.Control as Button).Image = Image.FromFile(m_strIconPath_Down[0]);
                                    }
                                    if (_itemDnD.Index == embedded.Item.Index && embedded.Column == 4)
                                    {
                                        embedded.Control.Visible = true;
                                        embedded.Control.Enabled = true;
                                        (embedded.Control as Button).Image = Image.FromFile(m_strIconPath_Down[1]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Dragging downward and dropping below the last row makes the dragged
                            // row last: its down button goes off and the old last row's down
                            // button goes on.
                            if ((lviTarget.Index == m_vRegistryInfoList.Count - 1) && !bBefore)
                            {
                                foreach (EmbeddedControl embedded in ListView_Main._embeddedControls)
                                {
                                    if (_itemDnD.Index == embedded.Item.Index && embedded.Column == 4)
                                    {
                                        embedded.Control.Enabled = false;
                                        (embedded.Control as Button).Image = Image.FromFile(m_strIconPath_Down[0]);
                                    }
                                    if (embedded.Item.Index == lviTarget.Index && embedded.Column == 4)
                                    {
                                        embedded.Control.Visible = true;
                                        embedded.Control.Enabled = true;
                                        (embedded.Control as Button).Image = Image.FromFile(m_strIconPath_Down[1]);
                                    }
                                }
                            }

                            // If the dragged row was first, the row below it becomes first: its up
                            // button goes off and the dragged row's up button goes on.
                            if (_itemDnD.Index == 0)
                            {
                                foreach (EmbeddedControl embedded in ListView_Main._embeddedControls)
                                {
                                    if (_itemDnD.Index + 1 == embedded.Item.Index && embedded.Column == 3)
                                    {
                                        embedded.Control.Enabled = false;
                                        (embedded.Control as Button).Image = Image.FromFile(m_strIconPath_Up[0]);
                                    }
                                    if (_itemDnD.Index == embedded.Item.Index && embedded.Column == 3)
                                    {
                                        embedded.Control.Visible = true;
                                        embedded.Control.Enabled = true;
                                        (embedded.Control as Button).Image = Image.FromFile(m_strIconPath_Up[1]);
                                    }
                                }
                            }

                        }
                    }

                    // lviTarget.Index is read after the row has been removed and reinserted, so it
                    // already includes the shift. Dropping row 0 before row 3: removal moves the
                    // target to 2, the row goes in at 2, the target moves to 3, and the entry goes
                    // in at 3 - 1 = 2, which is also the new m_iCurSelItemNo.
                    if (bBefore)
                    {

                        ListView_Main.BeginUpdate();
                        ListView_Main.Items.Remove(_itemDnD);
                        ListView_Main.Items.Insert(lviTarget.Index, _itemDnD);
                        ListView_Main.EndUpdate();

                        // The entry is removed at m_iItemDragBeforeNo because _itemDnD.Index
                        // already reflects the new position.
                        StructAppInfo tempInfo = m_vRegistryInfoList[m_iItemDragBeforeNo];
                        m_vRegistryInfoList.RemoveAt(m_iItemDragBeforeNo);
                        m_vRegistryInfoList.Insert(lviTarget.Index - 1, tempInfo);
                        m_iCurSelItemNo = lviTarget.Index - 1;
                    }
                    else
                    {
                        // Dropping after the target inserts right below it; the target keeps its
                        // index, so the dragged row and its entry both land at lviTarget.Index +
                        // 1.
                        ListView_Main.BeginUpdate();
                        ListView_Main.Items.Remove(_itemDnD);
                        ListView_Main.Items.Insert(lviTarget.Index + 1, _itemDnD);
                        ListView_Main.EndUpdate();

                        StructAppInfo tempInfo = m_vRegistryInfoList[m_iItemDragBeforeNo];
                        m_vRegistryInfoList.RemoveAt(m_iItemDragBeforeNo);
                        m_vRegistryInfoList.Insert(lviTarget.Index + 1, tempInfo);
                        m_iCurSelItemNo = lviTarget.Index + 1;
                    }
                }

                // Markers are cleared for every drop, including one on the row itself.
                ListView_Main.LineAfter = -1;
                ListView_Main.LineBefore = -1;
                ListView_Main.Invalidate();
            }
            finally
            {
                // Runs on every exit, including the early return, so no drag state survives a
                // drop.
                _itemDnD = null;
                this.Cursor = Cursors.Default;

                SetItemFocus();
            }
        }
        /// <summary>
        /// Drops the row when the button is released over the list.
        /// </summary>
        private void ListView_Main_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_bAppListIsNull)
            {
                return;
            }

            if (_itemDnD == null)
                return;

            HandleListViewMouseUP(e.Y);
        }

        /// <summary>
        /// Handles a release reported by the global hook, as when the button is let go outside the
        /// list, dropping at the last list-relative Y that MouseMove stored. Whichever of this and
        /// ListView_Main_MouseUp runs first clears _itemDnD, so the other returns.
        /// </summary>
        private void MainMouseUp(Object sender, MouseEventArgs e)
        {
            if (m_bAppListIsNull)
            {
                return;
            }
            if (_itemDnD == null)
            {
                return;
            }

            // A drag with no movement is left to ListView_Main_MouseUp.
            if (m_iLvLastMouseY == -1)
            {
                return;
            }

            // The hook reports moves as well, so the row is dropped only once no button is held.
            if (Control.MouseButtons != MouseButtons.None)
            {
                return;
            }

            HandleListViewMouseUP(m_iLvLastMouseY);
        }

        /* ãµã¦ã³ãè¨­å®ãã§ãã¯ãã¯ã¹ãã¯ãªãã¯å¦ç */
        private void btnVol_Click(object sender, System.EventArgs e)
        {
            // Flips m_bVolSet.
            if (!m_bVolSet)
            {
                m_bVolSet = true;
            }
            else
            {
                m_bVolSet = false;
            }
        }

        /* ä¿å­ãã¿ã³ã¯ãªãã¯æ */
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // An empty list saves nothing, including the volume state.
            if (m_bAppListIsNull)
            {
                return;
            }
            this.ReSetColor();

            // Show order is written 1-based in list order: entries at indexes 0, 1 and 2 get 1, 2
            // and 3.
            for (int i = 1; i <= m_vRegistryInfoList.Count; i++)
            {
                m_vRegistryInfoList[i - 1].iAppShowOrder = i;
            }

            // The volume state is written only after SaveApp succeeds; on failure a message is
            // shown and the volume state is not written.
            if (m_cregeditry.SaveApp(m_vRegistryInfoList))
            {
                m_cregeditry.setVolState(m_bVolSet);
            }
            else
            {
                MessageBox.Show(m_stringProvider.MainForm_SaveFailWormingText, m_stringProvider.MainForm_SelectWorningTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            SetItemFocus();
            SetFocusColor();
        }

        /* åæè¨­å®ãã¿ã³ã¯ãªãã¯æ */
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // Restores the defaults after the user confirms with OK; Cancel changes nothing.
            DialogResult result = MessageBox.Show(m_stringProvider.MainForm_ResetWorningText,
                   m_stringProvider.MainForm_SelectWorningTitle, 
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (result == DialogResult.OK)
            {
                // The edit dialog is given an empty entry.
                m_modifyAppForm.StAppInfo = new StructAppInfo();

                m_vRegistryInfoList.Clear();
            
                // The embedded controls are removed before Items.Clear and InitListView, so the
                // rebuilt rows do not carry the old controls.
                this.ListView_Main.RemoveEmbeddedControl();
                this.ListView_Main._embeddedControls.Clear();
                m_imageUserDefine = null;
                // resetApp refills m_vRegistryInfoList by ref with the default entries.
                m_cregeditry.resetApp(ref m_vRegistryInfoList);

                this.ListView_Main.Items.Clear();
                InitListView();

                // With no default entries the form goes into the empty-list state.
                if (m_vRegistryInfoList.Count == 0)
                {
                    m_bAppListIsNull = true;
                    m_iCurSelItemNo = -1;
                    m_lviSelectListViewItem = null;
                }
                else
                {
                    // Cleared before the row is selected, so ItemSelectionChanged and the other
                    // handlers work on the defaults.
                    m_bAppListIsNull = false;
                    m_iCurSelItemNo = 0;
                    m_lviSelectListViewItem = ListView_Main.Items[0];
                    ListView_Main.Items[0].Selected = true;
                }

                // Set in both cases, which keeps CreateAppListViewItem from adding its placeholder
                // row.
                m_bExistUserDefApp = true;
            }
        }

        /// <summary>
        /// Coming back to the launcher tab reselects the current row.
        /// </summary>
        private void tabControl1_Click(object sender, System.EventArgs e)
        {
            if (this.tabControl.SelectedIndex == 0)
            {
                SetItemFocus();
            }
        }

        /// <summary>
        /// Returns the drive root of the Program Files folder from the text before the first colon:
        /// "C:\Program Files" gives "C:\". A path without a colon yields the whole path followed by
        /// ":\".
        /// </summary>
        private string GetSysPath()
        {
            string strProgramDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

            string[] strProgramDirArray = strProgramDir.Split(':');
            string systemDrive = strProgramDirArray[0];
            systemDrive += ":\\";

            return systemDrive;
         }

        /* åæè¨­å®ãã¿ã³ã¯ãªãã¯æ */
        private void btnSelectExe_Click(object sender, System.EventArgs e)
        {
        }

        /* å®è¡æ¥ä»è¨­å®ãã¿ã³ã¯ãªãã¯æ */
        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
        }

        /* éå¯¾å¿ããã³ã¯ã¼é¸æç¢ºèªç»é¢OKãã¿ã³ã¯ãªãã¯æ */
        private void btnOK_Click(object sender, System.EventArgs e)
        {
        }

        /* éå¯¾å¿ããã³ã¯ã¼é¸æç¢ºèªç»é¢ãã­ã£ã³ã»ã«ãã¿ã³ã¯ãªãã¯æ */
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes the key registry and the form without saving.
            m_SkeyRegistry.CloseReg();
            Close();
        }

        /* åæè¨­å®ãã¿ã³ã¯ãªãã¯æ */
        private void btnResetSKey_Click(object sender, System.EventArgs e)
        {
           
        }

        /* çµäºãã¿ã³å¦ç */
        private void BtnCommonCancel_Click(object sender, EventArgs e)
        {
            // Closes the key registry and the form without saving.
            m_SkeyRegistry.CloseReg();
            Close();
        }

        /* OKãã¿ã³å¦ç */
        private void btnCommonOK_Click(object sender, EventArgs e)
        {
            // With an empty list OK only closes. Otherwise it saves the same way as btnSave_Click
            // and closes even when the save fails.
            if (m_bAppListIsNull)
            {
                Close();
                return;
            }
            this.ReSetColor();

            for (int i = 1; i <= m_vRegistryInfoList.Count; i++)
            {
                m_vRegistryInfoList[i - 1].iAppShowOrder = i;
            }

            if (m_cregeditry.SaveApp(m_vRegistryInfoList))
            {
                m_cregeditry.setVolState(m_bVolSet);
            }
            else
            {
                MessageBox.Show(m_stringProvider.MainForm_SaveFailWormingText, m_stringProvider.MainForm_SelectWorningTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            SetItemFocus();
            SetFocusColor();

            Close();
        }

        /// <summary>
        /// Writes the inverse of the check box into m_bVolSet, matching the constructor; the value
        /// reaches Cregeditry only on Save or OK.
        /// </summary>
        private void checkBox1_Click(object sender, System.EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                m_bVolSet = false;
            }
            else
            {
                m_bVolSet = true;
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        #region ãã©ã«ããã¤ã¢ã­ã°
        /// <summary>
        /// Wraps the designer FolderBrowser so callers can show it with a description and read the
        /// chosen folder from Path.
        /// </summary>
        public class FolderDialog : FolderNameEditor
        {
            FolderBrowser fDialog = new System.Windows.Forms.Design.FolderNameEditor.FolderBrowser();
            private StringProvider m_stringProvider = StringProvider.GetInstance();

            public FolderDialog()
            {
            }

            /// <summary>
            /// Uses the localized folder-selection text as the description.
            /// </summary>
            public DialogResult DisplayDialog()
            {
                return DisplayDialog(m_stringProvider.MainForm_FileSelectWorningText);
            }

            public DialogResult DisplayDialog(string description)
            {
                fDialog.Description = description;
                return fDialog.ShowDialog();
            }

            public string Path
            {
                get
                {
                    return fDialog.DirectoryPath;
                }
            }

            /// <summary>
            /// The finalizer disposes the wrapped browser.
            /// </summary>
            ~FolderDialog()
            {
                fDialog.Dispose();
            }
        }
        #endregion

        #region æ¹å¤æ¤ç¥ç¨æ§

        /// <summary>
        /// Created in MainForm_Load; its mouse events drive MainMouseUp.
        /// </summary>
        private UserActivityHook m_userActivityHook;
        /// <summary>
        /// Created in MainForm_Load and reused for every edit and reset.
        /// </summary>
        private ModifyAppForm m_modifyAppForm;

        #endregion

        #region ãªã½ã¼ã¹ä½¿ç¨æ¹æ³
        /// <summary>
        /// Assigned as ListView_Main's SmallImageList in InitializeComponent.
        /// </summary>
        ImageList imageList1;
        #endregion

        /// <summary>
        /// Designer layout: creates the controls, loads their properties from the form's resources,
        /// and wires the list, button, check box, tab and Load events. DefaultIconList comes from a
        /// resource image stream with fourteen keyed slots.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalvoMex.MainForm));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.DefaultIconList = new System.Windows.Forms.ImageList(this.components);
			this.btnCommonOK = new System.Windows.Forms.Button();
			this.btnCommonCancel = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.versionPage = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Sound = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.Setting = new System.Windows.Forms.TabPage();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.btnReset = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.MainForm_Title = new System.Windows.Forms.Label();
			this.ListView_Main = new GalvoMex.ListViewEx();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.versionPage.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.Sound.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.Setting.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// DefaultIconList
			// 
			this.DefaultIconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("DefaultIconList.ImageStream")));
			this.DefaultIconList.TransparentColor = System.Drawing.Color.Transparent;
			this.DefaultIconList.Images.SetKeyName(0, "");
			this.DefaultIconList.Images.SetKeyName(1, "");
			this.DefaultIconList.Images.SetKeyName(2, "");
			this.DefaultIconList.Images.SetKeyName(3, "");
			this.DefaultIconList.Images.SetKeyName(4, "");
			this.DefaultIconList.Images.SetKeyName(5, "");
			this.DefaultIconList.Images.SetKeyName(6, "");
			this.DefaultIconList.Images.SetKeyName(7, "");
			this.DefaultIconList.Images.SetKeyName(8, "");
			this.DefaultIconList.Images.SetKeyName(9, "LinkError.png");
			this.DefaultIconList.Images.SetKeyName(10, "");
			this.DefaultIconList.Images.SetKeyName(11, "");
			this.DefaultIconList.Images.SetKeyName(12, "");
			this.DefaultIconList.Images.SetKeyName(13, "");
			// 
			// btnCommonOK
			// 
			resources.ApplyResources(this.btnCommonOK, "btnCommonOK");
			this.btnCommonOK.Name = "btnCommonOK";
			this.btnCommonOK.UseVisualStyleBackColor = true;
			this.btnCommonOK.Click += new System.EventHandler(this.btnCommonOK_Click);
			// 
			// btnCommonCancel
			// 
			resources.ApplyResources(this.btnCommonCancel, "btnCommonCancel");
			this.btnCommonCancel.Name = "btnCommonCancel";
			this.btnCommonCancel.UseVisualStyleBackColor = true;
			this.btnCommonCancel.Click += new System.EventHandler(this.BtnCommonCancel_Click);
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.MaximumSize = new System.Drawing.Size(12, 2);
			this.label8.MinimumSize = new System.Drawing.Size(12, 2);
			this.label8.Name = "label8";
			// 
			// versionPage
			// 
			this.versionPage.Controls.Add(this.groupBox5);
			resources.ApplyResources(this.versionPage, "versionPage");
			this.versionPage.Name = "versionPage";
			this.versionPage.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.label9);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// Sound
			// 
			this.Sound.Controls.Add(this.groupBox4);
			resources.ApplyResources(this.Sound, "Sound");
			this.Sound.Name = "Sound";
			this.Sound.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.checkBox1);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
			// 
			// Setting
			// 
			this.Setting.Controls.Add(this.label7);
			this.Setting.Controls.Add(this.label6);
			this.Setting.Controls.Add(this.label5);
			this.Setting.Controls.Add(this.label4);
			this.Setting.Controls.Add(this.btnReset);
			this.Setting.Controls.Add(this.btnSave);
			this.Setting.Controls.Add(this.MainForm_Title);
			this.Setting.Controls.Add(this.ListView_Main);
			resources.ApplyResources(this.Setting, "Setting");
			this.Setting.Name = "Setting";
			this.Setting.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label7.MinimumSize = new System.Drawing.Size(90, 20);
			this.label7.Name = "label7";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label6.MinimumSize = new System.Drawing.Size(101, 20);
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.MinimumSize = new System.Drawing.Size(202, 20);
			this.label5.Name = "label5";
			this.label5.Click += new System.EventHandler(this.label5_Click);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.MinimumSize = new System.Drawing.Size(58, 20);
			this.label4.Name = "label4";
			// 
			// btnReset
			// 
			resources.ApplyResources(this.btnReset, "btnReset");
			this.btnReset.Name = "btnReset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// MainForm_Title
			// 
			resources.ApplyResources(this.MainForm_Title, "MainForm_Title");
			this.MainForm_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
			this.MainForm_Title.MaximumSize = new System.Drawing.Size(0, 12);
			this.MainForm_Title.MinimumSize = new System.Drawing.Size(0, 23);
			this.MainForm_Title.Name = "MainForm_Title";
			// 
			// ListView_Main
			// 
			this.ListView_Main.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.ListView_Main.AllowDrop = true;
			this.ListView_Main.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.ListView_Main, "ListView_Main");
			this.ListView_Main.FullRowSelect = true;
			this.ListView_Main.GridLines = true;
			this.ListView_Main.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.ListView_Main.LineAfter = -1;
			this.ListView_Main.LineBefore = -1;
			this.ListView_Main.MultiSelect = false;
			this.ListView_Main.Name = "ListView_Main";
			this.ListView_Main.SmallImageList = this.imageList1;
			this.ListView_Main.UseCompatibleStateImageBehavior = false;
			this.ListView_Main.View = System.Windows.Forms.View.Details;
			this.ListView_Main.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ListView_Main_ItemChecked);
			this.ListView_Main.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListView_Main_MouseUp);
			this.ListView_Main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListView_Main_MouseMove);
			this.ListView_Main.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ListView_Main_ItemSelectionChanged);
			this.ListView_Main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListView_Main_MouseDown);
			this.ListView_Main.MouseCaptureChanged += new System.EventHandler(this.ListView_Main_MouseCaptureChanged);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.Setting);
			this.tabControl.Controls.Add(this.Sound);
			this.tabControl.Controls.Add(this.versionPage);
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Click += new System.EventHandler(this.tabControl1_Click);
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.label8);
			this.Controls.Add(this.btnCommonCancel);
			this.Controls.Add(this.btnCommonOK);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.versionPage.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.Sound.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.Setting.ResumeLayout(false);
			this.Setting.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        /// <summary>
        /// Filled through CSkeyRegeditry in the constructor.
        /// </summary>
        private SkeyStruct m_strSKeyStruct;
        /// <summary>
        /// Last custom icon put on a row picture; cleared on reset.
        /// </summary>
        private Image m_imageUserDefine;
        private System.Windows.Forms.Button btnCommonOK;
        private System.Windows.Forms.Button btnCommonCancel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

        private TabPage versionPage;
        private GroupBox groupBox5;
        private Label label11;
        private Label label10;
        private Label label9;
        private TabPage Sound;
        private GroupBox groupBox4;
        private Label label3;
        private CheckBox checkBox1;
        private TabPage Setting;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Button btnReset;
        private Button btnSave;
        private Label MainForm_Title;
        private ListViewEx ListView_Main;
        private TabControl tabControl;
        

        /// <summary>
        /// Row being dragged; non-null only between a mouse press on a row and the drop.
        /// </summary>
        private System.Windows.Forms.ListViewItem _itemDnD = null;
        /// <summary>
        /// Set to the selected row by load, edit and reset, and replaced with a clone by
        /// ItemSelectionChanged; null when there is no selection.
        /// </summary>
        private ListViewItem m_lviSelectListViewItem = null;

        /// <summary>
        /// Set when a click left one row selected; lets the next blank-area click reselect it.
        /// </summary>
        private bool m_bClickBlankFlag = false;
        /// <summary>
        /// Once true, CreateAppListViewItem adds nothing.
        /// </summary>
        private bool m_bExistUserDefApp = false;
        /// <summary>
        /// True while there are no entries; set in the constructor and by reset.
        /// </summary>
        private bool m_bAppListIsNull = false;
        /// <summary>
        /// Row index where the current drag started.
        /// </summary>
        private int m_iItemDragBeforeNo = 0;
        /// <summary>
        /// Capture-change counter for ListView_Main_MouseCaptureChanged, reset to 0 by the first or
        /// second event.
        /// </summary>
        private int m_iItemChangeSendNo = 0;

        // éç¹è¨­å®ç¨ããã§ãã¯ãã¯ã¹ã¢ã¤ã³ãã¯ã¹
        private Color m_listViewBackColor;

        /// <summary>
        /// Volume state to save; the inverse of checkBox1.
        /// </summary>
        private bool m_bVolSet = false;
    }
}
