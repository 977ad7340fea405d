/*
 * Opens a modal snapshot dialog for the tracked simulation of the active workbook. The simulation
 * is held in _activeSimulation and set through the ActiveSimulation setter. The setter moves the
 * OnSimulationRunMessage handler so that only the tracked simulation triggers UpdateInternalState.
 * The tracked simulation is set in the constructor, on workbook activation and on
 * active-simulation changes, and it is cleared on deactivation and dispose. Run messages from the
 * simulation therefore let the enabled state follow its Active and SnapshotsSupported values.
 */
using BelneLia.ASWXL;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
    /// Ribbon button that opens the snapshot dialog for the tracked simulation. It is enabled only
    /// when that simulation is an ZALDETIASimulation that is active and supports snapshots.
    /// </summary>
    public class LoadSnapshotCommand :
        BaseSimulationButtonCommand,
        IASWCommand
    {
        #region Declaration(s)

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Fields(s)

        ISimulation _activeSimulation = null;

        #endregion

        #region IASWCommand Members

        /// <summary>
        /// Fixed values for the IASWCommand interface: the display name and a null context.
        /// </summary>
        public string Name { get { return "Load Snapshot"; } }
        public object Context { get { return null; } }

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Seeds the tracked simulation from the workbook that is already active, so the command
        /// has a simulation before any activation event arrives.
        /// </summary>
        public LoadSnapshotCommand()
            : base()
        {
            ASWXLApp app = BelneLia.ASWXL.Global.Application;

            if (app.ActiveWorkbook != null)
                ActiveSimulation = app.ActiveWorkbook.ActiveSimulation;
        }

        #endregion

        #region Properties

        private ISimulation ActiveSimulation
        {
            get { return _activeSimulation; }
            set
            {
                // A repeated assignment of the same simulation is a no-op, so the handler is never
                // attached twice to one simulation.
                if (_activeSimulation != value)
                {
                    // Unsubscribe:
                    if (_activeSimulation != null)
                    {
                        _activeSimulation.OnSimulationRunMessage -=
                            new SimulationEventHandler(
                                ActiveSimulation_OnSimulationRunMessage
                                );
                    }

                    // The old simulation is unsubscribed before the field changes, so no handler
                    // is left on it after it is replaced.
                    _activeSimulation = value;

                    // Subscribe:
                    if (_activeSimulation != null)
                    {
                        _activeSimulation.OnSimulationRunMessage +=
                            new SimulationEventHandler(
                                ActiveSimulation_OnSimulationRunMessage
                                );
                    }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The button is disabled unless there is a connected workbook with feature access and the
        /// tracked simulation is an active ZALDETIASimulation.
        /// </summary>
        protected override bool GetEnabled(Workbook wb)
        {
            if (wb == null ||
                !wb.IsConnected ||
                !wb.CanAccessFeature(Feature))
                return false;

            // Any simulation that is not a ZALDETIASimulation, or no simulation at all, disables
            // the button.
            BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation zaldetiaSim = ActiveSimulation as BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation;
            if (zaldetiaSim == null || !zaldetiaSim.Active)
                return false;

            return zaldetiaSim.SnapshotsSupported;
        }

        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            ASWXLApp app = BelneLia.ASWXL.Global.Application;
            try
            {
                Workbook wb = BelneLia.ASWXL.Global.Application.ActiveWorkbook;
                // Active and SnapshotsSupported are checked again at click time, since either may
                // have changed after the enabled state was last computed.
                if (wb != null && ActiveSimulation != null)
                {
                    BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation zaldetiaSim = ActiveSimulation as BelneLia.ASWXL.ZALDETIA.ZALDETIASimulation;
                    if (zaldetiaSim.Active && zaldetiaSim.SnapshotsSupported)
                    {
                        Forms.LoadSnapshotDialog dlg = new Forms.LoadSnapshotDialog(zaldetiaSim);
                        // ShowDialog blocks until the user closes the dialog.
                        System.Windows.Forms.DialogResult result = dlg.ShowDialog();
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region BaseButtonCommand Overrides

        public override string Feature
        {
            // The feature key is shared with run commands, so snapshot access follows the
            // RunSimulation permission.
            get { return "RunSimulation"; }
        }

        protected override void OnWorkbookActivate(Workbook wb)
        {
            // Passing the workbook's simulation through the setter detaches the previously tracked
            // one.
            ActiveSimulation = wb.ActiveSimulation;

            base.OnWorkbookActivate(wb);
        }

        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            ActiveSimulation = null;

            base.OnWorkbookDeactivate(wb);
        }

        protected override void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
        {
            ActiveSimulation = newSimulation;

            base.OnActiveSimulationChange(wb, oldSimulation, newSimulation);
        }

        protected override void OnDispose()
        {
            ActiveSimulation = null;

            base.OnDispose();
        }

        /// <summary>
        /// Only delegates to the base class; the enabled state comes from GetEnabled.
        /// </summary>
        protected override void UpdateInternalState(Workbook wb)
        {
            base.UpdateInternalState(wb);
        }

        #endregion

        /// <summary>
        /// Without an application or active workbook the message is ignored; otherwise the button
        /// state is recomputed for the current workbook.
        /// </summary>
        void ActiveSimulation_OnSimulationRunMessage(object sender, ISimulationEventArgs e)
        {
            if (BelneLia.ASWXL.Global.Application != null &&
                BelneLia.ASWXL.Global.Application.ActiveWorkbook != null)
            {
                UpdateInternalState(BelneLia.ASWXL.Global.Application.ActiveWorkbook);
            }
        }
    }
}
