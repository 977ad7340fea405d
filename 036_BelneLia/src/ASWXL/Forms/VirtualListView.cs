using System;
using System.Windows.Forms;
using BelneLia.Win32;

namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// A details list view in virtual mode: it holds ItemCount rows and asks QueryItemText for the text
    /// of each cell when the row is shown.
    /// </summary>
    public class VirtualListView : ListView, DevExpress.XtraPrinting.IPrintable
    {
        public event QueryItemTextHandler QueryItemText;
        public event CustomDrawHandler CustomDraw;

        public VirtualListView()
        {
            View = View.Details;
            VirtualMode = true;
            FullRowSelect = true;
        }

        public int ItemCount
        {
            get { return VirtualListSize; }
            set { VirtualListSize = value; }
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            ListViewItem row = new ListViewItem(GetText(e.ItemIndex, 0));
            for (int sub = 1; sub < Math.Max(1, Columns.Count); sub++)
                row.SubItems.Add(GetText(e.ItemIndex, sub));
            e.Item = row;
            base.OnRetrieveVirtualItem(e);
        }

        /// <summary>The text of a cell, as QueryItemText gives it.</summary>
        protected string GetItemText(int item, int subItem)
        {
            return GetText(item, subItem);
        }

        /// <summary>Selects every row.</summary>
        public void SelectAll()
        {
            for (int i = 0; i < ItemCount; i++)
                SelectedIndices.Add(i);
        }

        /// <summary>The index of the focused row, or -1.</summary>
        public int GetFocusedItem()
        {
            return FocusedItem == null ? -1 : FocusedItem.Index;
        }

        public void AutoFitColumnHeaders()
        {
            AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private string GetText(int item, int subItem)
        {
            string text = string.Empty;
            if (QueryItemText != null)
                QueryItemText(item, subItem, out text);
            return text ?? string.Empty;
        }
    }
}
