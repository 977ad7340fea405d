/*
 * Defines a tab-page view model whose properties are declared against data paths: a value at
 * @main.Input.PDROP and a grid whose rows follow the children of @main.Input.CL_TEMP. Each row
 * binds its controls to the @y entries of several input nodes, with enabled and visible states
 * driven by flags under CC Nodes. When a row is asked for custom user input, it creates a watch on
 * its COOLER_UTL node's option_list the first time it can. It then publishes a thumbnail-UI
 * request and keeps whatever batch requests come back in OtherInput. On the next watched change
 * those requests are sent as one batch and dropped, and Unload releases the watch.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using CompositeEvents = BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Controls;




namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	public class MMMCompr_Setup_Cooler_ViewModel : MMTabPageViewModel
	{
	    /// <summary>
	    /// Registered once in the static constructor; the instance properties below read through
	    /// them and expose no setters.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;
	    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
	    public object MMLBUText9_var1 { get { return GetValue(MMLBUText9_var1_Property); } }
	    public object MMScrollArea1_GridData { get { return GetValue(MMScrollArea1_GridData_Property); } }

	    public MMMCompr_Setup_Cooler_ViewModel()
		{
	
		}
	    





		static MMMCompr_Setup_Cooler_ViewModel()
		{          
// Binds the top-level value straight to PDROP, with no row placeholder.
MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMMCompr_Setup_Cooler_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PDROP" });
// One row per child of CL_TEMP. The name y is what the row template's "@y" path segments refer to,
// and UseChildId makes it carry the child's id rather than a count-based index.
MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMCompr_Setup_Cooler_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.CL_TEMP", UseChildId = true, Name = "y" } });
		}
	
	   
	    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
	    {
	        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property;
	        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
	        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
	        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
	        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property;
	        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
	        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
	        public static readonly CxvPropertyDeclaration MMLBUText123_var1_Property;

	        /// <summary>
	        /// Created lazily in GetCustomUserInput and released only in Unload.
	        /// </summary>
	        private ICxsDataWatch _watch;
	        /// <summary>
	        /// Batch requests waiting for the next watched change; null when none are pending.
	        /// </summary>
	        private List<CxsBatchRequest> _templatedValues;
	      

		public object MMComboBox2_var1 { get { return GetValue(MMComboBox2_var1_Property); } }
		public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); } }
		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
		public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }
		public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
		public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); } }
		public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
		public object MMLBUText123_var1 { get { return GetValue(MMLBUText123_var1_Property); } }


	        /// <summary>
	        /// Runs the base handling first, then publishes the same args object.
	        /// </summary>
	        public override void GetCustomUserInput(CompositeEvents.GetCustomUserInputEventArgs args)
	        {
	            base.GetCustomUserInput(args);

	            // Without a container there is no event aggregator to publish to, so the method
	            // stops after the base call and no watch is created.
	            if (UnityContainer == null)
	            {
	                return;
	            }

	            // Made only once per row. If the COOLER_UTL node cannot be resolved, _watch stays
	            // null and the next call tries again, but the request is still published below.
	            if (_watch == null)
	            {
	                var node = ExpandDataPath("@main.Input.COOLER_UTL.@y");
	                if (node != null)
	                {
	                    _watch = CreateCxsWatch();
	                    // Watches option_list on the same node that MMComboBox2_var1 binds to.
	                    _watch.AddWatch(node, "option_list");
						_watch.ValuesChanged += this._watch_ValuesChanged;
	                }
	                
	                
	            }

	            args.CustomUserAction = CompositeEvents.GetCustomUserInputEventArgs.CustomAction.ShowThumbnailUi;



	            UnityContainer.Resolve<IEventAggregator>().GetEvent<CompositeEvents.GetCustomUserInputEvent>().Publish(args);

	            // Replaces any list still pending from an earlier call. The "as" cast gives null
	            // when OtherInput is missing or of another type, which leaves nothing pending.
	            _templatedValues = args.OtherInput as List<CxsBatchRequest>;

	        }

	        /// <summary>
	        /// Fired by the option_list watch. Stored requests are applied on the first change
	        /// after they arrive, not at publish time.
	        /// </summary>
	        void _watch_ValuesChanged(object sender, EventArgs e)
	        {
	            // With no provider the list is kept, so a later change can still send it.
	            if (_templatedValues != null && ResolvedCxsProvider != null)
	            {
	                // ToArray copies the pending list into the array the batch request takes, and
	                // everything is sent in one BatchSet call.
	                ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
	                // Cleared so that later option_list changes do not send the same values again.
	                _templatedValues = null;
	            }
	        }

			
	        /// <summary>
	        /// Detaches the handler before unloading the watch, so no change can reach this row
	        /// afterwards. Nulling _watch lets a later GetCustomUserInput build a fresh one.
	        /// </summary>
	        public override void Unload()
	        {
	            base.Unload();

	            if (_watch != null)
	            {
					_watch.ValuesChanged -= this._watch_ValuesChanged;
	                _watch.Unload();
	                _watch = null;
	            }
	        }

	          static MMScrollArea1_GridData_ItemTemplate()
	        {
// Shown as text and editable only while the row's ESPEC flag holds; no default new-item dialog is
// offered.
MMComboBox2_var1_Property = CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Txt, DataPath = "@main.Input.COOLER_UTL.@y", ShowDefaultNewItemDialog = false, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ESPEC.@y" } });
MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.CL_TEMP.@y" });
MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.CL_TEMP.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ESPEC.@y" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ETEMP.@y" } });
// Each of the three options writes one code to OPT_CLSPEC for the row; picking "Duty", for
// example, sets OPT_CLSPEC.@y to "DUTY". The combo box is enabled only under ESPEC.
MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.OPT_CLSPEC.@y" } }, Options = { new CxvMultiMapOption { Display = "Outlet Temp", DisplayResourceKey = "MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Outlet_Temp", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "TEMP" } } }, new CxvMultiMapOption { Display = "Duty", DisplayResourceKey = "MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Duty", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "DUTY" } } }, new CxvMultiMapOption { Display = "Temp Ratio", DisplayResourceKey = "MMMCompr_Setup_Cooler_ViewModel__CxvMultiMapOption_Display_Temp_Ratio", Value = "MMComboBox1_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "TRATIO" } } } }, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ESPEC.@y" } });
// Unlike the top-level PDROP value, this reads the row's own entry.
MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.PDROP.@y" });
// TRATIO is visible only when ETRATIO holds, just as CL_TEMP needs ETEMP and DUTY needs EDUTY in
// the neighbouring declarations.
MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.TRATIO.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ESPEC.@y" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ETRATIO.@y" } });
MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.DUTY.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ESPEC.@y" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EDUTY.@y" } });
// Which data path this shows is picked by whichever of ETEMP, EDUTY or ETRATIO holds for the
// stage. These paths read "CC Nodes", like the other conditions.
MMLBUText123_var1_Property = CxvPropertyDeclaration.Register("MMLBUText123_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.ETEMP.@y" } }, Property = new CxvVariableProperty { DataPath = "@main.Input.CL_TEMP.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ESPEC.@y" } } }, new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.EDUTY.@y" } }, Property = new CxvVariableProperty { DataPath = "@main.Input.DUTY.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ESPEC.@y" } } }, new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.ETRATIO.@y" } }, Property = new CxvVariableProperty { DataPath = "@main.Input.TRATIO.@y", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ESPEC.@y" } } } } });
	        }
	    }
	}
}
