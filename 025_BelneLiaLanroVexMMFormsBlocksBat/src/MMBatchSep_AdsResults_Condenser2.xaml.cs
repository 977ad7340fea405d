/*
 * Code-behind for a WPF tab page that holds a condenser layout and two horizontal scroll areas,
 * one for mole composition and one for mass composition. The constructor loads the page's XAML
 * resource. While loading, the XAML loader calls Connect to store each named element in its field.
 * The constructor then records the view model type on the base page.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.Ads.Controls;
	using System;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Interaction logic for MMBatchSep_AdsResults_Condenser2.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMBatchSep.MMBatchSep_AdsResults_Condenser2")]
	public class MMBatchSep_AdsResults_Condenser2 : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
	{
		
		internal BelneLia.LanroVex.MMControls.Ads.Controls.AdsManualLayout grdCondenser;
		
		internal BelneLia.LanroVex.MMControls.MMScrollAreaHorizontal grdCompositionMole;

		internal BelneLia.LanroVex.MMControls.MMScrollAreaHorizontal grdCompsitionMass;
		
		/// <summary>
		/// Set when loading starts, so a second InitializeComponent call returns without loading
		/// the markup again.
		/// </summary>
		private bool _contentLoaded;
		
		public MMBatchSep_AdsResults_Condenser2() : 
				base()
		{
			this.InitializeComponent();
			this.ViewModelType = typeof(MMBatchSep_AdsResults_Condenser2_ViewModel);
		}
		
		/// <summary>
		/// InitializeComponent
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent() {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.BatchSep;component/mmbatchsep_adsresults_condens" +
                    "er2.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
			// Each of ids 1 to 3 casts the target to its field's type, so an element of another
			// type throws InvalidCastException.
			switch (connectionId)
			{
			case 1:
			this.grdCondenser = ((BelneLia.LanroVex.MMControls.Ads.Controls.AdsManualLayout)(target));
			return;
			case 2:
			this.grdCompositionMole = ((BelneLia.LanroVex.MMControls.MMScrollAreaHorizontal)(target));
			return;
			case 3:
			this.grdCompsitionMass = ((BelneLia.LanroVex.MMControls.MMScrollAreaHorizontal)(target));
			return;
			}
			// Reached only for ids outside 1 to 3, where it marks the content as loaded.
			this._contentLoaded = true;
		}
	}
}

#pragma warning restore 1591
