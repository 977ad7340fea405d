using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.GridForms.Controls.Data;

namespace BelneLia.LanroVex.MMForms.GridForms.Dialogs
{
    /// <summary>
    /// Edits the query of an EO variable sheet: conditions "FIELD op value" joined by AND, built from the queryable
    /// fields or typed. The modified-flag and objective-function options are kept but not offered.
    /// </summary>
    public class VariableQueryDialog : Window
    {
        private static readonly string[] Operators = { "=", "<>", "<", ">" };
        private readonly TextBox _query = new TextBox { AcceptsReturn = false, MinWidth = 360 };
        private readonly ComboBox _fields = new ComboBox { MinWidth = 120 };
        private readonly ComboBox _operators = new ComboBox { ItemsSource = Operators, SelectedIndex = 0 };
        private readonly TextBox _value = new TextBox { MinWidth = 100 };

        public VariableQueryDialog()
        {
            Title = GridFormsResources.VariableQueryDialog_Title;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var add = new Button { Content = GridFormsResources.VariableQueryDialog_Button_AddCondition, Margin = new Thickness(4, 0, 0, 0) };
            add.Click += (s, e) => AddCondition();
            var ok = new Button { Content = GridFormsResources.VariableQueryDialog_Button_OK, IsDefault = true, MinWidth = 70, Margin = new Thickness(0, 0, 4, 0) };
            ok.Click += (s, e) => DialogResult = true;
            var cancel = new Button { Content = GridFormsResources.VariableQueryDialog_Button_Cancel, IsCancel = true, MinWidth = 70 };
            var condition = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 0, 0, 8) };
            foreach (UIElement element in new UIElement[] { _fields, _operators, _value, add })
                condition.Children.Add(element);
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 8, 0, 0) };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(condition);
            panel.Children.Add(_query);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public string QueryString
        {
            get { return _query.Text; }
            set { _query.Text = value ?? string.Empty; }
        }

        public IEnumerable<QueryableFieldItem> Fields
        {
            get { return _fields.ItemsSource as IEnumerable<QueryableFieldItem>; }
            set { _fields.ItemsSource = value; }
        }

        public QueryableFieldItem SelectedField
        {
            get { return _fields.SelectedItem as QueryableFieldItem; }
            set { _fields.SelectedItem = value; }
        }

        public bool CanMatchWithModified { get; set; }

        public bool CanMatchInObjectiveFunction { get; set; }

        /// <summary>
        /// Appends the chosen condition to the query, joined by AND; a value that is not of a numeric field's type
        /// is refused.
        /// </summary>
        public bool AddCondition()
        {
            var field = SelectedField;
            string value = _value.Text.Trim();
            double number;
            if (field == null || value.Length == 0 ||
                ((field.DataType == typeof(double) || field.DataType == typeof(int)) && !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number)))
                return false;
            string condition = field.EngineName + " " + _operators.SelectedItem + " " + value;
            QueryString = string.IsNullOrWhiteSpace(QueryString) ? condition : QueryString.Trim() + " AND " + condition;
            return true;
        }
    }
}
