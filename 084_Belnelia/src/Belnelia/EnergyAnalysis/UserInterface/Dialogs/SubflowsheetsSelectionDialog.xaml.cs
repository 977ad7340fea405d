/*
 * Shows a list of subflowsheet names as checkable items and reports which ones stay checked. Names
 * come from a list passed to the constructor, or from the FlowsheetsName of the HYSYSParameters
 * resolved through a Unity container. Each name becomes a Subflowsheet that starts selected. The
 * XAML binds to FlowsheetItems, and callers read SelectedItems after the dialog returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface.Dialogs
{
    /// <summary>
    /// Interaction logic for SubflowsheetsSelectionDialog.xaml
    /// </summary>
    public partial class SubflowsheetsSelectionDialog
    {
        /// <summary>
        /// Stays empty when no names are supplied, so the dialog shows no items and SelectedItems
        /// is empty.
        /// </summary>
        private Collection<Subflowsheet> _flowsheets = new Collection<Subflowsheet>();

        /// <summary>
        /// Default Ctor
        /// </summary>
        public SubflowsheetsSelectionDialog(IList flowsheets)
        {
            InitializeComponent();

            if(flowsheets == null)
            {
                return;
            }


            // Each element is cast to string, so a non-string element throws InvalidCastException.
            // Every item starts selected and has no change callback.
            foreach (string flowsheet in flowsheets)
            {
                this._flowsheets.Add(new Subflowsheet(flowsheet, true, null));
            }
        }


        [InjectionConstructor]
        public SubflowsheetsSelectionDialog(IUnityContainer container)
        {
            InitializeComponent();

            var hyParameter = container.Resolve<HYSYSParameters>();
            if (hyParameter == null)
                return;

            // Only an ArrayList is accepted. Any other list type gives null here and leaves the
            // dialog with no items.
            var flowsheets = hyParameter.FlowsheetsName as ArrayList;

            if (flowsheets == null)
                return;

            foreach (string flowsheet in flowsheets)
            {
                this._flowsheets.Add(new Subflowsheet(flowsheet, true, null));
            }
        }


        public IEnumerable FlowsheetItems {get {
            return this._flowsheets;
        }}


        public IList<string> SelectedItems
        {
            get
            {
                // Built fresh on each read in item order, so changing the returned list does not
                // change the items.
                Collection<string> slecttedSubflowsheets = new Collection<string>();
                foreach (Subflowsheet flowsheet in this.FlowsheetItems)
                {
                    if(flowsheet.IsSelected)
                        slecttedSubflowsheets.Add(flowsheet.Name);
                }
                return slecttedSubflowsheets;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a dialog opened with ShowDialog closes it and makes
            // ShowDialog return true.
            this.DialogResult = true;

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
    }


    /// <summary>
    /// View model to describe a subflowsheet item
    /// </summary>
    public class Subflowsheet
    {
        private bool _isSelected;
        private Action<string, bool, bool> _selectedChangeEvent;


        public Subflowsheet(string flowsheetName, bool isSelected = false, Action<string, bool, bool> selectedChangedAction = null)
        {
            this.Name = flowsheetName;
            this._isSelected= isSelected;
            this._selectedChangeEvent = selectedChangedAction;
        }

        /// <summary>
        /// subflowsheet name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// is current item selected
        /// </summary>
        public bool IsSelected
        {
            get { 
                return this._isSelected;
            }
            set
            {
                bool oldState = false;
                // Holds whether the value changed, so the callback's third argument is true only
                // on a real change, for example false to true.
                oldState = this._isSelected != value;
                this._isSelected = value;
                if (this._selectedChangeEvent != null)
                {
                    this._selectedChangeEvent(this.Name, this._isSelected, oldState);
                }
            }
        }


        public Action<string, bool, bool> SelectedChangeEvent
        {
            get { return this._selectedChangeEvent; }
            set { this._selectedChangeEvent = value; }
        }
    }
}
