/*
 * Drives MainForm's Edit dialog and ChangeIconForm as a user would, then checks the rows, the
 * in-memory entries and what Save writes. Each dialog handler is registered with WhenShown before
 * the button that opens that dialog is pressed, and clicks inside the handler close the dialog
 * again. Other cases show ChangeIconForm on its own to check which choice it keeps and when it
 * offers the program's own icon.
 */
using System.Windows.Forms;

using Xunit;

namespace GalvoMex.Tests
{
    public class EditTests : WindowTest
    {
        private static readonly string ExistingFile = typeof(MainForm).Assembly.Location;

        /// <summary>
        /// Presses Edit on the row and, once the dialog shows, runs edit on it.
        /// </summary>
        private static void EditRow(MainForm form, int row, System.Action<ModifyAppForm> edit)
        {
            // Registered before the press so the handler is ready when the dialog opens; column 2
            // of each row holds the Edit button.
            WhenShown(edit);
            ((Button)Cell(form, row, 2)).PerformClick();
        }

        /// <summary>
        /// Presses Change icon on the dialog, picks choice in the icon dialog and presses OK on both.
        /// </summary>
        private static void ChooseIcon(ModifyAppForm dialog, int choice)
        {
            // The icon dialog opens from inside the edit dialog, so its handler is registered
            // first; the choice is made by checking m_rbIcons directly.
            WhenShown<ChangeIconForm>(icons =>
            {
                Get<RadioButton[]>(icons, "m_rbIcons")[choice].Checked = true;
                Click(icons, "btnOk");
            });
            Click(dialog, "btnChangeIcon");
            Click(dialog, "btnOk");
        }

        [Fact]
        public void EditOkUpdatesTheRowAndTheStoredEntry()
        {
            MainForm form = OpenMainForm();
            string shown = null;

            EditRow(form, 1, dialog =>
            {
                // Records the label, exe path and display name the dialog opened with, for the
                // first assertion.
                shown = string.Join("|", Get<Label>(dialog, "AppName").Text, Get<TextBox>(dialog, "tbExePath").Text, Get<TextBox>(dialog, "tbDisplayName").Text);
                Get<TextBox>(dialog, "tbDisplayName").Text = "Videos to watch on a long holiday weekend";
                Get<TextBox>(dialog, "tbOptionStart").Text = "-full";
                Click(dialog, "btnOk");
            });

            Assert.Equal("Online Video|C:\\Program Files\\Launcher\\OnlineVideo.exe|Online Video", shown);
            // The long display name is shortened with an ellipsis in the row, yet Save stores it
            // whole.
            Assert.StartsWith("Videos to", RowNames(form)[1]);
            Assert.EndsWith("...", RowNames(form)[1]);
            Click(form, "btnSave");
            StructAppInfo stored = Stored()[1];
            Assert.Equal("Videos to watch on a long holiday weekend", stored.strAppDefineName);
            Assert.Equal("-full", stored.strOptionStart);
        }

        [Fact]
        public void EditCancelChangesNothing()
        {
            MainForm form = OpenMainForm();
            EditRow(form, 1, dialog =>
            {
                Get<TextBox>(dialog, "tbDisplayName").Text = "Changed";
                Click(dialog, "btnCancel");
            });
            // Opening row 2 after cancelling on row 1 shows that the typed "Changed" went nowhere:
            // the dialog opens on row 2's own name.
            string shownNext = null;
            EditRow(form, 2, dialog =>
            {
                shownNext = Get<TextBox>(dialog, "tbDisplayName").Text;
                Click(dialog, "btnCancel");
            });

            Assert.Equal(DefaultNames, RowNames(form));
            Assert.Equal(DefaultNames, EntryNames(Entries(form)));
            Assert.Equal("Digital TV", shownNext);
        }

