/*
 * View model for the sensitivity form. It owns the data table the grid shows and a page wrapper
 * manager that is set up in the constructor. MainNode finds the node being viewed on first use. If
 * a "main" path parameter exists, it runs the provider action "GetViewable" on that path to get a
 * handle. Otherwise it uses a "handle" parameter directly. OnUpdateData refreshes the table, then
 * calls the base class, then asks the calculate command to re-check whether it can run. That
 * command is enabled only when a table exists and its wrapper allows sensitivity calculation.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using BelneLia.RensaVex.Localization;

namespace BelneLia.RensaVex.EOGridForms
{
    public class EOSensitiveFormViewModel : HysGridPageViewModelBase
    {
        public EOSensitiveFormDataTable DataTable { get; set; }
        public bool Calculated { get; private set; }
        public EOSensitivePageWrapperManager WrapperManager
        {
            get
            {
                // This is null if BaseWrapperManager holds any other type than
                // EOSensitivePageWrapperManager.
                return BaseWrapperManager as EOSensitivePageWrapperManager;
            }
        }

        public EOSensitiveFormViewModel()
            : base()
        {
            BaseWrapperManager = new EOSensitivePageWrapperManager();
        }

        #region Member Variables
        private string _nodeCXSPath;
        private long? _nodeHandle;
        private IHysysViewable _nodeHysysViewable;
        #endregion

        #region properties
        public string NodeCXSPath
        {
            get
            {
                // Only a non-null result stays cached. If the "main" parameter is missing or is
                // not a string, it is looked up again on every read.
                if (_nodeCXSPath == null)
                {
                    _nodeCXSPath = ResolveParameter("main") as string;
                }
                return _nodeCXSPath;
            }
        }

        public long? NodeHandle
        {
            get
            {
                if(!_nodeHandle.HasValue)
                {
                    // "as long?" returns null for a missing or non-long value, which leaves the
                    // handle unset and retried on the next read.
                    _nodeHandle = ResolveParameter("handle") as long?;
                }
                return _nodeHandle;
            }
        }

        /// <summary>
        /// Gets the main node - that is the activity node on which the operations starts
        /// </summary>
        public override IHysysViewable MainNode
        {
            get
            {
                // A found node is cached. When no node can be found, the whole lookup runs again
                // on the next access.
                if (_nodeHysysViewable == null)
                {
                    var hysysViewableCreator = UnityContainer.Resolve<IHysysViewableCreator>();
                    // The path route wins whenever a path resolves. The raw handle is used only
                    // when NodeCXSPath is null.
                    if (hysysViewableCreator != null && NodeCXSPath != null)
                    {
                        // A failed action or a returned handle of 0 leaves the node null. For
                        // example, Succeeded with Result 0 skips GetViewableFromHandle.
                        var retVal = ResolvedCxsProvider.InvokeAction(_nodeCXSPath, "GetViewable", false, null);
                        long nodeLongHandle = 0;
                        if (retVal.Succeeded)
                        {
                            nodeLongHandle = (long)retVal.Result;
                        }
                        if (nodeLongHandle != 0)
                        {
                            _nodeHysysViewable = hysysViewableCreator.GetViewableFromHandle(nodeLongHandle);
                        }
                    }
                    else if(hysysViewableCreator != null)
                    {
                        // Reading NodeHandle fills _nodeHandle on demand. A handle of 0 is treated
                        // as having no node.
                        if(NodeHandle.HasValue && _nodeHandle != 0)
                        {
                            _nodeHysysViewable = hysysViewableCreator.GetViewableFromHandle(_nodeHandle.Value);
                        }
                    }
                }
                return _nodeHysysViewable;
            }
        }
        #endregion

        protected override void OnUpdateData()
        {
            if (DataTable != null)
            {
                // The table is refreshed before base.OnUpdateData runs. After that, the command
                // re-queries CanExecute so its enabled state matches the new data.
                DataTable.Update(UpdateOption.None);
            }
            base.OnUpdateData();
            // The command field stays null until CalculateSensitivityCommand is first read, so
            // before then there is nothing to notify.
            if (_calculateSensitivityCommand != null)
            {
                _calculateSensitivityCommand.RaiseCanExecuteChanged();
            }
        }

        public EOSensitiveFormDataTable CreateNewSheetData()
        {
            EOSensitiveFormDataTable data = new EOSensitiveFormDataTable(this);
            // The new table is updated once right away, so the grid it is bound to starts out
            // showing current values.
            data.Update(UpdateOption.None);
            return data;
        }
        
        #region Copy

        public void CopyToClipboard(GridControlCopyEventArgs e)
        {
        }

        #endregion Copy

        private DelegateCommand<object> _calculateSensitivityCommand;
        public ICommand CalculateSensitivityCommand
        {
            get
            {
                if (_calculateSensitivityCommand == null)
                {
                    _calculateSensitivityCommand = new DelegateCommand<object>(CalculateSensitivityCommand_Executed, CalculateSensitivityCommand_CanExecute);
                }
                return _calculateSensitivityCommand;
            }
        }
        private void CalculateSensitivityCommand_Executed(object arg)
        {
            // This relies on DataTable being non-null, which the CanExecute check ensures when the
            // command is invoked through the command system.
            DataTable.DoCalculation();
        }

        private bool CalculateSensitivityCommand_CanExecute(object arg)
        {
            // The null check comes first and short-circuits, so Wrapper is never read on a missing
            // table.
            return DataTable != null && DataTable.Wrapper.CanCalculateSensitivity();
        }
    }
}
