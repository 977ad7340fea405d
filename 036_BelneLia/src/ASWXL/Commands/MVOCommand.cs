/*
 * Toggles the model variable organizer window and keeps the command's Active flag matching that
 * window's visibility. The constructor hooks the organizer's VisibleChanged event, or waits for
 * OrganizerCreated when no organizer exists yet. OnDispose removes both subscriptions.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace BelneLia.ASWXL.Commands
{
    public class MVOCommand : BaseButtonCommand
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public MVOCommand()
        {
            // If the organizer exists, hook its visibility now; otherwise defer until it is
            // created, so visibility changes are never missed.
            if (Global.Application.Organizer != null)
            {
                Global.Application.Organizer.VisibleChanged +=
                    new EventHandler(Organizer_VisibleChanged);
            }
            else
            {
                Global.Application.OrganizerCreated +=
                    new EventHandler(Application_OrganizerCreated);
            }
        }

        public override void Execute()
        {
            if (CanExecute())
            {
                base.Execute();

                // The previous cursor is restored in finally, even if constructing the organizer
                // throws.
                Cursor previousCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    ModelVariableOrganizer org = Global.Organizer;
                    // The first run creates the organizer and shows it; later runs flip its
                    // current visibility.
                    if (org == null)
                    {
                        org = Global.Application.ConstructModelVariableOrganizer();
                        org.Visible = true;
                    }
                    else
                    {
                        org.Visible = !org.Visible;
                    }
                }
                finally
                {
                    Cursor.Current = previousCursor;
                }
            }
        }

        public override bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                // A request to disable is overridden unless a connected workbook lacks the
                // feature. For example, with no active workbook, Enabled = false leaves the
                // command enabled; a connected workbook where CanAccessFeature returns false
                // disables it.
                if (!value)
                {
                    Workbook wb = Global.Application.ActiveWorkbook;
                    base.Enabled = !(wb != null && wb.IsConnected && !wb.CanAccessFeature(Feature));
                }
                else
                {
                    base.Enabled = value;
                }
            }
        }

        protected override void UpdateInternalState(Workbook wb)
        {
            // The counter stays raised for the whole update and is restored in finally, even if
            // the base update throws.
            ++SuspendUpdateNotifies;
            try
            {
                base.UpdateInternalState(wb);

                // Active is false whenever no organizer exists.
                bool visible = false;
                ModelVariableOrganizer org = Global.Organizer;
                if (org != null)
                {
                    visible = org.Visible;
                }
                Active = visible;
            }
            finally
            {
                --SuspendUpdateNotifies;
            }
        }

        #region Event Handlers
        void Organizer_VisibleChanged(object sender, EventArgs e)
        {
            UpdateInternalState(Global.Application.ActiveWorkbook);
        }

        void Application_OrganizerCreated(object sender, EventArgs e)
        {
            // It unsubscribes itself first so the VisibleChanged hookup happens only once.
            Global.Application.OrganizerCreated -= new System.EventHandler(Application_OrganizerCreated);
            if (Global.Application.Organizer != null)
            {
                Global.Application.Organizer.VisibleChanged += new System.EventHandler(Organizer_VisibleChanged);
            }
        }
        #endregion Event Handlers

        protected override void OnDispose()
        {
            // The null check lets disposal proceed when the application is already gone.
            if (Global.Application != null)
            {
                Global.Application.OrganizerCreated -= new System.EventHandler(Application_OrganizerCreated);

                if (Global.Application.Organizer != null)
                {
                    Global.Application.Organizer.VisibleChanged -= new System.EventHandler(Organizer_VisibleChanged);
                }
            }
            base.OnDispose();
        }

        public override string Feature
        {
            // This name is the feature checked by CanAccessFeature in the Enabled setter.
            get { return "ShowOrganizer"; }
        }

    }
}
