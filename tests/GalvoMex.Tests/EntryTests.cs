/*
 * Checks how MainForm loads, reorders, resets and saves the launcher entries held by Cregeditry,
 * including the defaults from DefaultApps.xml and the sound state. Cases seed entries with Store,
 * open a form and press its buttons. They then compare the rows with Entries and with what Stored
 * returns. AnswerMessageBox is called before an action that raises a message box and collects what
 * was shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GalvoMex.LocalizationClass;
using Xunit;

namespace GalvoMex.Tests
{
    public class EntryTests : WindowTest
    {
        private static readonly string ExistingFile = typeof(MainForm).Assembly.Location;

        [Fact]
        public void StartShowsStoredEntriesInShowOrder()
        {
            string longName = "A display name far too long for the name column";
            StructAppInfo own = App("Own", 3, ExistingFile, 1);
            StructAppInfo wide = App(longName, 1);
            // Stored out of order: show orders 1, 2 and 3 put wide first, then Second, then Own,
            // because the loaded list is sorted.
            Store(App("Second", 2), own, wide);

            MainForm form = OpenMainForm();

            Assert.Equal(new[] { "Second", "Own" }, RowNames(form).GetRange(1, 2));
            // The row shortens the long name with an ellipsis while the entry keeps it whole.
            Assert.StartsWith("A display", RowNames(form)[0]);
            Assert.EndsWith("...", RowNames(form)[0]);
            Assert.Equal(longName, Entries(form)[0].strAppDefineName);
            Assert.Same(Entries(form)[2].smallIcon, ((PictureBox)Cell(form, 2, 0)).Image);
        }

        [Fact]
        public void FirstStartShowsTheDefaults()
        {
            MainForm form = OpenMainForm();

            Assert.Equal(DefaultNames, RowNames(form));
            // resetApp numbers the defaults in file order as list count plus one: the first App
            // element gets 0 + 1 = 1, the sixth gets 6.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, Entries(form).ConvertAll(app => app.iAppShowOrder));
        }

        [Fact]
        public void UnreadableDefaultsWarnAndLeaveTheListEmpty()
        {
            string defaults = Path.Combine(Application.StartupPath, "DefaultApps.xml");
            // Without the file, XmlDocument.Load throws, so resetApp shows its warning once and
            // leaves no rows.
            File.Move(defaults, defaults + ".away");
            try
            {
                List<string> shown = AnswerMessageBox(DialogResult.OK);
                MainForm form = OpenMainForm();

                Assert.Single(shown);
                Assert.Empty(RowNames(form));

                // Once the defaults can be read again, Reset brings them and they can be moved and saved.
                File.Move(defaults + ".away", defaults);
                AnswerMessageBox(DialogResult.OK);
                // Reset asks first, and the queued OK answers it; row 0's column-4 button then
                // reorders the rows before saving.
                Click(form, "btnReset");
                ((Button)Cell(form, 0, 4)).PerformClick();
                Click(form, "btnSave");

                Assert.Equal(new[] { "Online Video", "Recorded Programs" }, EntryNames(Stored()).GetRange(0, 2));
            }
            finally
            {
                // Puts the file back if an assertion failed before it was moved back, so later
                // cases still find the defaults.
                if (File.Exists(defaults + ".away"))
                {
                    File.Move(defaults + ".away", defaults);
                }
            }
        }

        [Fact]
        public void SaveStoresTheShownOrder()
        {
            MainForm form = OpenMainForm();
            ((Button)Cell(form, 0, 4)).PerformClick();
            // After the column-4 button on row 0, the saved show orders still run 1 to 6: they
            // follow the new row positions.
            Click(form, "btnSave");

            List<StructAppInfo> stored = Stored();
            Assert.Equal(new[] { "Online Video", "Recorded Programs" }, EntryNames(stored).GetRange(0, 2));
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, stored.ConvertAll(app => app.iAppShowOrder));
            Assert.Equal(EntryNames(stored), RowNames(OpenMainForm()));
        }

        [Fact]
        public void OkSavesAndCloses()
        {
            MainForm form = OpenMainForm();
            ((Button)Cell(form, 0, 4)).PerformClick();
            Click(form, "btnCommonOK");

            // The form is disposed, and the stored first entry reflects the reorder.
            Assert.True(form.IsDisposed);
            Assert.Equal("Online Video", Stored()[0].strAppDefineName);
        }

        [Fact]
        public void CancelClosesWithoutSaving()
        {
            MainForm form = OpenMainForm();
            ((Button)Cell(form, 0, 4)).PerformClick();
            Click(form, "btnCommonCancel");

            Assert.True(form.IsDisposed);
            // Nothing was written, so the new form falls back to the defaults again.
            Assert.Equal(DefaultNames, RowNames(OpenMainForm()));
        }

        [Theory]
        [InlineData(DialogResult.OK)]
        [InlineData(DialogResult.Cancel)]
        public void ResetAsksThenBringsBackTheDefaults(DialogResult answer)
        {
            Store(App("Mine", 1), App("Yours", 2));
            MainForm form = OpenMainForm();

            List<string> asked = AnswerMessageBox(answer);
            Click(form, "btnReset");

            Assert.Single(asked);
            if (answer == DialogResult.OK)
            {
                Assert.Equal(DefaultNames, RowNames(form));
                // Four embedded controls per default row, and none left from the two replaced
                // rows, which would add eight more.
                Assert.Equal(DefaultNames.Length * 4, List(form)._embeddedControls.Count);
                Click(form, "btnSave");
                Assert.Equal(DefaultNames, EntryNames(Stored()));
            }
            else
            {
                // Cancel on the question keeps the stored entries.
                Assert.Equal(new[] { "Mine", "Yours" }, RowNames(form));
            }
        }

        [Fact]
        public void SoundBoxShowsTheInverseOfTheStoredState()
        {
            MainForm form = OpenMainForm();
            CheckBox box = Get<CheckBox>(form, "checkBox1");
            // With nothing stored, GetVolState is false, so the box starts checked.
            Assert.True(box.Checked);

            box.Checked = false;
            // Setting Checked does not raise Click, so the handler is called directly.
            Call(form, "checkBox1_Click", box, EventArgs.Empty);
            Click(form, "btnCommonOK");

            Assert.True(new Cregeditry().GetVolState());
            Assert.False(Get<CheckBox>(OpenMainForm(), "checkBox1").Checked);
        }

        [Fact]
        public void FailedSaveShowsTheMessageAndKeepsTheSound()
        {
            MainForm form = OpenMainForm();
            Get<CheckBox>(form, "checkBox1").Checked = false;
            Call(form, "checkBox1_Click", Get<CheckBox>(form, "checkBox1"), EventArgs.Empty);
            // Mono keeps a key as a folder: a file where the first entry's folder goes makes the
            // write fail.
            string key = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "registry", "CurrentUser",
                StringProvider.GetInstance().AppRegPath.ToLowerInvariant().Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(key);
            // A file named 1 where SaveApp creates the first entry's subkey makes CreateSubKey
            // throw, so SaveApp returns false.
            File.WriteAllText(Path.Combine(key, "1"), "");

            List<string> shown = AnswerMessageBox(DialogResult.OK);
            Click(form, "btnSave");

            Assert.Equal(new[] { StringProvider.GetInstance().MainForm_SelectWorningTitle }, shown);
            // The only message is the warning title, and the sound state was not written after the
            // failed save.
            Assert.False(new Cregeditry().GetVolState());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OwnIconComesBackFromItsProgram(bool exists)
        {
            // Stored reads the entry back, so smallIcon comes only from the path: a 32 by 32
            // bitmap when the file exists, null when it does not.
            Store(App("Own", 1, exists ? ExistingFile : ExistingFile + ".gone", 1));

            StructAppInfo app = Stored()[0];

            Assert.Equal(exists, app.smallIcon != null);
            if (exists)
            {
                Assert.Equal(new Size(32, 32), app.smallIcon.Size);
            }
        }
    }
}
