using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GalvoMex
{
    /// <summary>
    /// A control that ListViewEx holds over a cell: Column and Row as it was added, and Item, the
    /// row's ListViewItem, which the control follows when rows move.
    /// </summary>
    public class EmbeddedControl
    {
        public Control Control;
        public int Column;
        public int Row;
        public ListViewItem Item;
    }

    /// <summary>
    /// A details ListView that holds controls over its cells and, while a row is dragged, shows an
    /// insertion line at the top of row LineBefore or at the bottom of row LineAfter (-1 for none).
    /// </summary>
    public class ListViewEx : ListView
    {
        private const int WM_PAINT = 0x000F;

        public ArrayList _embeddedControls = new ArrayList();

        private int m_iLineBefore = -1;
        private int m_iLineAfter = -1;
        /// <summary>
        /// Mono's control that draws the rows; null on Windows.
        /// </summary>
        private Control m_rows;

        public int LineBefore
        {
            get { return m_iLineBefore; }
            set { m_iLineBefore = value; }
        }

        public int LineAfter
        {
            get { return m_iLineAfter; }
            set { m_iLineAfter = value; }
        }

        public ListViewEx()
        {
            // Mono draws the rows in a control of its own and scrolls them with scroll bars of its
            // own, none of which raises anything on the ListView: the line is drawn when that
            // control paints, and the embedded controls follow the scroll bars. Windows has no
            // such fields; there WndProc does both when the list paints.
            m_rows = MonoListViewPart("item_control");
            if (m_rows != null)
            {
                m_rows.Paint += delegate(object sender, PaintEventArgs e) { DrawInsertionLine(e.Graphics, m_rows.Location); };
            }
            foreach (string strName in new string[] { "v_scroll", "h_scroll" })
            {
                ScrollBar scrollBar = (ScrollBar)MonoListViewPart(strName);
                if (scrollBar != null)
                {
                    scrollBar.ValueChanged += delegate { PlaceControls(); };
                }
            }
        }

        private Control MonoListViewPart(string strName)
        {
            FieldInfo field = typeof(ListView).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? null : (Control)field.GetValue(this);
        }

        public void AddEmbeddedControl(Control c, int col, int row)
        {
            EmbeddedControl embedded = new EmbeddedControl();
            embedded.Control = c;
            embedded.Column = col;
            embedded.Row = row;
            embedded.Item = Items[row];
            _embeddedControls.Add(embedded);

            Controls.Add(c);
            c.BringToFront();
            PlaceControls();
        }

        public void RemoveEmbeddedControl()
        {
            foreach (EmbeddedControl embedded in _embeddedControls)
            {
                Controls.Remove(embedded.Control);
            }
        }

        /// <summary>
        /// Mono numbers the rows (ListViewItem.Index) only when it lays them out, which
        /// BeginUpdate holds off, and MainForm reads those numbers while it moves rows between
        /// BeginUpdate and EndUpdate; so under Mono the list is not held.
        /// </summary>
        public new void BeginUpdate()
        {
            if (m_rows == null)
            {
                base.BeginUpdate();
            }
        }

        public new void EndUpdate()
        {
            if (m_rows == null)
            {
                base.EndUpdate();
            }
            PlaceControls();
        }

        /// <summary>
        /// Mono hands a press on a disabled embedded control (an end arrow) to the list in that
        /// control's own coordinates, so under Mono the list takes the press where the pointer is.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (m_rows != null)
            {
                Point p = PointToClient(MousePosition);
                e = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Centres each embedded control in its cell of the row its item is now in.
        /// </summary>
        private void PlaceControls()
        {
            foreach (EmbeddedControl embedded in _embeddedControls)
            {
                if (embedded.Item.ListView != this)
                {
                    continue;
                }
                Rectangle rc = embedded.Item.GetBounds(ItemBoundsPortion.Entire);
                int x = rc.Left;
                for (int i = 0; i < embedded.Column; i++)
                {
                    x += Columns[i].Width;
                }
                Size size = embedded.Control.Size;
                Point location = new Point(x + (Columns[embedded.Column].Width - size.Width) / 2, rc.Top + (rc.Height - size.Height) / 2);
                // A cell out of view puts its control above the list, where it is not seen (a
                // control hidden and shown again would stay under Mono's rows).
                if (!(m_rows != null ? m_rows.Bounds : ClientRectangle).Contains(new Rectangle(location, size)))
                {
                    location.Y = -size.Height;
                }
                embedded.Control.Location = location;
            }
        }

        /// <summary>
        /// Draws the insertion line on g, whose origin lies at offset in the list.
        /// </summary>
        private void DrawInsertionLine(Graphics g, Point offset)
        {
            int y;
            if (m_iLineBefore >= 0 && m_iLineBefore < Items.Count)
            {
                y = Items[m_iLineBefore].GetBounds(ItemBoundsPortion.Entire).Top;
            }
            else if (m_iLineAfter >= 0 && m_iLineAfter < Items.Count)
            {
                y = Items[m_iLineAfter].GetBounds(ItemBoundsPortion.Entire).Bottom - 2;
            }
            else
            {
                return;
            }
            g.FillRectangle(Brushes.Black, -offset.X, y - offset.Y, ClientSize.Width, 2);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                PlaceControls();
                using (Graphics g = CreateGraphics())
                {
                    DrawInsertionLine(g, Point.Empty);
                }
            }
        }
    }
}
