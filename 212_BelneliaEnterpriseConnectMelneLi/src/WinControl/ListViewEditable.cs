/*
 * A ListView that finds which column a double-click hit, using the native column display order,
 * and raises SubItemClicked for it. It also places a caller-supplied control over a subitem for
 * in-place editing. StartEditing places that control and hooks its Leave and KeyPress events.
 * Enter or leaving the control commits through EndEditing, which writes the text back and raises
 * ItemChanged, and Escape cancels. While an edit is open, scrolling, resizing and some
 * notifications move focus to the list, which fires the editor's Leave and so commits the edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl
{
    public class MelneLioListView2 : ListView
    {
        private const int LV_MSG_FIRST = 0x1000;
        /// <summary>
        /// LVM_GETCOLUMNORDERARRAY, which fills an array with column indices in display order.
        /// </summary>
        private const int LV_MSG_GETCOLUMNORDERARRAY = LV_MSG_FIRST + 59;

        private ListViewItem selectedItem;
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wPar, IntPtr lPar);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int len, ref int[] order);

        const int WM_HSCROLL = 0x0114;
        const int WM_VSCROLL = 0x0115;
        const int WM_SIZE = 0x0005;
        const int WM_NOTIFY = 0x4E;
        /// <summary>
        /// Notification codes compared with WCode in WndProc.
        /// </summary>
        const int NTF_FIRST = 0 - 300;
        const int NTF_BEGINDRAG = NTF_FIRST - 10;
        const int NTF_ITEMCHANGINGA = NTF_FIRST - 0;
        const int NTF_ITEMCHANGINGW = NTF_FIRST - 20;

        /// <summary>
        /// Read from the WM_NOTIFY LParam; only WCode is used.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct WMHeader
        {
            public Int32 IdFrom;
            public IntPtr HFrom;
            public Int32 WCode;
        };

        public event SubItemClickEventHandler SubItemClicked;
        /// <summary>
        /// True from StartEditing until EndEditing; WndProc checks it.
        /// </summary>
        private bool inEditing;

        private Control editingControl;
        private ListViewItem editingItem;
        /// <summary>
        /// Column index being edited, or -1 after EndEditing.
        /// </summary>
        private int editingSubItem;

        protected virtual void OnItemChanged(object sender, EventArgs e)
        {
            if (ItemChanged != null)
                ItemChanged(sender, e);
        }

        public event EventHandler ItemChanged;

        public MelneLioListView2()
        {
            InitializeComponent();
        }

        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Returns column indices in display order, or null when the message returns zero.
        /// </summary>
        int[] GetColumnOrderArray()
        {
            // 1) Allocate memory for the array
            IntPtr lpData = System.Runtime.InteropServices.Marshal.AllocHGlobal(
                System.Runtime.InteropServices.Marshal.SizeOf(typeof(int)) *
                this.Columns.Count);

            // 2) Call LVM_GetColumnOrderArray message 
            //    wParam - count of items in the array
            //    lParam - pointer to allocated memory
            IntPtr retval = SendMessage(this.Handle, LV_MSG_GETCOLUMNORDERARRAY,
                new IntPtr(this.Columns.Count),   // wPar
                lpData);                          // lPar

            // 3) Create an array to store the indices
            int[] order = null;

            // 4) Copy order array from unmanaged memory
            //    when message returns true 
            if (retval.ToInt32() != 0)
            {
                order = new int[this.Columns.Count];
                System.Runtime.InteropServices.Marshal.Copy(lpData,
                    order, 0, this.Columns.Count);
            }

            // 5) Free allocated memory
            System.Runtime.InteropServices.Marshal.FreeHGlobal(lpData);

            return order;
        }

        /// <summary>
        /// Returns the column at x by walking from the item's left edge through the columns in
        /// display order. With widths 50, 80, 60 for columns 0–2, order [2,0,1] and x 100, column 2
        /// covers 0–60 and column 0 covers 60–110, so the result is 0. It returns -1 when no item
        /// is hit or x lies past the last column.
        /// </summary>
        private int GetSubItemBy(int x, int y, out ListViewItem subItem)
        {
            int colIndex = -1;
            subItem = GetItemAt(x, y);

            if (subItem != null)
            {
                int[] columnOrd = this.GetColumnOrderArray();
                Rectangle subItemRect = subItem.GetBounds(
                    ItemBoundsPortion.Entire);
                int subItemX = subItemRect.Left;

                for (int j = 0; j < columnOrd.Length; j++)
                {
                    ColumnHeader col = this.Columns[columnOrd[j]];
                    if (x < subItemX + col.Width)
                    {
                        colIndex = col.Index;
                        break;
                    }
                    subItemX += col.Width;
                }
            }

            return colIndex;
        }

        protected override void WndProc(ref Message msg)
        {
            switch (msg.Msg)
            {
                case WM_HSCROLL:
                case WM_VSCROLL:
                case WM_SIZE:
                    // Moving focus to the list fires the editing control's Leave, which commits
                    // the edit before the layout changes.
                    if (inEditing)
                    {
                        this.Focus();
                    }
                    break;
                case WM_NOTIFY:
                    // Each WM_NOTIFY header is read to check its code against the three constants.
                    WMHeader subclass = (WMHeader)System.Runtime.InteropServices.Marshal.PtrToStructure(msg.LParam, typeof(WMHeader));
                    if (subclass.WCode == NTF_BEGINDRAG || subclass.WCode == NTF_ITEMCHANGINGA || subclass.WCode == NTF_ITEMCHANGINGW)
                    {
                        if (inEditing)
                        {
                            this.Focus();
                        }
                    }
                    break;
            }

            base.WndProc(ref msg);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            
            // Uses the current cursor position, because plain EventArgs carry no coordinates.
            Point mousePos = this.PointToClient(Cursor.Position);
            // The hit item is stored in selectedItem and passed to SubItemClicked.
            int subItemIndex = GetSubItemBy(mousePos.X, mousePos.Y, out this.selectedItem);

            if (subItemIndex >= 0 && SubItemClicked != null)
                SubItemClicked(this, new SubItemClickEventArgs(this.selectedItem, subItemIndex));
        }

        /// <summary>
        /// Column 0 uses the label bounds, which leave out the icon. Other columns start at the
        /// item's left edge and add the widths of the columns displayed before them. A subItem at
        /// or past the column count throws.
        /// </summary>
        private Rectangle GetSubItemArea(ListViewItem item, int subItem)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            int[] order = this.GetColumnOrderArray();

            Rectangle subItemRect = Rectangle.Empty;

            if (order.Length <= subItem)
                throw new IndexOutOfRangeException("subItem");

            Rectangle bounds = item.GetBounds(
            ItemBoundsPortion.Label);

            int subItemX = bounds.Left;

            if (subItem == 0)
            {
                subItemRect = bounds;
            }
            else
            {
                subItemX = item.GetBounds(ItemBoundsPortion.Entire).Left;
                // Adds up the widths of the columns shown before the target. With the widths and
                // order from GetSubItemBy, column 1 starts at 60+50 = 110 and is 80 wide.
                int j=0;
                for (; j < order.Length; j++)
                {
                    ColumnHeader col = this.Columns[order[j]];
                    if (col.Index == subItem)
                        break;
                    subItemX += col.Width;
                }
                subItemRect = new Rectangle(subItemX, bounds.Top,
                   this.Columns[order[j]].Width, bounds.Height);
            }

            return subItemRect;
        }

        public void StartEditing(Control editingControl,
            ListViewItem lvi, int subItem)
        {
            // The rectangle is in the list's client coordinates.
            Rectangle rc = this.GetSubItemArea(lvi, subItem);

            // The wordwrap property of the textbox will move the text to the next line if the width is too small.
            if (rc.X < 0) { rc.Width += rc.X; rc.X = 0; }
            // Clips the width so the control ends at the list's width.
            if (rc.X + rc.Width > this.Width) { rc.Width = this.Width - rc.Left; }
            
            // Moves the rectangle into the list's parent coordinates.
            rc.Offset(this.Left, this.Top);

            Point pt1 = new Point(0, 0);
            Point pt2 = this.Parent.PointToScreen(pt1);
            Point pt3 = editingControl.Parent.PointToScreen(pt1);
            // The difference between the two parents' screen origins moves the rectangle into the
            // editing control's parent coordinates; this needs both parents to be non-null.
            rc.Offset(pt2.X - pt3.X, pt2.Y - pt3.Y);

            editingControl.Bounds = rc;
            editingControl.Text = lvi.SubItems[subItem].Text;
            editingControl.Visible = true;
            editingControl.BringToFront();
            editingControl.Focus();

            this.editingControl = editingControl;
            // These handlers are removed again in EndEditing.
            this.editingControl.Leave += new EventHandler(editingControl_Leave);
            this.editingControl.KeyPress += new KeyPressEventHandler(editingControl_KeyPress);
            this.editingItem = lvi;
            this.editingSubItem = subItem;

            this.inEditing = true;
        }

        public void EndEditing(bool AcceptChanges)
        {
            // Returns with nothing done when no edit is open.
            if (editingControl == null || editingItem == null || editingItem.SubItems[editingSubItem] == null)
                return;

            if (AcceptChanges)
            {
                // The text is written and ItemChanged raised (with null args) only when the text
                // has changed.
                if (editingItem.SubItems[editingSubItem].Text != editingControl.Text)
                {
                    editingItem.SubItems[editingSubItem].Text = editingControl.Text;
                    OnItemChanged(this, null);
                }
            }
            else
                editingControl.Text = editingItem.SubItems[editingSubItem].Text;

            // Removing with a new delegate works because delegates compare equal when their target
            // and method match.
            editingControl.Leave -= new EventHandler(editingControl_Leave);
            editingControl.KeyPress -= new KeyPressEventHandler(editingControl_KeyPress);
            editingControl.Visible = false;
            editingControl = null;
            editingItem = null;
            editingSubItem = -1;

            this.inEditing = false;
        }

        private void editingControl_Leave(object sender, EventArgs e)
        {
            this.EndEditing(true);
        }

        private void editingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Enter commits the edit and Escape discards it.
                case '\r':
                    this.EndEditing(true);
                    break;
                case (char)(int)(Keys.Escape):
                    this.EndEditing(false);
                    break;
            }
        }
    }

    /// <summary>
    /// Carries the double-clicked item and column index; the parameterless constructor gives null
    /// and -1.
    /// </summary>
    public class SubItemClickEventArgs : EventArgs
    {
        public SubItemClickEventArgs(ListViewItem item, int subItem)
        {
            this.SubItem = subItem;
            this.Item = item;
        }

        public SubItemClickEventArgs()
            : this(null, -1) { }

        public int SubItem { get; private set; }

        public ListViewItem Item { get; private set; }
    }
}
