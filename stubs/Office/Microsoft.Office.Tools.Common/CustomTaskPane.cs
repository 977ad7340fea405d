// Stand-in for Microsoft.Office.Tools.CustomTaskPane and CustomTaskPaneCollection: the host's side panes,
// each holding one WinForms user control that is shown or hidden with the pane.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
    public class CustomTaskPane : IDisposable
    {
        private bool _visible;

        internal CustomTaskPane(UserControl control, string title)
        {
            Control = control;
            Title = title;
        }

        public UserControl Control { get; private set; }
        public string Title { get; private set; }
        public int Width { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                Control.Visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler VisibleChanged;

        public void Dispose()
        {
            Control.Dispose();
        }
    }

    public class CustomTaskPaneCollection : List<CustomTaskPane>
    {
        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane(control, title);
            base.Add(pane);
            return pane;
        }
    }
}
