/*
 * Loads a fixed set of interface texts, font sizes, control positions and widths, and application
 * and registry values once through a StringLoader, and serves them as read-only string properties.
 * Callers get the one shared instance from GetInstance. Its first call runs the private
 * constructor, which creates the loader and then calls LoadString. LoadString asks the loader for
 * each value by a key spelled like the property that exposes it. After that the values stay as
 * loaded, since no property has a setter and nothing calls LoadString again. Number-like values
 * such as sizes and coordinates are kept as text, so any parsing is up to the caller.
 */
using System.Text;

namespace GalvoMex.LocalizationClass
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. Its only
    /// constructor is private, which makes GetInstance the only way to get an instance.
    /// </summary>
    class StringProvider
    {
        #region Member
        #region ListView
        /// <summary>
        /// Font size text for the list view, read under the key ListView_FontSize at the end of
        /// LoadString. Like the other size fields it holds the string exactly as the loader
        /// returned it, with no check or conversion to a number.
        /// </summary>
        private string m_ListView_FontSize;
        #endregion
        #region TabControlTitle
        /// <summary>
        /// Each font-size field in these regions has a property of the same name without the m_
        /// prefix. LoadString fills them all in its FontSize block, whatever order they are
        /// declared in here.
        /// </summary>
        private string m_TabControlTitle_FontSize;
        #endregion
        #region MainFormTitle
        private string m_MainFormTitle_FontSize;
        #endregion
        #region MainFormColumn
        private string m_ListViewColumnTitle_FontSize;
        #endregion
        #region MainFormButtonEdit
        private string m_ListViewButtonEdit_FontSize;
        #endregion
        #region MainFormButton
        private string m_MainFormButton_FontSize;
        #endregion
        #region MainFormLabel
        private string m_MainFormLabel_FontSize;
        #endregion
        #region MainFormGroupBox
        private string m_GroupBoxTitle_FontSize;
        #endregion
        #region MainForm
        private string m_MainForm_FontSize;
        #endregion
        #region AddForm
        private string m_AddForm_FontSize;
        #endregion
        #region AddFormLabel
        private string m_AddFormLabel_FontSize;
        #endregion
        #region AddFormTextBox
        private string m_AddFormTextBox_FontSize;
        #endregion
        #region AddFormButton
        private string m_AddFormButton_FontSize;
        #endregion
        #region AddFormLocation
        /// <summary>
        /// Horizontal positions for three AddForm controls, stored as text. They are read in the
        /// Location block of LoadString together with the widths declared below.
        /// </summary>
        private string m_AddForm_pbSonyIcon_LocationX;
        private string m_AddForm_rbAppIconSelect_LocationX;
        private string m_AddForm_pbAppIcon_LocationX;
        #endregion
        #region MainFormLocation
        /// <summary>
        /// Widths for two MainForm controls, loaded under keys equal to their property names. Only
        /// the text is stored here.
        /// </summary>
        private string m_MainForm_b3_Width;
        private string m_MainForm_btnSave_Width;
        #endregion
        #region AddFormLocation
        /// <summary>
        /// A second region with the same name as the one above. Both regions are loaded in the same
        /// Location block of LoadString, so splitting them has no effect on loading.
        /// </summary>
        private string m_AddForm_Label_LocationX;
        private string m_AddForm_TextBox_LocationX;
        private string m_AddForm_btnBrowse_Width;
        private string m_AddForm_btnClear_Width;
        #endregion

        #region font_title
        /// <summary>
        /// Holds the text read under the key Font. The matching property returns this string, not a
        /// font object.
        /// </summary>
        private string m_Font;
        #endregion

        #region Misc
        /// <summary>
        /// Message texts and application and registry settings. They come from the same loader as
        /// the interface strings, each under a key equal to the field name without m_.
        /// </summary>
        private string m_NotSetAppText;
        private string m_XmlWarningText;
        private string m_ApplicationName;
        private string m_ApplicationPath;
        /// <summary>
        /// Two path and key pairs: AppRegPath with AppRegKey, and AppRegNamePath with
        /// AppRegNameKey. This class only stores them as text and never opens the registry itself.
        /// </summary>
        private string m_AppRegPath;
        private string m_AppRegKey;
        private string m_AppRegNamePath;
        private string m_AppRegNameKey;
        private string m_AppFrom;
        private string m_ApplicationShortName;
        private string m_IconNo;
        #endregion

        #region AddForm
        /// <summary>
        /// Caption and control texts for AddForm. They are the first group LoadString reads, though
        /// their order has no effect on the result.
        /// </summary>
        private string m_AddForm_Title;
        private string m_AddForm_lblPath;
        private string m_AddForm_lblName;
        private string m_AddForm_lblOpition;
        private string m_AddForm_lblIcon;
        private string m_AddForm_btnBrowse;
        private string m_AddForm_btnClear;
        private string m_AddForm_btnOK;
        private string m_AddForm_btnCancel;
        #endregion

        #region MainForm
        /// <summary>
        /// Item-view titles, warning texts with their shared title, and captions for MainForm's
        /// buttons, tabs and labels.
        /// </summary>
        private string m_MainForm_lblItemViewTitleIcon;
        private string m_MainForm_lblItemViewTitleName;
        private string m_MainForm_lblItemViewTitleEdit;
        private string m_MainForm_lblItemViewTitleSort;

	    /// <summary>
	    /// Warning message texts. Their loader keys are written exactly as these field names,
	    /// spelling included, so the loader's data has to use the same spellings for the keys to
	    /// match.
	    /// </summary>
	    private string m_MainForm_SelectAppWorningText;
	    private string m_MainForm_SaveFailWormingText;
		private string m_MainForm_ResetWorningText;
		private string m_MainForm_FileSelectWorningText;
		private string m_MainForm_SelectWorningTitle;
		private string m_MainForm_ColHeaderName;
		private string m_MainForm_BtnEdit;

		private string m_MainForm_Title;
		private string m_MainForm_btnReset;
		private string m_MainForm_btnExcute;
		private string m_MainForm_btnCancel;
		private string m_MainForm_btnOK;
		private string m_MainForm_lblLanucherTitle;
        private string m_MainForm_tabLauncherPageTitle;
        private string m_MainForm_tabSoundPageTitle;
        private string m_MainForm_tabVersionPageTitle;
        private string m_MainForm_lblSound;
        private string m_MainForm_gpbSoundTitle;
        private string m_MainForm_lblVersion;
        private string m_MainForm_lblCopyright;
        private string m_MainForm_lblCorp;
       
        #endregion
        #endregion
        #region Property

        #region ListView
        /// <summary>
        /// Read-only accessor. Like every property in the class, it returns its backing field as
        /// LoadString left it. Because the constructor always runs LoadString, an instance from
        /// GetInstance has already been filled.
        /// </summary>
        public string ListView_FontSize
        {
            get
            {
                return this.m_ListView_FontSize;
            }
        }

        #endregion
        #region TabControlTitle
        public string TabControlTitle_FontSize
        {
            get
            {
                return this.m_TabControlTitle_FontSize;
            }
        }
        #endregion
        #region MainFormTitle
        public string MainFormTitle_FontSize
        {
            get
            {
                return this.m_MainFormTitle_FontSize;
            }
        }
        #endregion
        #region MainFormColumn
        public string ListViewColumnTitle_FontSize
        {
            get
            {
                return this.m_ListViewColumnTitle_FontSize;
            }
        }
        #endregion
        #region MainFormButtonEdit
        public string ListViewButtonEdit_FontSize
        {
            get
            {
                return this.m_ListViewButtonEdit_FontSize;
            }
        }
        #endregion
        #region MainFormButton
        public string MainFormButton_FontSize
        {
            get
            {
                return this.m_MainFormButton_FontSize;
            }
        }
        #endregion
        #region MainFormLabel
        public string MainFormLabel_FontSize
        {
            get
            {
                return this.m_MainFormLabel_FontSize;
            }
        }
        #endregion
        #region MainFormGroupBox
        public string GroupBoxTitle_FontSize
        {
            get
            {
                return this.m_GroupBoxTitle_FontSize;
            }
        }
        #endregion
        #region MainForm
        public string MainForm_FontSize
        {
            get
            {
                return this.m_MainForm_FontSize;
            }
        }
        #endregion
        #region AddForm
        public string AddForm_FontSize
        {
            get
            {
                return this.m_AddForm_FontSize;
            }
        }
        #endregion
        #region AddFormLabel
        public string AddFormLabel_FontSize
        {
            get
            {
                return m_AddFormLabel_FontSize;
            }
        }
        #endregion
        #region AddFormTextBox
        public string AddFormTextBox_FontSize
        {
            get
            {
                return m_AddFormTextBox_FontSize;
            }
        }
        #endregion
        #region AddFormButton
        public string AddFormButton_FontSize
        {
            get
            {
                return m_AddFormButton_FontSize;
            }
        }
        #endregion
        #region AddFormLocation
        /// <summary>
        /// The position and width properties return text. A caller that places or sizes controls
        /// must convert it, and gets whatever format the loader's data uses.
        /// </summary>
        public string AddForm_pbSonyIcon_LocationX
        {
           get
           {
                return this.m_AddForm_pbSonyIcon_LocationX;
           }
        }
        public string AddForm_rbAppIconSelect_LocationX
        {
            get
            {
                return this.m_AddForm_rbAppIconSelect_LocationX;
            }
        }
        public string AddForm_pbAppIcon_LocationX
        {
            get
            {
                return m_AddForm_pbAppIcon_LocationX;
            }
        }
        #endregion

        #region MainFormLocation
        public string MainForm_b3_Width
        {
            get
            {
                return m_MainForm_b3_Width;
            }
        }
        public string MainForm_btnSave_Width
        {
            get
            {
                return m_MainForm_btnSave_Width;
            }
        }
        #endregion
        #region AddFormLocation
        public string AddForm_Label_LocationX
        {
            get
            {
                return m_AddForm_Label_LocationX;
            }
        }
        public string AddForm_TextBox_LocationX
        {
            get
            {
                return m_AddForm_TextBox_LocationX;
            }
        }
        public string AddForm_btnBrowse_Width
        {
            get
            {
                return m_AddForm_btnBrowse_Width;
            }
        }
        public string AddForm_btnClear_Width
        {
            get
            {
                return m_AddForm_btnClear_Width;
            }
        }
        #endregion

        #region font_title
        /// <summary>
        /// Returns the text loaded under the key Font. The name matches common font types, but the
        /// result is a plain string.
        /// </summary>
        public string Font
        {
            get
            {
                return m_Font;
            }
        }
        #endregion
        #region Misc
        /// <summary>
        /// Accessors for the Misc values. Each returns its stored string unchanged; the application
        /// and registry values are not validated here.
        /// </summary>
        public string NotSetAppText
        {
            get
            {
                return m_NotSetAppText;
            }
        }
        public string XmlWarningText
        {
            get
            {
				return m_XmlWarningText;
            }
        }
        public string ApplicationName
        {
            get
            {
				return m_ApplicationName;
            }
        }
        public string ApplicationPath
        {
            get
            {
				return m_ApplicationPath;
            }
        }
        public string AppRegPath
        {
            get
            {
                return m_AppRegPath;
            }
        }
        public string AppRegKey
        {
            get
            {
                return m_AppRegKey;
            }
        }
        public string AppRegNamePath
        {
            get
            {
                return m_AppRegNamePath;
            }
        }
        public string AppRegNameKey
        {
            get
            {
                return m_AppRegNameKey;
            }
        }
        public string AppFrom
        {
            get
            {
				return m_AppFrom;
            }
        }
        public string ApplicationShortName
        {
            get
            {
				return m_ApplicationShortName;
            }
        }
        public string IconNo
        {
            get
            {
				return m_IconNo;
            }
        }
        #endregion
        #region AddForm
        /// <summary>
        /// AddForm caption accessors. Each returns the text loaded at the start of LoadString.
        /// </summary>
        public string AddForm_Title
        {
            get
            {
                return this.m_AddForm_Title;
            }
        }
        public string AddForm_lblPath
        {
            get
            {
                return this.m_AddForm_lblPath;
            }
        }
        public string AddForm_lblName
        {
            get
            {
                return this.m_AddForm_lblName;
            }
        }
        public string AddForm_lblOpition
        {
            get
            {
                return this.m_AddForm_lblOpition;
            }
        }
        public string AddForm_lblIcon
        {
            get
            {
                return this.m_AddForm_lblIcon;
            }
        }
        public string AddForm_btnBrowse
        {
            get
            {
                return this.m_AddForm_btnBrowse;
            }
        }
        public string AddForm_btnClear
        {
            get
            {
                return this.m_AddForm_btnClear;
            }
        }
        public string AddForm_btnOK
        {
            get
            {
                return this.m_AddForm_btnOK;
            }
        }
        public string AddForm_btnCancel
        {
            get
            {
                return this.m_AddForm_btnCancel;
            }
        }
        #endregion
        #region MainForm
        public string MainForm_lblItemViewTitleIcon
        {
            get
            {
                return this.m_MainForm_lblItemViewTitleIcon;
            }
        }
        public string MainForm_lblItemViewTitleName
        {
            get
            {
                return this.m_MainForm_lblItemViewTitleName;
            }
        }
        public string MainForm_lblItemViewTitleEdit
        {
            get
            {
                return this.m_MainForm_lblItemViewTitleEdit;
            }
        }
        public string MainForm_lblItemViewTitleSort
        {
            get
            {
                return this.m_MainForm_lblItemViewTitleSort;
            }
        }
        /// <summary>
        /// These warning accessors differ from their neighbours only in layout. Each returns its
        /// field as set in the MainForm block of LoadString.
        /// </summary>
        public string MainForm_SelectAppWorningText
        {
          get
          {
			return m_MainForm_SelectAppWorningText;
          }
        }
        public string MainForm_SaveFailWormingText
        {
         get
         {
            return  m_MainForm_SaveFailWormingText;
         }
        }
        public string MainForm_ResetWorningText
        {
         get
         {
			return m_MainForm_ResetWorningText;
         }
        }
        public string MainForm_FileSelectWorningText
        {
        get
        {
			return m_MainForm_FileSelectWorningText;
        }
        }
        public string MainForm_SelectWorningTitle
        {
        get
        {
			return m_MainForm_SelectWorningTitle;
        }
        }
        public string MainForm_BtnEdit
        {
          get
          {
            return m_MainForm_BtnEdit;
          }
        }
        /// <summary>
        /// Accessors for the MainForm title, buttons, tab titles and labels. Each returns text
        /// fixed at construction, so changing the language shown means changing what the loader
        /// reads before the first GetInstance call.
        /// </summary>
        public string MainForm_Title
        {
            get
            {
                return this.m_MainForm_Title;
            }
        }
        public string MainForm_btnReset
        {
            get
            {
                return this.m_MainForm_btnReset;
            }
        }
        public string MainForm_btnExcute
        {
            get
            {
                return this.m_MainForm_btnExcute;
            }
        }
        public string MainForm_btnCancel
        {
            get
            {
                return this.m_MainForm_btnCancel;
            }
        }
        public string MainForm_btnOK
        {
            get
            {
                return this.m_MainForm_btnOK;
            }
        }
        public string MainForm_lblLanucherTitle
        {
            get
            {
                return this.m_MainForm_lblLanucherTitle;
            }
        }
        public string MainForm_tabLauncherPageTitle
        {
           get
           {
             return m_MainForm_tabLauncherPageTitle;
           }
        }
        public string MainForm_tabSoundPageTitle
        {
           get
           {
             return m_MainForm_tabSoundPageTitle;
           }
        }
        public string MainForm_tabVersionPageTitle
        {
          get
          {
            return m_MainForm_tabVersionPageTitle;
          }
        }
        public string MainForm_lblSound
        {
          get
          {
            return m_MainForm_lblSound;
          }
        }
        public string MainForm_gpbSoundTitle
        {
           get
           {
             return m_MainForm_gpbSoundTitle;
           }
        }
        public string MainForm_lblVersion
        {
          get
          {
            return m_MainForm_lblVersion;
          }
        }
        public string MainForm_lblCopyright
        {
           get
           {
             return m_MainForm_lblCopyright;
           }
        }
        public string MainForm_lblCorp
        {
         get
         {
           return m_MainForm_lblCorp;
         }
        }
        #endregion
        #endregion
        #region Method

        /// <summary>
        /// Lock object for the lazy creation in GetInstance. It is static, so every caller locks on
        /// the same object.
        /// </summary>
        private static object m_createLock = new object();
        /// <summary>
        /// The shared instance. It stays null until the first GetInstance call succeeds, and this
        /// class never resets it.
        /// </summary>
        private static StringProvider m_stringProvider;
        
        
        #region Consturction
        /// <summary>
        /// Returns the shared provider and creates it on the first call. The null test runs inside
        /// the lock, so when two threads call at once the second waits, then sees the instance the
        /// first one made. The constructor, with its full LoadString pass, therefore runs once.
        /// </summary>
        public static StringProvider GetInstance()
        {
            lock (m_createLock)
            {
                if (m_stringProvider == null)
                {
                    m_stringProvider = new StringProvider();
                }
            }

            // Returned after the lock is released; by then this call or an earlier one has set the
            // field. If the constructor throws, the exception leaves GetInstance before this line,
            // the field stays null, and the next call tries again.
            return m_stringProvider;
        }
        #endregion
        #region LoadString
        /// <summary>
        /// The loader must be assigned before LoadString runs, since every step of LoadString calls
        /// through m_stringLoader. Swapping these two lines would throw a NullReferenceException on
        /// the first GetString.
        /// </summary>
        private StringProvider()
        {
            m_stringLoader = new StringLoader();
            LoadString();
        }
        /// <summary>
        /// Fills each property's backing field with one GetString call, using a key equal to the
        /// property name; for example, the key AddForm_Title fills m_AddForm_Title. No value is
        /// checked, trimmed or converted. Adding a text needs a field, a read-only property and a
        /// line here with the matching key.
        /// </summary>
        private void LoadString()
        {
            #region AddForm
            // Each assignment depends only on its own key, so the order of lines within and
            // between groups does not change which value lands in which field.
            this.m_AddForm_Title = m_stringLoader.GetString("AddForm_Title");
            this.m_AddForm_lblPath = m_stringLoader.GetString("AddForm_lblPath");
            this.m_AddForm_lblName = m_stringLoader.GetString("AddForm_lblName");
            this.m_AddForm_lblOpition = m_stringLoader.GetString("AddForm_lblOpition");
            this.m_AddForm_lblIcon = m_stringLoader.GetString("AddForm_lblIcon");
            this.m_AddForm_btnBrowse = m_stringLoader.GetString("AddForm_btnBrowse");
            this.m_AddForm_btnClear = m_stringLoader.GetString("AddForm_btnClear");
            this.m_AddForm_btnOK = m_stringLoader.GetString("AddForm_btnOK");
            this.m_AddForm_btnCancel = m_stringLoader.GetString("AddForm_btnCancel");
            #endregion
            #region MainForm
            this.m_MainForm_lblItemViewTitleIcon = m_stringLoader.GetString("MainForm_lblItemViewTitleIcon");
            this.m_MainForm_lblItemViewTitleName = m_stringLoader.GetString("MainForm_lblItemViewTitleName");
            this.m_MainForm_lblItemViewTitleEdit = m_stringLoader.GetString("MainForm_lblItemViewTitleEdit");
            this.m_MainForm_lblItemViewTitleSort = m_stringLoader.GetString("MainForm_lblItemViewTitleSort");
	        // These keys are spelled exactly as their field names. A key that differs by one
	        // letter from the loader's data would fetch a different entry, or none.
	        this.m_MainForm_SelectAppWorningText = m_stringLoader.GetString("MainForm_SelectAppWorningText");
	        this.m_MainForm_SaveFailWormingText = m_stringLoader.GetString("MainForm_SaveFailWormingText");
		    this.m_MainForm_ResetWorningText = m_stringLoader.GetString("MainForm_ResetWorningText");
		    this.m_MainForm_FileSelectWorningText = m_stringLoader.GetString("MainForm_FileSelectWorningText");
		    this.m_MainForm_SelectWorningTitle = m_stringLoader.GetString("MainForm_SelectWorningTitle");
            this.m_MainForm_BtnEdit = m_stringLoader.GetString("MainForm_BtnEdit");

            this.m_MainForm_Title = m_stringLoader.GetString("MainForm_Title");
            this.m_MainForm_btnReset = m_stringLoader.GetString("MainForm_btnReset");
            this.m_MainForm_btnExcute = m_stringLoader.GetString("MainForm_btnExcute");
            this.m_MainForm_btnCancel = m_stringLoader.GetString("MainForm_btnCancel");
            this.m_MainForm_btnOK = m_stringLoader.GetString("MainForm_btnOK");
            this.m_MainForm_lblLanucherTitle = m_stringLoader.GetString("MainForm_lblLanucherTitle");
            this.m_MainForm_tabLauncherPageTitle = m_stringLoader.GetString("MainForm_tabLauncherPageTitle");
            this.m_MainForm_tabSoundPageTitle = m_stringLoader.GetString("MainForm_tabSoundPageTitle");
            this.m_MainForm_tabVersionPageTitle = m_stringLoader.GetString("MainForm_tabVersionPageTitle");
            this.m_MainForm_lblSound = m_stringLoader.GetString("MainForm_lblSound");
            this.m_MainForm_gpbSoundTitle = m_stringLoader.GetString("MainForm_gpbSoundTitle");
            this.m_MainForm_lblVersion = m_stringLoader.GetString("MainForm_lblVersion");
            this.m_MainForm_lblCopyright = m_stringLoader.GetString("MainForm_lblCopyright");
            this.m_MainForm_lblCorp = m_stringLoader.GetString("MainForm_lblCorp");
            #endregion
            #region Misc
            // Misc values. ApplicationShortName is read before ApplicationPath here, unlike the
            // declaration order, which makes no difference because each call is separate.
            this.m_NotSetAppText = m_stringLoader.GetString("NotSetAppText");
            this.m_XmlWarningText = m_stringLoader.GetString("XmlWarningText");
            this.m_ApplicationName = m_stringLoader.GetString("ApplicationName");
            this.m_ApplicationShortName = m_stringLoader.GetString("ApplicationShortName");
            this.m_ApplicationPath = m_stringLoader.GetString("ApplicationPath");
            this.m_AppRegPath=m_stringLoader.GetString("AppRegPath");
            this.m_AppRegKey = m_stringLoader.GetString("AppRegKey");
            this.m_AppRegNamePath = m_stringLoader.GetString("AppRegNamePath"); 
            this.m_AppRegNameKey = m_stringLoader.GetString("AppRegNameKey");
            this.m_AppFrom = m_stringLoader.GetString("AppFrom");
            this.m_IconNo = m_stringLoader.GetString("IconNo");
            #endregion
            #region font title
            // The single Font key, exposed by the Font property.
            this.m_Font = m_stringLoader.GetString("Font");
            #endregion
            #region Location
            // Positions and widths, kept as strings. If the loader returns "120", the property
            // returns the text "120", not the integer 120, and parsing is left to the caller.
            this.m_AddForm_Label_LocationX = m_stringLoader.GetString("AddForm_Label_LocationX");
            this.m_AddForm_TextBox_LocationX = m_stringLoader.GetString("AddForm_TextBox_LocationX");
            this.m_AddForm_btnBrowse_Width = m_stringLoader.GetString("AddForm_btnBrowse_Width");
            this.m_AddForm_btnClear_Width = m_stringLoader.GetString("AddForm_btnClear_Width");
            this.m_MainForm_b3_Width = m_stringLoader.GetString("MainForm_b3_Width");
            this.m_MainForm_btnSave_Width = m_stringLoader.GetString("MainForm_btnSave_Width");
            this.m_AddForm_pbSonyIcon_LocationX = m_stringLoader.GetString("AddForm_pbSonyIcon_LocationX");
            this.m_AddForm_rbAppIconSelect_LocationX = m_stringLoader.GetString("AddForm_rbAppIconSelect_LocationX");
            this.m_AddForm_pbAppIcon_LocationX = m_stringLoader.GetString("AddForm_pbAppIcon_LocationX");
            #endregion
            #region FontSize
            // Font sizes come last. ListView_FontSize is read at the end of this block although
            // its field is declared first, which only matters if the loader itself depends on call
            // order.
            this.m_TabControlTitle_FontSize = m_stringLoader.GetString("TabControlTitle_FontSize");
            this.m_MainFormTitle_FontSize = m_stringLoader.GetString("MainFormTitle_FontSize");
            this.m_ListViewColumnTitle_FontSize=m_stringLoader.GetString("ListViewColumnTitle_FontSize");
            this.m_ListViewButtonEdit_FontSize = m_stringLoader.GetString("ListViewButtonEdit_FontSize");
            this.m_MainFormButton_FontSize = m_stringLoader.GetString("MainFormButton_FontSize");
            this.m_MainFormLabel_FontSize = m_stringLoader.GetString("MainFormLabel_FontSize");
            this.m_GroupBoxTitle_FontSize = m_stringLoader.GetString("GroupBoxTitle_FontSize");
            this.m_MainForm_FontSize = m_stringLoader.GetString("MainForm_FontSize");
            this.m_AddForm_FontSize = m_stringLoader.GetString("AddForm_FontSize");
            this.m_AddFormLabel_FontSize = m_stringLoader.GetString("AddFormLabel_FontSize");
            this.m_AddFormTextBox_FontSize = m_stringLoader.GetString("AddFormTextBox_FontSize");
            this.m_AddFormButton_FontSize = m_stringLoader.GetString("AddFormButton_FontSize");
            this.m_ListView_FontSize = m_stringLoader.GetString("ListView_FontSize");

            #endregion
        }
        #endregion

        #endregion

        #region Reference
        /// <summary>
        /// Created in the constructor and kept for the lifetime of the instance. Within this class
        /// only LoadString calls it, so after construction it is held but no longer used here.
        /// </summary>
        private StringLoader m_stringLoader;
        #endregion
    }
}
