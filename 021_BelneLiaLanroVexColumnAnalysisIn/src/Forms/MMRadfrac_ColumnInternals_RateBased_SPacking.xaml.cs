/*
 * Each of the three focus-loss handlers reads one entry box, turns its value into a string and
 * writes that string, or a parsed number, into the view model at a fixed data path: CA_STRUCT_B,
 * CA_STRUCT_S or CA_STRUCT_H. Empty input and one localized resource string are stored as null.
 * After writing, each handler queues the form view model's OnPathValueChanged on the dispatcher,
 * so it runs after the handler has returned. The handlers share only the ViewModel property and
 * the dispatcher.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMDialogs;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
	[System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_ColumnInternals_RateBased_SPacking")]
	/// <summary>
	/// Main form for the MMRadfrac_ColumnInternals_RateBased_SPacking input form
	/// </summary>
	public partial class MMRadfrac_ColumnInternals_RateBased_SPacking : MMTabPage
	{													
		/// <summary>
		/// Constructor for the MMRadfrac_ColumnInternals_RateBased_SPacking input form 
		/// </summary>
		public MMRadfrac_ColumnInternals_RateBased_SPacking()
		{
			// ViewModelType is set before InitializeComponent, so the type is already known when
			// the XAML is loaded.
			ViewModelType = typeof(MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel);
			InitializeComponent();
		}

		
		
		/// <summary>
		/// Writes the lbtuBaseWidth1 value to CA_STRUCT_B; the two handlers below follow the same
		/// steps for other controls and paths.
		/// </summary>
		private void lbtuBaseWidth1_LostFocus(object sender, RoutedEventArgs e)
		{
			object value = lbtuBaseWidth1.Value;
			String data = CxsConverter.ValueToString(value);
			// An empty string or the TormedorResources text both become null, so the view model
			// gets null instead of either string.
			if (data.Equals(String.Empty) || data.Equals(TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential))
				data = null;
			var viewModel = ViewModel;
			if (viewModel != null)
			{
				try
				{
					// Only text containing a comma is stored as a double; any other text,
					// including null, is stored as a string.
					if (!String.IsNullOrEmpty(data) && data.Contains(","))
					{
						double retVal = 0;
						// TryParse uses the current culture, and its result is not checked. When
						// parsing fails, retVal is 0, so 0 is what gets written.
						Double.TryParse(data, out retVal);
						viewModel.ExpandDataPathAndSet("@main.Input.CA_STRUCT_B.@sp_option_id.@sp_section_id", "value", retVal);
					}
					else
						viewModel.ExpandDataPathAndSet("@main.Input.CA_STRUCT_B.@sp_option_id.@sp_section_id", "value", data);
				}
				catch (CxsException)
				{
				}
				// get the form view model and call MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel OnPathValueChanged.
				if (viewModel is MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel formveiwmodel)
				{
					// BeginInvoke returns at once and runs the notification later on the UI
					// thread, after this focus handler has finished.
					Dispatcher.BeginInvoke((Action)(() =>
					{
						formveiwmodel.OnPathValueChanged();
					}));
				}
			}
		}
		/// <summary>
		/// Same steps as lbtuBaseWidth1_LostFocus, but reads lbtuSideDime1 and writes to the
		/// CA_STRUCT_S path.
		/// </summary>
		private void lbtuSideDime1_LostFocus(object sender, RoutedEventArgs e)
		{
			object value = lbtuSideDime1.Value;
			String data = CxsConverter.ValueToString(value);
			if (data.Equals(String.Empty) || data.Equals(TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential))
				data = null;
			var viewModel = ViewModel;
			if (viewModel != null)
			{
				try
				{
					if (!String.IsNullOrEmpty(data) && data.Contains(","))
					{
						double retVal = 0;
						Double.TryParse(data, out retVal);
						viewModel.ExpandDataPathAndSet("@main.Input.CA_STRUCT_S.@sp_option_id.@sp_section_id", "value", retVal);
					}
					else
						viewModel.ExpandDataPathAndSet("@main.Input.CA_STRUCT_S.@sp_option_id.@sp_section_id", "value", data);
				}
				catch (CxsException)
				{
				}
				// get the form view model and call MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel OnPathValueChanged.
				if (viewModel is MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel formveiwmodel)
				{
					Dispatcher.BeginInvoke((Action)(() =>
					{
						formveiwmodel.OnPathValueChanged();
					}));
				}
			}
		}
		/// <summary>
		/// Same steps again, but reads lbtuHeight1 and writes to the CA_STRUCT_H path.
		/// </summary>
		private void lbtuHeight1_LostFocus(object sender, RoutedEventArgs e)
		{
			object value = lbtuHeight1.Value;
			String data = CxsConverter.ValueToString(value);
			if (data.Equals(String.Empty) || data.Equals(TormedorResources.MMRadfrac_PakRat_BRFmet_Confidential))
				data = null;
			var viewModel = ViewModel;
			if (viewModel != null)
			{
				try
				{
					if (!String.IsNullOrEmpty(data) && data.Contains(","))
					{
						double retVal = 0;
						Double.TryParse(data, out retVal);
						viewModel.ExpandDataPathAndSet("@main.Input.CA_STRUCT_H.@sp_option_id.@sp_section_id", "value", retVal);
					}
					else
						viewModel.ExpandDataPathAndSet("@main.Input.CA_STRUCT_H.@sp_option_id.@sp_section_id", "value", data);
				}
				catch (CxsException)
				{
				}
				// get the form view model and call MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel OnPathValueChanged.
				if (viewModel is MMRadfrac_ColumnInternals_RateBased_SPacking_ViewModel formveiwmodel)
				{
					Dispatcher.BeginInvoke((Action)(() =>
					{
						formveiwmodel.OnPathValueChanged();
					}));
				}
			}
		}
	}
}
