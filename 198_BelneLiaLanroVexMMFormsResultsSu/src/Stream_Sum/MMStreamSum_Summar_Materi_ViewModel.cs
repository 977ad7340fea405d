/*
 * Exposes the Stream-Sum results table to a tab page. Its property getters read values through
 * GetValue from the declarations that the static constructor registers, and two commands act on
 * the table's data path. On the first data update it asks the table path to run a "Query" action
 * and then a "Preload" action before the base update. A change in the column vector's count
 * refreshes the provider's data cache, and the copy command sends the table to the clipboard.
 */
using System;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
    public partial class MMStreamSum_Summar_Materi_ViewModel
    {
        /// <summary>
        /// Created by the cbtStreamTable_Command getter on first use and reused after that.
        /// </summary>
        private ICommand _cbtStreamTable_Command;
        public static CxvPropertyDeclaration cbtStreamTable_CommandCanExecuteProperty;
        public static readonly CxvPropertyDeclaration outp_Property;
        public static readonly CxvPropertyDeclaration cboDisplay_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboFormat_var1_Property;
        public static CxvPropertyDeclaration GridData_Column_Property;
        public static readonly CxvPropertyDeclaration grdStreams_GridData_Property;

        public ICommand cbtStreamTable_Command
        {
            get
            {
                if (_cbtStreamTable_Command == null)
                {
                    // The third argument is the can-execute declaration's name with ".Value"
                    // added, giving "cbtStreamTable_CommandCanExecute.Value". This ties the
                    // command to the logical test registered in the static constructor.
                    _cbtStreamTable_Command = new CxvDelegateCommand<object>(cbtStreamTable_CommandExecute, this, cbtStreamTable_CommandCanExecuteProperty.Name + ".Value");
                }
                return _cbtStreamTable_Command;
            }
        }

        public CxvLogicalPropertyData cbtStreamTable_CommandCanExecute
        {
            get
            {
                // Because of the as-cast, this returns null when the stored value is not a
                // CxvLogicalPropertyData.
                return GetValue(cbtStreamTable_CommandCanExecuteProperty) as CxvLogicalPropertyData;
            }
        }

        public object outp
        {
            get
            {
                return GetValue(outp_Property);
            }
        }

        public object cboDisplay_MultiMap
        {
            get
            {
                return GetValue(cboDisplay_MultiMap_Property);
            }
        }

        public object cboFormat_var1
        {
            get
            {
                return GetValue(cboFormat_var1_Property);
            }
        }

        private void cbtStreamTable_CommandExecute(object parameter)
        {
            // The expanded data path is turned into a string, then passed to Birdcage with true.
            string _birdCageTargetPath = CxsConverter.ValueToString(ExpandDataPath("@main.Stream-Sum.Stream-Sum"));
            Birdcage(true, _birdCageTargetPath);
        }

        public object GridData_Column
        {
            get
            {
                return GetValue(GridData_Column_Property);
            }
        }

        public object grdStreams_GridData
        {
            get
            {
                return GetValue(grdStreams_GridData_Property);
            }
        }

        protected override void OnUpdateData()
        {
            // Only the first update triggers the two actions; later updates go straight to the
            // base call.
            if (this.IsInitialUpdate)
            {
                String path = ExpandDataPath("@main.Stream-Sum.Stream-Sum.Table");
                if (path != null)
                {
                    // Each action has its own try, so a failing Query does not stop Preload, and
                    // neither one stops base.OnUpdateData.
                    try
                    {
                        this.InvokeAction(path, "Query", false);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        this.InvokeAction(path, "Preload", false);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            base.OnUpdateData();
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Reacts only to the Count sub-property of the column vector, and does nothing once
            // the view model is unloaded.
            if (pd == GridData_Column_Property && subPropertyName == "Count" && !(this.IsUnloaded))
            {
                CxvVectorPropertyData pdVec = GridData_Column as CxvVectorPropertyData;
                // An empty vector, or a value that is not a CxvVectorPropertyData, leaves the
                // cache as it is.
                if (pdVec != null && pdVec.Count > 0)
                {
                    this.ResolvedCxsProvider.UpdateDataCache();
                }
            }
            // Always runs, whether or not the cache was refreshed.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        private ICommand _copyAll_Command;

        public ICommand CopyAll_Command { get { if (_copyAll_Command == null) _copyAll_Command = new DelegateCommand<object>(copyAll_CommandExecute); return _copyAll_Command; } }
        private void copyAll_CommandExecute(object parameter)
        {
            // A missing parameter, a value that is not a string, or an empty string makes the
            // command do nothing.
            string outp = ResolveParameter("outp") as string;
            if (!String.IsNullOrEmpty(outp))
            {
                ResolvedCxsProvider.InvokeAction(outp, "ToClipboard", false);
            }
        }
    }
}
