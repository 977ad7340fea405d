/*
 * Toggles the active workbook's AutomaticTagUpdate flag from a ribbon button and shows that flag
 * as the button's pressed state. Turning the flag on also synchronizes tag and model values. A
 * workbook event handler, attached on activation and detached on deactivation or dispose, keeps
 * the pressed state current when the flag changes elsewhere.
 */
using System.Windows.Forms;
using BelneLia.ASWXL;

namespace BelneLia.ASWXL.Commands
{
    public class AutomaticTagUpdateCommand :
        BaseButtonCommand
    {
        #region Declaration
        //Log4Net initialization
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Constructor

        public AutomaticTagUpdateCommand()
            :base()
        {
        }

        #endregion

        #region Fields
        // the IsBusy property can be used to identify when the 
        // ASW-XL deactivates a model and therefore the active state is temporarily false
        private bool _isBusy = false;
        #endregion

        #region IASWCommand Members

        public override void Execute()
        {
            // The _isBusy check makes a call that arrives while a toggle is still in progress
            // return without toggling again.
            if (!CanExecute() || _isBusy)
                return;

            base.Execute();

            try
            {
                Workbook wb = BelneLia.ASWXL.Global.Application.ActiveWorkbook;
                if (wb != null)
                {
                    try
                    {
                        _isBusy = true;
                        this.UpdateInternalState(wb);
                    
                        // The flag is flipped first, so the check below tests the new value;
                        // synchronization happens only when switching from off to on.
                        wb.AutomaticTagUpdate = !wb.AutomaticTagUpdate;
                        if(wb.AutomaticTagUpdate)
                            wb.DataSetController.Tag2ModelController.SynchronizeTagAndModelValues();
                    }
                    finally
                    {
                        // Busy is cleared in finally, so a failing synchronization still releases
                        // the command and recomputes Active.
                        _isBusy = false;
                        this.UpdateInternalState(wb);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region BaseButtonComand Overrides

        protected override void UpdateInternalState(Workbook wb)
        {
            SuspendUpdateNotifies++;
            try
            {
                base.UpdateInternalState(wb);

                bool active = false;
                if (wb != null)
                {
                    // Active mirrors the workbook flag and stays false when there is no workbook.
                    active = wb.AutomaticTagUpdate;
                }
                this.Active = active;
            }
            finally
            {
                SuspendUpdateNotifies--;
            }
        }

        protected override void OnWorkbookActivate(Workbook wb)
        {
            if (wb != null)
            {
                // The handler is added once per activation and removed with an equal delegate in
                // OnWorkbookDeactivate or OnDispose.
                wb.OnAutomaticTagUpdateChange += new WorkbookAutomaticTagUpdateChangeEventHandler(ActiveWorkbook_OnAutomaticTagUpdateChange);
            }

            base.OnWorkbookActivate(wb);
        }

        protected override void OnWorkbookDeactivate(Workbook wb)
        {
            wb.OnAutomaticTagUpdateChange -= new WorkbookAutomaticTagUpdateChangeEventHandler(ActiveWorkbook_OnAutomaticTagUpdateChange);

            base.OnWorkbookDeactivate(wb);
        }

        protected override void OnDispose()
        {
            ASWXLApp app = BelneLia.ASWXL.Global.Application;
            if (app != null &&
                app.ActiveWorkbook != null)
            {
                app.ActiveWorkbook.OnAutomaticTagUpdateChange -= new WorkbookAutomaticTagUpdateChangeEventHandler(ActiveWorkbook_OnAutomaticTagUpdateChange);
            }

            base.OnDispose();
        }

        /// <summary>
        /// The sender is ignored; the state is recomputed from the application's active workbook.
        /// </summary>
        void ActiveWorkbook_OnAutomaticTagUpdateChange(object sender, WorkbookEventArgs e)
        {
            UpdateInternalState(BelneLia.ASWXL.Global.Application.ActiveWorkbook);
        }

        public override string Feature
        {
            get { return "AutomaticTagUpdate"; }
        }

        #endregion
    }
}
