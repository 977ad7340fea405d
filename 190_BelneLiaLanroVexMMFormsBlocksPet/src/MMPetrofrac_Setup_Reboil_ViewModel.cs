/*
 * Holds the reboiler tab's view model: it exposes the value bound to the REB_UTIL input and
 * gathers templated values for that input through a published event. GetCustomUserInput sets up a
 * watch on the option list the first time it runs. It then publishes the request with the node
 * type and keeps the batch requests that come back. When the watched values change, the kept
 * requests are written once through the provider and dropped. Unload detaches and releases the
 * watch.
 */
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
using System;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using System.Collections.Generic;
using BelneLia.CydaRa;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    // ViewModel. This class must match the name defined in XAML x:Class
    public partial class MMPetrofrac_Setup_Reboil_ViewModel : MMTabPageViewModel
    {
       
        // Public accessors for view
        // View accessor for MMComboBox1_var1 [ method='LogicalCombo' ]
        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        }
        

        /// <summary>
        /// The base handler runs first, and nothing else happens without a Unity container, because
        /// the event aggregator is resolved from it.
        /// </summary>
        public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
        {
            base.GetCustomUserInput(args);

            if (this.UnityContainer == null)
            {
                return;
            }

            // Initial conditions
            if (_watch == null)
            {
                string path = this.ExpandDataPath("@main.Input.REB_UTIL");
                // If the path cannot be expanded, no watch is created, and the next call tries
                // again because _watch is still null.
                if (path != null)
                {
                    _watch = this.CreateCxsWatch();
                    _watch.AddWatch(path, "option_list");
                    _watch.ValuesChanged += _watch_ValuesChanged;
                }
            }
            // Subscribers receive the request with no custom action and a parameter dictionary
            // that is never null, so they can add entries without checking.
            args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.None;
            if (args.Parameters == null)
            {
                args.Parameters = new Dictionary<string, object>();
            }

            
            args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;

            UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);
            // Holds whatever the subscribers left in OtherInput; anything that is not a list of
            // batch requests becomes null, so nothing is applied later.
            _templatedValues = args.OtherInput as List<CxsBatchRequest>;
            
        }
        /// <summary>
        /// Applies the pending templated values at most once per request, since the list is cleared
        /// right after the batch set.
        /// </summary>
        void _watch_ValuesChanged(object sender, EventArgs e)
        {
            if (_templatedValues != null && this.ResolvedCxsProvider != null)
            {
                // Update Datapath with new, default values
                ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
                _templatedValues = null;
            }
        }

        private CxsViewModel.ICxsDataWatch _watch;
        private List<BelneLia.CydaRa.CxsBatchRequest> _templatedValues;

        /// <summary>
        /// Removes the handler before releasing the watch, so a late value change cannot write
        /// templated values after the page is gone.
        /// </summary>
        public override void Unload()
        {
            base.Unload();
            if (_watch != null)
            {
                _watch.ValuesChanged -= _watch_ValuesChanged;
                _watch.Unload();
                _watch = null;
            }
        }
    }
}
