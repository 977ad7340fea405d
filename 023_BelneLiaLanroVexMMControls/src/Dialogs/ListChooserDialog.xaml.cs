/*
 * Shows a list of string choices in a dialog and lets the user select, remove, restore or export
 * them, then read the outcome through Choice and Remove after OK closes it with a true
 * DialogResult. The selection-changed handler keeps a private list in step with the list box and
 * enables the remove, export and OK buttons from it. Remove moves the selected strings into a
 * separate list, and undo rebuilds everything from the constructor's starting array. Export turns
 * the selected strings into positions in that array and passes them, with the path, to the view
 * model. A small converter reports whether a string collection is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMControls.Dialogs
{
    public partial class ListChooserDialog
    {
        public static DependencyProperty ButtonOkEnableProperty = DependencyProperty.Register("ButtonOkEnable", typeof(bool), typeof(ListChooserDialog), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Mirrors the list box's selected items in the order they were added, and Choice returns a
        /// copy of it.
        /// </summary>
        private List<string> selection = new List<string>();
        /// <summary>
        /// Collects every string removed from the list box, and only undo clears it.
        /// </summary>
        private List<string> remove = new List<string>();
        /// <summary>
        /// Undo repopulates the list box from this array, and export looks up each selection's
        /// position in it.
        /// </summary>
        private readonly string[] startingChoices;
        private readonly string path;
        private readonly MMViewModel viewModel;

        public ListChooserDialog(MMViewModel viewModel)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            HeaderLabel = Properties.Resources.strListChooserHeader;
            Loaded += ListChooserDialog_Loaded;
        }

        private void ListChooserDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // The data context is set here, so bindings such as HeaderLabel and ButtonOkEnable
            // resolve against the dialog itself.
            DataContext = this;
        }
        public ListChooserDialog(MMViewModel viewModel, string prompt, string path, string[] choices)
        {
            InitializeComponent();
            this.viewModel = viewModel;
            this.path = path;
            startingChoices = choices;
            if (choices != null)
            {
                foreach (var c in choices)
                    lbItems.Items.Add(c);
            }
            HeaderLabel = prompt;
            Loaded += ListChooserDialog_Loaded;
        }

        public string HeaderLabel { get; set; }

        public bool ButtonOkEnable
        {
            get { return (bool)GetValue(ButtonOkEnableProperty); }
            set { SetValue(ButtonOkEnableProperty, value); }
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void lbItems_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The event's removed and added items are applied to the list, and the Contains checks
            // keep each string in it at most once.
            foreach (var removedItem in e.RemovedItems.Cast<string>().Where(removedItem => selection.Contains(removedItem)))
            {
                selection.Remove(removedItem);
            }
            foreach (var addedItem in e.AddedItems.Cast<string>().Where(addedItem => !selection.Contains(addedItem)))
            {
                selection.Add(addedItem);
            }
            if (selection.Count > 0)
            {
                var flag = true;
                btnRemove.IsEnabled = true;
                // Any selected string containing "Blocks" turns export off. For example, selecting
                // "Blocks 1" and "Data" leaves export disabled.
                foreach (var s in selection.Where(s => s.Contains("Blocks")))
                {
                    flag = false;
                }

                btnExport.IsEnabled = flag;
            }
            else
            {
                btnRemove.IsEnabled = false;
                btnExport.IsEnabled = false;
            }
            GetOkButtonEnableFlag();
        }

        public string[] Choice
        {
            get
            {
                return selection.ToArray();
            }
        }

        public string[] Remove
        {
            get
            {
                return remove.ToArray();
            }
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            // The selection is copied before UnselectAll, because unselecting raises
            // SelectionChanged, which empties the list being iterated.
            var it = Choice;
            lbItems.UnselectAll();
            foreach (var s in it)
            {
                remove.Add(s);
                lbItems.Items.Remove(s);
            }
            btnUndo.IsEnabled = remove.Count > 0 ? true : false;
            GetOkButtonEnableFlag();
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            if (selection == null && selection.Count == 0)
                return;
            var index = new List<int>();
            foreach (var s in selection)
            {
                // Each selection maps to the first matching position only. With starting choices
                // ["A","B","A"], selecting "A" yields [0]. Indices follow the selection order, not
                // the list order.
                if (startingChoices.Contains(s))
                {
                    var t = startingChoices.Count();
                    for (var i = 0; i < t; i++)
                    {
                        if (startingChoices[i] == s)
                        {
                            index.Add(i);
                            break;
                        }
                    }
                }
            }
            if (index.Count == 0)
                return;

            // Strings that are not in the starting array are skipped, and the call is made only
            // when at least one index was found.
            viewModel.GxExportSelectedFile(path, index);
        }

        private void btnUndo_Click(object sender, RoutedEventArgs e)
        {
            // Resets the dialog to its constructed state: all starting choices are back, nothing
            // is selected and no removals are pending.
            selection.Clear();
            lbItems.Items.Clear();
            foreach (var s in startingChoices)
            {
                lbItems.Items.Add(s);
            }
            remove.Clear();
            btnUndo.IsEnabled = false;
            GetOkButtonEnableFlag();
        }
        private void GetOkButtonEnableFlag()
        {
            // OK is enabled whenever there is a selection or a pending removal to report back.
            if (selection.Count > 0 || remove.Count > 0)
            {
                ButtonOkEnable = true;
            }
            else
            {
                ButtonOkEnable = false;
            }
        }
    }

    [ValueConversion(typeof(System.Collections.ObjectModel.ObservableCollection<string>),typeof(bool))]
    public class CountToEnableConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var collection = value as System.Collections.ObjectModel.ObservableCollection<string>;
            if (collection != null)
            {
                // Returns true only for a non-empty ObservableCollection<string>, and null or any
                // other type gives false.
                return collection.Count != 0;
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throws, so the converter works in one direction only, from the collection to the
            // flag.
            throw new NotImplementedException();
        }
    }
    
}
