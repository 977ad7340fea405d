using System.Windows;
using System.Windows.Controls;

namespace BelneLia.RensaVex.EOGridForms.Dialogs
{
    /// <summary>
    /// Asks for a sheet's kind (SheetType) or view (SheetView) from a list; OK closes with true.
    /// </summary>
    public class ChangeSheetDialog : Window
    {
        private readonly ListBox _list = new ListBox();

        protected ChangeSheetDialog(string title, params string[] choices)
        {
            Title = title;
            SizeToContent = SizeToContent.WidthAndHeight;
            _list.ItemsSource = choices;
            var ok = new Button { Content = "OK", IsDefault = true };
            ok.Click += (s, e) => { DialogResult = true; Close(); };
            var cancel = new Button { Content = "Cancel", IsCancel = true };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel();
            panel.Children.Add(_list);
            panel.Children.Add(buttons);
            Content = panel;
        }

        protected int SelectedIndex
        {
            get { return _list.SelectedIndex; }
            set { _list.SelectedIndex = value; }
        }
    }

    public class ChangeTypeDialog : ChangeSheetDialog
    {
        public ChangeTypeDialog() : base("Change Type", "Variable", "Parameter", "Equation") { }

        public int SelectedType
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
    }

    public class ChangeViewDialog : ChangeSheetDialog
    {
        public ChangeViewDialog() : base("Change View", "Mixed", "Modified", "Unmodified") { }

        public int SelectedView
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
    }
}
