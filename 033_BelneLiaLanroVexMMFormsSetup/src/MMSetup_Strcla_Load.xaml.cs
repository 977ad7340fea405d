/*
 * Page and view model for the LOAD stream class: the page only names its view model type. Each
 * update makes sure the flowsheet's H_SCLASS list has a first entry holding "LOAD". It then sets
 * "hclass" to "#0", so the stream list path, which ends in "@hclass", addresses that entry.
 * lstStreams_var1 records what its option list depends on and notifies a change of itself when
 * that data changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Interaction logic for MMSetup_Strcla_Load.xaml
    /// </summary>

    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Strcla_Load")]
    public partial class MMSetup_Strcla_Load : MMTabPage
    {
        public MMSetup_Strcla_Load()
        {
            ViewModelType = typeof(MMSetup_Strcla_Load_ViewModel);
            InitializeComponent();
        }
    }
    public class MMSetup_Strcla_Load_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spnMaxLoadPoints_NPOINT_Property = CxvPropertyDeclaration.Register("spnMaxLoadPoints_NPOINT", typeof(MMSetup_Strcla_Load_ViewModel), 
            new CxvVariableProperty
            {
                DataPath = "Top.AppModelV8.Setup.Stream-Class.Stream-Attributes.LOAD.Input.NPOINT",
            }
            );
		public object spnMaxLoadPoints_NPOINT
		{
			get { return GetValue(spnMaxLoadPoints_NPOINT_Property); }
		}

        private CxvPropertyWatch varDefnDependencies;
        private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Cached so that every removal and addition uses one delegate instance; the handler only
        /// raises a change notification for lstStreams_var1.
        /// </summary>
        private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varDefnDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varDefnDependencies_PropertyDependencyChangedHandler = (e, p) =>
                    {
                        OnPropertyChanged("lstStreams_var1");
                    };
                }

                return _varDefnDependencies_PropertyDependencyChangedHandler;
            }
        }
        /// <summary>
        /// Each read clears or creates the watch, and ExpandDataPathAndGet records into it the data
        /// the option list depends on. Detaching before attaching keeps at most one subscription
        /// over repeated reads. If nothing was recorded, the watch is dropped.
        /// </summary>
        public object lstStreams_var1
        {
            get
            {
                if (varDefnDependencies != null)
                {
                    varDefnDependencies.Clear();
                }
                else
                {
                    varDefnDependencies = new CxvPropertyWatch();
                }
                ExpandDataPathAndGet("@main.@parent.Flowsheet.Def-Streams.Input.H_SLIST.@hclass", "option_list", null, varDefnDependencies);

                if (!varDefnDependencies.IsEmpty)
                {
                    varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
                    varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
                }
                else
                {
                    varDefnDependencies = null;
                }

                return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvListVariableData(this, new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Name,
                    DataPath = "@main.@parent.Flowsheet.Def-Streams.Input.H_SLIST.@hclass",
                    AllowSort = false,
                }
                    );
            }
        }
		protected override void OnUpdateData()
		{
			if (string.IsNullOrEmpty(CxsConverter.ValueToString(ResolveParameter("heat"))))
			{
				ResolveUpdateParameter("heat", "Top.AppModelV8.Setup.Stream-Class.Stream-Attributes.LOAD");
			}

			// Example: a child_count of 0, or a value that does not convert, leads to AddChild at
			// index 0, so the "#0" entry read below exists.
			int? streamListCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.@parent.Flowsheet.Def-Streams.Input.H_SCLASS", "child_count"));
			if (!streamListCount.HasValue || !streamListCount.HasValue || streamListCount.Value == 0)
			{
				AddChild("@main.@parent.Flowsheet.Def-Streams.Input.H_SCLASS", 0);
			}

			// An exception from reading or writing the first entry is caught and ignored, so the
			// "hclass" parameter and the base update still follow.
			try
			{
				if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.@parent.Flowsheet.Def-Streams.Input.H_SCLASS.#0", "value")) != "LOAD")
				{
					var batchRequest = new CxsBatchRequestData();
					batchRequest.AddRequest(ExpandDataPath("@main.@parent.Flowsheet.Def-Streams.Input.H_SCLASS.#0"), "value", null, "LOAD");
					// The write happens only when the value differs from "LOAD", so an entry that
					// already holds it is left untouched.
					ResolvedCxsProvider.BatchSetNoRefresh(batchRequest);
				}
			}
			catch (Exception)
			{

			}
			
			// "#0" makes the "@hclass" segment of the stream list path select the first H_SCLASS
			// child, which the steps above filled.
			ResolveUpdateParameter("hclass", "#0");
          
			base.OnUpdateData();
		}
    }
}
