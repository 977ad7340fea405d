/*
 * Backs a view with an update command that can run only after a non-null value has been passed to
 * SetUpdateButtonStatus. Running the command disables it again and publishes two events: a
 * data-source change for the modified heat exchanger in the retrofit state, and a workflow state
 * for the heat exchanger progress bar.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.UserInterface;
using Belnelia.EnergyAnalysis.UserInterface.ItemPages;

namespace RalriRex
{
    class Project_ModifyXchanger_vm : BelneLia.LanroVex.MMControls.MMViewModel
    {
        /// <summary>
        /// Static, so one enable flag is shared by every instance of this view model.
        /// </summary>
        static bool _isUpdateEnabled = false;
        public string ConstraintsTableTitle
        {
            get { return UIResources.ModifyExchanger_ConstraintsTableTitle; }
        }

        DelegateCommand<object> _updateCommand;

        public DelegateCommand<object> UpdateCommand
        {
            get
            {

                // Each read builds a fresh command, and its can-execute test reads the shared flag
                // at the moment it is queried.
                _updateCommand = new DelegateCommand<object>((arg) =>
                {
                    // Passing null clears the flag before the two events go out, so the command
                    // cannot run again until it is re-enabled.
                    SetUpdateButtonStatus(null);
                    Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs()
                    {
                        SourceType = DataSourceTypeEnum.UpdateModifyHeatExchanger,
                        State = UtilityBelongTo.Retrofit
                    });
                    Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(
                       new WorkflowControlStateArgs()
                       {
                           ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar,
                           State = "HeatExchanger1",
                       });

                }, (e) =>
                {
                    return _isUpdateEnabled;
                }
                    );
                return _updateCommand;
            }
        }

        public Action<object> SetUpdateButtonStatus
        {
            get
            {
                return new Action<object>((arg) =>
                {
                    // Any non-null argument enables the command, and null disables it.
                    _isUpdateEnabled = (arg != null);
                    UpdateForm();
                }
                    );
            }
        }

        protected override void OnModelUpdate(object state)
        {
            // Making bindings re-read UpdateCommand hands them a new command, whose can-execute
            // test reflects the current flag.
            this.OnPropertyChanged("UpdateCommand");
        }

    }
}
