/*
 * Drives the settings window's entry list through its embedded cell controls, its arrow buttons
 * and its mouse drag handlers, and checks after each change that the rows and the form's entry
 * list keep the same order. Helpers find a control by its row's current index and its column:
 * columns 3 and 4 hold the up and down arrows, and column 1 holds no control. Drag tests call the
 * form's private mouse handlers in press, move, release order, because the move sets the drop line
 * that the release then uses.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Xunit;

namespace GalvoMex.Tests
{
    public class ListTests : WindowTest
    {
        /// <summary>
        /// Column 1 of each row shows the entry's strAppDefineName, so the rows and the form's
        /// entry list must name the same entries in the same order.
        /// </summary>
        private static void AssertRowsMatchEntries(MainForm form)
        {
            Assert.Equal(EntryNames(Entries(form)), RowNames(form));
        }

        /// <summary>
        /// Only the first row's up arrow and the last row's down arrow are disabled.
        /// </summary>
        private static void AssertEndArrows(MainForm form)
        {
            int last = List(form).Items.Count - 1;
            for (int row = 0; row <= last; row++)
            {
                Assert.Equal(row != 0, Cell(form, row, 3).Enabled);
                Assert.Equal(row != last, Cell(form, row, 4).Enabled);
            }
        }

        /// <summary>
        /// In these tests, column 3 moves the row up one place and column 4 moves it down one
        /// place.
        /// </summary>
        private static void Arrow(MainForm form, int row, int col)
        {
            ((Button)Cell(form, row, col)).PerformClick();
        }

        private static Rectangle Row(MainForm form, int row)
        {
            return List(form).Items[row].GetBounds(ItemBoundsPortion.Entire);
        }

        /// <summary>
        /// Builds a single left-button event at a fixed x of 100, so only y decides which row is
        /// hit.
        /// </summary>
        private static MouseEventArgs At(int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, 100, y, 0);
        }

        [Fact]
        public void EachRowShowsItsControlsInTheirCells()
        {
            MainForm form = OpenMainForm();
            ListView list = List(form);

            for (int row = 0; row < list.Items.Count; row++)
            {
                int left = 0;
                for (int col = 0; col < 5; col++)
                {
                    Control cell = Cell(form, row, col);
                    // A missing cell gets a centre of (0,0) so that nothing null is dereferenced;
                    // the next assertion decides whether a missing cell is allowed there.
                    Point centre = new Point(cell == null ? 0 : cell.Left + cell.Width / 2, cell == null ? 0 : cell.Top + cell.Height / 2);
                    Assert.Equal(col != 1, cell != null);
                    // left holds the summed widths of the earlier columns. With columns 40 and 120
                    // wide, column 1 spans x from 40 to 160, and its centre must fall strictly
                    // inside that span.
                    Assert.True(cell == null || (Row(form, row).Contains(centre) && centre.X > left && centre.X < left + list.Columns[col].Width));
                    left += list.Columns[col].Width;
                }
            }
            AssertEndArrows(form);
        }

        [Fact]
        public void ArrowsMoveTheRowAndItsEntry()
        {
            MainForm form = OpenMainForm();

            // Up on row 2, then up on the new row 1, lifts Digital TV from index 2 to 0 and pushes
            // Recorded Programs and Online Video down one place each.
            Arrow(form, 2, 3);
            Arrow(form, 1, 3);
            Assert.Equal(new[] { "Digital TV", "Recorded Programs", "Online Video" }, RowNames(form).GetRange(0, 3));
            AssertRowsMatchEntries(form);
            AssertEndArrows(form);

            // Down on row 4 moves Internet below Home Network to index 5; down on row 0 then moves
            // Recorded Programs back under Digital TV.
            Arrow(form, 4, 4);
            Arrow(form, 0, 4);
            Assert.Equal(new[] { "Recorded Programs", "Digital TV" }, RowNames(form).GetRange(0, 2));
            Assert.Equal("Internet", RowNames(form)[5]);
            AssertRowsMatchEntries(form);
            AssertEndArrows(form);
        }

        [Fact]
        public void ClickOnTheDisabledLastDownArrowMovesNothing()
        {
            MainForm form = OpenMainForm();
            ListViewEx list = List(form);
            Control arrow = Cell(form, 5, 4);
            Point centre = new Point(arrow.Width / 2, arrow.Height / 2);
            // The cursor sits at the arrow's centre, so the release point, turned into list
            // coordinates, is the same spot as the press.
            Cursor.Position = arrow.PointToScreen(centre);

            // As Mono hands it on: the press in the arrow's own coordinates, the release in the list's.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // lParam packs y into the high 16 bits and x into the low 16, so the point (10, 5)
            // becomes 0x5000A.
            Action<int, Point> send = (msg, at) => wndProc.Invoke(list, new object[] { Message.Create(list.Handle, msg, IntPtr.Zero, (IntPtr)(at.Y << 16 | at.X)) });
            send(0x0201, centre);
            send(0x0202, list.PointToClient(Cursor.Position));

            Assert.Equal(DefaultNames, RowNames(form));
            AssertRowsMatchEntries(form);
        }

        [Fact]
        public void ControlsFollowTheirRowsWhenTheListScrolls()
        {
            // Ten entries, given show orders 1 to 10.
            StructAppInfo[] apps = new StructAppInfo[10];
            for (int i = 0; i < apps.Length; i++)
            {
                apps[i] = App("App " + i, i + 1);
            }
            Store(apps);
            MainForm form = OpenMainForm();

            // Mono's own scroll bar, moved part of a row down.
            ScrollBar bar = (ScrollBar)typeof(ListView).GetField("v_scroll", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(List(form));
            // Setting the bar 4 pixels past row 1's top leaves a row only partly in view; DoEvents
            // lets the list reposition its controls before they are checked.
            bar.Value = Row(form, 1).Top + 4;
            Application.DoEvents();

            // Row 6's control in column 2 must sit inside that row's bounds after the scroll.
            Assert.True(Row(form, 6).Contains(Cell(form, 6, 2).Bounds));
            foreach (EmbeddedControl embedded in List(form)._embeddedControls)
            {
                // Wholly in view, or put above the list.
                Assert.True(embedded.Control.Top >= 0 || embedded.Control.Bottom <= 0);
            }
        }

        [Fact]
        public void SelectedRowHasTheHighlightColour()
        {
            MainForm form = OpenMainForm();
            Color highlight = Color.FromArgb(MainForm.GetSysRed(), MainForm.GetSysGreen(), MainForm.GetSysBlue());

            // Moving row 0 down puts Recorded Programs at index 1, and only that row should carry
            // the colour built from the system red, green and blue.
            Arrow(form, 0, 4);

            for (int row = 0; row < List(form).Items.Count; row++)
            {
                Assert.Equal(row == 1, List(form).Items[row].BackColor == highlight);
            }
        }

        [Fact]
        public void DragShowsTheLineAndDropsWhereItPoints()
        {
            MainForm form = OpenMainForm();
            ListViewEx list = List(form);
            // Two pixels below row 1's top falls in that row's upper half, so the drop line goes
            // before row 1.
            int y = Row(form, 1).Top + 2;

            // The press on row 5 picks up Home Network.
            Call(form, "ListView_Main_MouseDown", list, At(Row(form, 5).Top + 5));
            Call(form, "ListView_Main_MouseMove", list, At(y));
            // LineBefore 1 with LineAfter -1 means the line is shown above row 1 only.
            Assert.Equal(1, list.LineBefore);
            Assert.Equal(-1, list.LineAfter);
            Call(form, "ListView_Main_MouseUp", list, At(y));

            // Home Network, taken from the bottom, is inserted at index 1.
            Assert.Equal(new[] { "Recorded Programs", "Home Network", "Online Video" }, RowNames(form).GetRange(0, 3));
            // The release clears the drop line.
            Assert.Equal(-1, list.LineBefore);
            AssertRowsMatchEntries(form);
            AssertEndArrows(form);
        }

        [Fact]
        public void ReleaseOutsideTheListDropsAtTheLastPlaceSeen()
        {
            MainForm form = OpenMainForm();
            ListViewEx list = List(form);

            Call(form, "ListView_Main_MouseDown", list, At(Row(form, 0).Top + 5));
            // Two pixels above row 3's bottom falls in its lower half, so the last place seen is
            // after Analog TV.
            Call(form, "ListView_Main_MouseMove", list, At(Row(form, 3).Bottom - 2));

            // The hook reports moves too: one with the button still held (Mono's own button state) drops nothing.
            FieldInfo buttons = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("MouseState", BindingFlags.NonPublic | BindingFlags.Static);
            Message move = Message.Create(IntPtr.Zero, 0x0200, (IntPtr)1, IntPtr.Zero);
            // The static button state is reset in finally so that later tests do not start with
            // the left button held.
            buttons.SetValue(null, MouseButtons.Left);
            try
            {
                Get<UserActivityHook>(form, "m_userActivityHook").PreFilterMessage(ref move);
            }
            finally
            {
                buttons.SetValue(null, MouseButtons.None);
            }
            Assert.Equal(DefaultNames, RowNames(form));

            // This release goes straight to the hook rather than to the list, and it still ends
            // the drag.
            Message release = Message.Create(IntPtr.Zero, 0x0202, IntPtr.Zero, IntPtr.Zero);
            Get<UserActivityHook>(form, "m_userActivityHook").PreFilterMessage(ref release);

            // Once Recorded Programs leaves index 0, Analog TV sits at index 2, so a drop after it
            // gives index 3.
            Assert.Equal("Recorded Programs", RowNames(form)[3]);
            AssertRowsMatchEntries(form);
            AssertEndArrows(form);
        }

        [Theory]
        [InlineData(-1, 2)]
        [InlineData(0, 3)]
        public void DropSideFollowsTheRowsMidpoint(int fromMiddle, int landsAt)
        {
            MainForm form = OpenMainForm();
            ListViewEx list = List(form);
            // One pixel above row 3's middle drops before Analog TV, giving index 2; exactly at
            // the middle counts as the lower half, giving index 3.
            int y = Row(form, 3).Top + Row(form, 3).Height / 2 + fromMiddle;

            Call(form, "ListView_Main_MouseDown", list, At(Row(form, 0).Top + 5));
            Call(form, "ListView_Main_MouseMove", list, At(y));
            Call(form, "ListView_Main_MouseUp", list, At(y));

            Assert.Equal(landsAt, RowNames(form).IndexOf("Recorded Programs"));
            AssertRowsMatchEntries(form);
        }
    }
}