        [Fact]
        public void BundledIconChoiceShowsInTheRow()
        {
            MainForm form = OpenMainForm();

            EditRow(form, 0, dialog => ChooseIcon(dialog, 3));

            // Choice 3 is a bundled icon, so the entry shows iIconNo rather than its program's own
            // icon.
            Assert.Equal(0, Entries(form)[0].iIconFlag);
            Assert.Equal(3, Entries(form)[0].iIconNo);
            Assert.NotNull(((PictureBox)Cell(form, 0, 0)).Image);
        }

        [Fact]
        public void OwnIconChoiceShowsInTheRowAndIsKept()
        {
            // ExistingFile is the program's own assembly, so choice 0 is enabled for this entry.
            Store(App("Own", 1, ExistingFile));
            MainForm form = OpenMainForm();

            EditRow(form, 0, dialog => ChooseIcon(dialog, 0));
            Click(form, "btnSave");

            Assert.Equal(1, Entries(form)[0].iIconFlag);
            // The row shows the entry's own bitmap object; the second MainForm reads the saved
            // entry back, so its bitmap is built anew from ExistingFile.
            Assert.Same(Entries(form)[0].smallIcon, ((PictureBox)Cell(form, 0, 0)).Image);
            MainForm next = OpenMainForm();
            Assert.NotNull(Entries(next)[0].smallIcon);
            Assert.Same(Entries(next)[0].smallIcon, ((PictureBox)Cell(next, 0, 0)).Image);
        }

        [Fact]
        public void EditOkOnAnEntryWhoseProgramIsGoneKeepsItWithoutIcon()
        {
            // The path does not exist, so ReadApp leaves smallIcon null; the row still shows an
            // image, and the entry keeps iIconFlag 1 after OK.
            Store(App("Gone", 1, ExistingFile + ".gone", 1));
            MainForm form = OpenMainForm();

            EditRow(form, 0, dialog =>
            {
                Get<TextBox>(dialog, "tbDisplayName").Text = "Renamed";
                Click(dialog, "btnOk");
            });

            Assert.Equal("Renamed", RowNames(form)[0]);
            Assert.NotNull(((PictureBox)Cell(form, 0, 0)).Image);
            Assert.Equal(1, Entries(form)[0].iIconFlag);
            Assert.Null(Entries(form)[0].smallIcon);
        }

        [Theory]
        [InlineData("btnOk", 5)]
        [InlineData("btnCancel", 4)]
        public void IconDialogKeepsTheChoiceOnlyOnOk(string button, int result)
        {
            // Opens on choice 2 with 4 as the value to restore, then checks 5: OK keeps 5, and
            // Cancel gives back 4, not the 2 it opened on.
            using (ChangeIconForm icons = new ChangeIconForm())
            {
                icons.StrAppPath = ExistingFile;
                icons.CurSelIconNo = 2;
                icons.OldSelIconNo = 4;
                bool openedOnCurrent = false;
                WhenShown<ChangeIconForm>(shown =>
                {
                    openedOnCurrent = Get<RadioButton[]>(shown, "m_rbIcons")[2].Checked;
                    Get<RadioButton[]>(shown, "m_rbIcons")[5].Checked = true;
                    Click(shown, button);
                });
                icons.ShowDialog();

                Assert.True(openedOnCurrent);
                Assert.Equal(result, icons.CurSelIconNo);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OwnIconIsOfferedOnlyWhereTheProgramExists(bool exists)
        {
            using (ChangeIconForm icons = new ChangeIconForm())
            {
                icons.StrAppPath = exists ? ExistingFile : ExistingFile + ".gone";
                // Choice 1 is checked so the dialog opens on a bundled icon either way; own is
                // kept so it can be read after the dialog closes.
                icons.CurSelIconNo = 1;
                RadioButton own = null;
                WhenShown<ChangeIconForm>(shown =>
                {
                    own = Get<RadioButton[]>(shown, "m_rbIcons")[0];
                    Click(shown, "btnCancel");
                });
                icons.ShowDialog();

                Assert.Equal(exists, own.Enabled);
                Assert.Equal(exists, own.Image != null);
            }
        }
    }
}
