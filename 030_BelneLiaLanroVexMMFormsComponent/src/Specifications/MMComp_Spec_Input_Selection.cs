/*
 * A component-selection tab page that calls the view model's Find when its components frame is
 * double-clicked. The first time a Unity container arrives while the components grid has no data
 * retriever, it fills one from that container, looked up under a fixed registration name.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace BelneLia.LanroVex.MMForms.Components.Specifications
{
// MMComp_Spec_Input_Selection class
	[ProgId("MMComp_Spec.MMComp_Spec_Input_Selection")]
	public partial class MMComp_Spec_Input_Selection
		: MMTabPage
	{
		#region Member Variables
		private const string ComponentsGridDataRetrieverKey = "MMComp_Spec_Input_Selection";
		/// <summary>
		/// This is set after the first lookup attempt whether or not a retriever was registered, so
		/// later container changes never retry.
		/// </summary>
		private bool _triedToResolveDataRetriever;
		#endregion	

		#region Constructors
		public MMComp_Spec_Input_Selection()
		{
			ViewModelType = typeof(MMComp_Spec_Input_Selection_ViewModel);
			InitializeComponent();
			// The handler is subscribed after InitializeComponent, which assigns the named frame
			// field. The preview event reaches the frame before its child elements handle the
			// double-click.
			this.fra_DefineComponents.PreviewMouseDoubleClick += fra_DefineComponents_PreviewMouseDoubleClick;
		}

		private void fra_DefineComponents_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Nothing happens when the view model is not an MMComp_Spec_Input_Selection_ViewModel,
			// including when it is null.
			if (ViewModel is MMComp_Spec_Input_Selection_ViewModel vm)
			{
				vm.Find();
			}
		}
		#endregion

		#region Protected/Internal Methods
		protected override void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
		{			
			// Components Grid
			if (grdComponents.DataRetriever == null &&
				newContainer != null &&
				!this._triedToResolveDataRetriever)
			{
				if (newContainer.IsRegistered<IMMScrollAreaMSDataRetriever>(ComponentsGridDataRetrieverKey))
					grdComponents.DataRetriever = newContainer.Resolve<IMMScrollAreaMSDataRetriever>(ComponentsGridDataRetrieverKey);
				this._triedToResolveDataRetriever = true;
			}

			// The base handler runs only after the retriever lookup has been attempted.
			base.OnUnityContainerChanged(oldContainer, newContainer);
		}
		#endregion
	};
}
