/*
 * Checks that the settings window takes its title, tab, button and label captions from the string
 * table. Also checks that StringLoader picks its region string from the current culture: "US" for
 * en-US, "UK" for en-GB, and none for the other cultures tried. Under every culture tried, the
 * title lookup still returns the same text.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using GalvoMex.LocalizationClass;
using Xunit;

namespace GalvoMex.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void WindowShowsCaptionsFromStringTable()
        {
            MainForm form = OpenMainForm();

            TabControl tabs = Get<TabControl>(form, "tabControl");
            Assert.Equal("Launcher Settings", form.Text);
            Assert.Equal(new[] { "Launcher", "Sound", "Version" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });
            Assert.Equal("Save", Get<Button>(form, "btnSave").Text);
            Assert.Equal("Play the launcher's sounds", Get<Label>(form, "label3").Text);
            Assert.Equal("Version 1.0", Get<Label>(form, "label9").Text);
        }

        [Theory]
        [InlineData("en-US", "US")]
        [InlineData("en-GB", "UK")]
        [InlineData("en-AU", "")]
        [InlineData("ja-JP", "")]
        public void StringTableIsChosenByRegion(string culture, string table)
        {
            // The thread's culture is saved here and restored in finally, so later tests run under
            // the culture they started with.
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            try
            {
                StringLoader loader = new StringLoader();
                Assert.Equal(table, loader.GetCurrentRegionString());
                Assert.Equal("Launcher Settings", loader.GetString("MainForm_Title"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }
    }
}
