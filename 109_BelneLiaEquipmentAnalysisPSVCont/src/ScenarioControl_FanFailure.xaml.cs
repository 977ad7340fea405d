using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
	/// <summary>
	/// A class providing UI for fan failure scenrio
	/// </summary>
	public partial class FanFailureScenario : BaseUserControl, IDisposable
	{

		#region Constructor
		
		/// <summary>
		/// Public constructor for class FanFailureScenario
		/// </summary>
		public FanFailureScenario()
		{
			// Subscribing before InitializeComponent works because Loaded fires only when the
			// control enters a visual tree. It fires again after each re-attach.
			Loaded += Scenario_FanFailure_Loaded;
			Unloaded += Scenario_FanFailure_Unloaded;
			// This call is required by the designer.
			InitializeComponent();
		}
		
		#endregion
		#region Events
		
		/// <summary>
		/// Call when FanFailure loaded
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks>Add validation rule</remarks>
		private void Scenario_FanFailure_Loaded(object sender, RoutedEventArgs e)
		{
			// Both named boxes exist by the time Loaded fires, since InitializeComponent has
			// already run in the constructor.
			psvbox1.SetValueValidationRule();
			psvconperc.SetValueValidationRule();
		}
		
		/// <summary>
		/// Call when FanFailure unloaded
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Scenario_FanFailure_Unloaded(object sender, EventArgs e)
		{
		}
		
		#endregion
		#region Methods
		
		/// <summary>
		///  update form after get new datacontext
		/// </summary>
		/// <remarks></remarks>
		public void UpdateForm()
		{
			// refresh the form with new datacontext
			((dynamic)DataContext).UpdateEditBoxes_FanFailure();
		}
		
		/// <summary>
		/// Update the form units when request is fired from parent form
		/// </summary>
		/// <remarks></remarks>
		public override void UpdateUnit()
		{
			((dynamic)DataContext).UnitSetUpdated_FanFailure();
		}

		#endregion

		#region IDisposable Support
		private bool disposedValue = false; // To detect redundant calls

		protected virtual void Dispose(bool disposing)
		{
			disposedValue = true;
		}

		public void Dispose()
		{
			// Passing true marks an explicit call, so derived overrides may also release managed
			// state.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
