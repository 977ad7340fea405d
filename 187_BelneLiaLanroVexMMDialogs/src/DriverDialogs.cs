using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// The dialogs the dialog driver opens whose layouts no part holds: each shows its prompt or field above OK and
    /// Cancel, and OK closes it with a true DialogResult.
    /// </summary>
    public class DriverDialog : MMDialog
    {
        protected DriverDialog(string title, UIElement body)
        {
            Title = title;
            Body = body;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            var ok = new Button { Content = "OK", MinWidth = 75, Margin = new Thickness(0, 10, 6, 0), IsDefault = true };
            var cancel = new Button { Content = "Cancel", MinWidth = 75, Margin = new Thickness(0, 10, 0, 0), IsCancel = true };
            ok.Click += (sender, e) => { if (CanClose()) DialogResult = true; };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(body);
            panel.Children.Add(buttons);
            Content = panel;
        }

        protected UIElement Body { get; private set; }

        protected virtual bool CanClose()
        {
            return true;
        }
    }

    /// <summary>
    /// Units of the cost block.
    /// </summary>
    public class CostBlkUnitDlg : DriverDialog
    {
        public CostBlkUnitDlg() : base("Cost Block Units", new TextBlock { Text = "Units" }) { }
    }

    /// <summary>
    /// Asks for a new ID, checked as the ID box checks it.
    /// </summary>
    public class DefineID : DriverDialog
    {
        public DefineID() : base("Define ID", new TextBox { MinWidth = 200 }) { }

        public string ID { get { return ((TextBox)Body).Text.ToUpper(); } }

        protected override bool CanClose()
        {
            string message;
            return IDHelper.ValidateID(ID, 0, false, out message);
        }
    }

    /// <summary>
    /// Converts the block behind comPtr to a heat transfer model.
    /// </summary>
    public class ConvertDlg : DriverDialog
    {
        public ConvertDlg(object comPtr) : base("Convert To", new TextBlock { Text = "Convert" })
        {
            Block = comPtr;
        }

        public object Block { get; private set; }
    }

    /// <summary>
    /// Finds a variable, starting from the search text the sensitivity row lRow passes.
    /// </summary>
    public class FindVariableDlg : DriverDialog
    {
        public FindVariableDlg(IntPtr hWndMain, int lRow, string searchText, string senName)
            : base("Find Variable - " + senName, new TextBox { Text = searchText, MinWidth = 200 })
        {
            MainWindow = hWndMain;
            Row = lRow;
        }

        public IntPtr MainWindow { get; private set; }

        public int Row { get; private set; }
    }
}
