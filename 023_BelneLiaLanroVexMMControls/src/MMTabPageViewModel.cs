/*
 * View models for MM tab pages. MMTabPageViewModel fills in default data paths for the extra
 * comments, description and units parameters on the first update when they are empty, and exposes
 * info_var declared with CxvInfoTabItemProperty. MMBatchProcessTabPageViewModel, on later updates,
 * publishes a query on whether the main data path is a batch container and closes the form when
 * the answer is false.
 */
using System;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    public class MMTabPageViewModel : MMViewModel
    {
        // tag used to remove name column from Info tab
        public const string RemoveNameFromInfoTab = "NotNeedName";

        // tag used to remove type column from Info tab
        public const string RemoveTypeFromInfoTab = "NotNeedType";

		protected override void OnUpdateData() {
			base.OnUpdateData();

			// Defaults are applied only on the initial update and after the base update, so values
			// that are already supplied are kept.
			if(IsInitialUpdate) {
				var comments = ResolveParameter("extraComments_path") as string;
				var description = ResolveParameter("extraDescription_path") as string;
				var units = ResolveParameter("extraUnits_path") as string;

				if(string.IsNullOrEmpty(comments)) {
					ResolveUpdateParameter("extraComments_path", "Comments");
				}

				if(string.IsNullOrEmpty(description)) {
					ResolveUpdateParameter("extraDescription_path", "Input.DESCRIPTION");
				}
				
				if(string.IsNullOrEmpty(units)) {
					ResolveUpdateParameter("extraUnits_path", "Input.Unit Set");
				}
			}
		}

        public object info_var
        {
            get
            {
                return GetValue(info_var_Property);
            }
        }

        /// <summary>
        /// The new keyword hides an inherited info_var_Property with one registered against this
        /// type.
        /// </summary>
        public static new readonly CxvPropertyDeclaration info_var_Property = CxvPropertyDeclaration.Register(
                    "info_var",
                    typeof(MMTabPageViewModel),
                    new CxvInfoTabItemProperty());
    }

    public class MMBatchProcessTabPageViewModel : MMTabPageViewModel
    {
        protected override void OnUpdateData()
        {
            // This is skipped on the initial update and when no Unity container is available.
            if (!IsInitialUpdate && UnityContainer != null)
            {
                CompositeEvents.GetIsBatchContainerEventArgs isBatchContainerEventArgs =
                    new CompositeEvents.GetIsBatchContainerEventArgs(ExpandDataPath("@main"));
                UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>()
                    .GetEvent<CompositeEvents.GetIsBatchContainerEvent>()
                    .Publish(isBatchContainerEventArgs);
                // The args object is read after Publish returns, and only a result equal to false
                // closes the form.
                if (isBatchContainerEventArgs.IsBatchContainer == false)
                {
                    // Closing is queued on the current dispatcher at Input priority rather than
                    // done inside the update, so the base update below still runs first.
                    System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, (Action)(() =>
                    {
                        this.CloseForm();
                    }));
                }
            }
            base.OnUpdateData();
        }
    }
}
