using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.LanroVex.WpfPropertyControl.DataHelper;

namespace BelneLia.LanroVex.WpfPropertyControl.Controls
{
    /// <summary>
    /// The plot's property pages: one tab a settings group of PropPage (a label and an editor a setting), with OK,
    /// Cancel and Default buttons that record the choice in AdjustSettings and raise their events.
    /// </summary>
    public class UsrPropPage : UserControl
    {
        private static readonly Dictionary<PageEnum, string> StartGroups = new Dictionary<PageEnum, string>
        {
            { PageEnum.Display, "GeneralProps" }, { PageEnum.TierlineView, "EnvelopeProps" },
            { PageEnum.MarkerView, "MarkerProps" }, { PageEnum.CurveView, "CurveProps" }
        };

        private readonly TabControl tabs = new TabControl();
        private PageEnum startPage;

        public event EventHandler OKButtonClick;
        public event EventHandler CancelButtonClick;
        public event EventHandler DefaultButtonClick;

        public UsrPropPage()
        {
            PropPage = new PropPage();
            foreach (PropertyInfo group in typeof(PropPage).GetProperties())
                tabs.Items.Add(new TabItem { Header = group.Name, Tag = group.Name, Content = Editors(group.GetValue(PropPage, null)) });

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(Button("OK", Settings.Accept, () => OKButtonClick));
            buttons.Children.Add(Button("Cancel", Settings.Cancel, () => CancelButtonClick));
            buttons.Children.Add(Button("Default", Settings.Default, () => DefaultButtonClick));
            DockPanel.SetDock(buttons, Dock.Bottom);
            DockPanel panel = new DockPanel();
            panel.Children.Add(buttons);
            panel.Children.Add(tabs);
            Content = panel;
        }

        public PropPage PropPage { get; private set; }

        /// <summary>The button last used; Cancel until one is.</summary>
        public Settings AdjustSettings { get; private set; }

        public PageEnum PropStartPage
        {
            get { return startPage; }
            set
            {
                startPage = value;
                tabs.SelectedItem = tabs.Items.Cast<TabItem>().First(t => (string)t.Tag == StartGroups[value]);
            }
        }

        private Button Button(string text, Settings choice, Func<EventHandler> handler)
        {
            Button button = new Button { Content = text, Width = 75, Margin = new Thickness(2) };
            button.Click += (s, e) =>
            {
                AdjustSettings = choice;
                handler()?.Invoke(this, EventArgs.Empty);
            };
            return button;
        }

        private static UIElement Editors(object group)
        {
            Grid grid = new Grid { Margin = new Thickness(4), DataContext = group };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(150) });
            foreach (PropertyInfo setting in group.GetType().GetProperties())
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                Label label = new Label { Content = setting.Name };
                FrameworkElement editor = setting.PropertyType == typeof(bool) ? (FrameworkElement)new CheckBox() : new TextBox();
                editor.SetBinding(setting.PropertyType == typeof(bool) ? CheckBox.IsCheckedProperty : TextBox.TextProperty,
                    new Binding(setting.Name) { Mode = BindingMode.TwoWay });
                Grid.SetRow(label, grid.RowDefinitions.Count - 1);
                Grid.SetRow(editor, grid.RowDefinitions.Count - 1);
                Grid.SetColumn(editor, 1);
                grid.Children.Add(label);
                grid.Children.Add(editor);
            }
            return grid;
        }
    }
}
