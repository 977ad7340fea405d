/*
 * Shows a list of parameter values read from a native linked list, lets the user change the value
 * of one row, and writes the values back on OK. The pointer constructor walks the list with
 * IDHelper.GetParaVals, which returns the next node each time, and turns each entry into a
 * StreamEoItem row. It also keeps the head pointer so that OK can walk the list again in the same
 * order. CanEdit and AllParamVals raise PropertyChanged for the XAML bindings, and the dialog
 * makes itself the DataContext once it has loaded.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for ParamVal.xaml
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "TEAMS design name, cannot change it")]
    public partial class ParamVal : MMDialog, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Internal pointer
        /// </summary>
        private IntPtr m_ptrInit;
        /// <summary>
        /// Created eagerly so the constructor can add rows before any binding exists.
        /// </summary>
        private ObservableCollection<StreamEoItem> _allParamVal = new ObservableCollection<StreamEoItem>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ParamVal()
        {
            // With this constructor the list stays empty and m_ptrInit stays IntPtr.Zero, so OK
            // writes nothing back.
            this.InitializeComponent();
            this.Loaded += this.ParamVal_Loaded;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ptrParas">pointer to para value</param>
        public ParamVal(IntPtr ptrParas)
        {
            this.InitializeComponent();

            // The head is stored before the loop moves ptrParas forward, because OK walks the list
            // again from this node.
            m_ptrInit = ptrParas;
            // The walk ends when GetParaVals returns IntPtr.Zero. Rows are added in native order,
            // and OK depends on that order to pair rows with nodes.
            while (ptrParas != IntPtr.Zero)
            {
                int id;
                string paraValStr, nameStr;
                ptrParas = IDHelper.GetParaVals(ptrParas, out nameStr, out id, out paraValStr);
                // The name goes into OldName, the numeric id into NewName as text, and the current
                // value into Status, which is the field that gets edited and checked.
                var stream = new StreamEoItem { OldName = nameStr, NewName = id.ToString(), Status = paraValStr };
                AllParamVals.Add(stream);
            }

            // Editing starts disabled because no row is selected yet. The field is already false,
            // so no change notification is raised here.
            CanEdit = false;
            this.Loaded += this.ParamVal_Loaded;
        }

        /// <summary>
        /// Load event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void ParamVal_Loaded(object sender, RoutedEventArgs e)
        {
            // Setting the DataContext on Loaded lets the XAML bindings resolve CanEdit and
            // AllParamVals on this window.
            this.DataContext = this;
        }
        
        /// <summary>
        /// The property changed event
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the PropertyChanged event for the given property
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Selection Changed event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void NameGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (NameGrid.SelectedItems != null)
            {
                // Only a selection of exactly one row enables editing. No selection or several
                // selected rows disable it.
                if (NameGrid.SelectedItems.Count == 1)
                {
                    CanEdit = true;
                }
                else
                {
                    CanEdit = false;
                }
            }
        }

        /// <summary>
        /// gets the HelpFile 
        /// </summary>
        public string HelpFile
        {
            get
            {
                return "gendbhlp.chm";
            }
        }

        private bool _canEdit;
        
      /// <summary>
        /// Gets or sets the value of CanEdit
        /// </summary>
        public bool CanEdit
        {
            get
            {
                return _canEdit;
            }
            set
            {
                // PropertyChanged is raised only when the value really changes.
                if (_canEdit != value)
                {
                    _canEdit = value;
                    OnPropertyChanged("CanEdit");
                }
            }
        }
        /// <summary>
        /// All Param Vals
        /// </summary>
        public ObservableCollection<StreamEoItem> AllParamVals
        {
            get
            {
                return _allParamVal;
            }
            set
            {
                
                // Rebinding happens only when a different collection instance is assigned.
                // Assigning the same instance again raises no notification.
                if (!object.ReferenceEquals(_allParamVal, value))
                {
                    _allParamVal = value;
                    OnPropertyChanged("AllParamVals");
                }
            }
        }

        /// <summary>
        /// Edit button on click event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void Button_Click_edit(object sender, RoutedEventArgs e)
        {
            // Uses the ASP_PARA_VAL token. The double-click handler does the same but passes
            // ASP_PARA_VAL2.
            var ds = new IDBoxDlg(WpfMMDialogResources.ParaValueTitle, WpfMMDialogResources.ParaValueLabel, IDBoxDlg.IDType.UnDefine, Convert.ToInt32(IDToken.ASP_PARA_VAL, System.Globalization.CultureInfo.InvariantCulture));
            ds.Owner = this;
            ds.ShowDialog();
            // Only when the dialog is accepted is the entered ID text written into the Status of
            // the first selected row.
            if (ds.DialogResult == true && NameGrid.SelectedItems != null)
            {
                (NameGrid.SelectedItems[0] as StreamEoItem).Status = ds.ID;
            }
        }

        /// <summary>
        /// OK button on click event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "lib always return combox string")]
        private void Button_Click_OK(object sender, RoutedEventArgs e)
        {
            // Validation runs over every row before anything is written. One empty Status shows a
            // warning and returns, so no native value is changed and the dialog stays open.
            foreach (StreamEoItem p in AllParamVals)
            {
                if (string.IsNullOrEmpty(p.Status))
                {
                    MMMessageBox.Show(WpfMMDialogResources.ParaValMsg, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Warning, false, 1, "tormedor.chm");
                    return;
                }
            }

            // The second pass starts again from the stored head. SetParaVal writes one row's
            // Status and returns the next node, pairing rows with nodes by position, and writing
            // stops once the pointer reaches zero.
            IntPtr ptrIter = m_ptrInit;

            foreach (StreamEoItem p in AllParamVals)
            {
                if (ptrIter != IntPtr.Zero)
                {
                    ptrIter = IDHelper.SetParaVal(ptrIter, p.Status);
                }
            }

            // Setting DialogResult closes the modal dialog and tells the caller that the values
            // were written.
            DialogResult = true;
        }

        /// <summary>
        /// Cancel button on click event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void Button_Click_Cancel(object sender, RoutedEventArgs e)
        {
            // Cancel closes the dialog and leaves the native values as they were.
            DialogResult = false;
        }

        /// <summary>
        /// Handle MouseDoubleClick event
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">argument</param>
        private void NameGrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var ds = new IDBoxDlg(WpfMMDialogResources.ParaValueTitle, WpfMMDialogResources.ParaValueLabel, IDBoxDlg.IDType.UnDefine, Convert.ToInt32(IDToken.ASP_PARA_VAL2, System.Globalization.CultureInfo.InvariantCulture));
            ds.Owner = this;
            ds.ShowDialog();
            // Unlike the edit button, the double-click path also requires at least one selected
            // row before it writes the value.
            if (ds.DialogResult == true && NameGrid.SelectedItems != null && NameGrid.SelectedItems.Count > 0)
            {
                (NameGrid.SelectedItems[0] as StreamEoItem).Status = ds.ID;
            }
        }
    }
}
