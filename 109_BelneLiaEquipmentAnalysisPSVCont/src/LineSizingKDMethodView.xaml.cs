/*
 * Hosts the rupture disk line sizing screen. SetUp resolves a RuptureDiskLineSizingViewModel from
 * the Unity container the first time, initializes it with the scenario and binds it as
 * DataContext. SetUp must run before UpdateUnit, because myVM stays null until then. The view also
 * publishes its help topic, passes mouse-wheel scrolling to scrollViewerLSS, and unhooks the view
 * model's events on Dispose.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IBaseModel = BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
	public partial class LineSizingKDMethodView : BaseUserControl, IPSVScreen, IDisposable
	{
		private RuptureDiskLineSizingViewModel myVM;
		public LineSizingKDMethodView(IUnityContainer unityContainer) : base(unityContainer)
		{
			myVM = null;
			InitializeComponent();
		}

		/// <summary>
		/// Later calls reuse the same view model and re-initialize it with the new scenario and
		/// name, so the bindings keep one DataContext instance.
		/// </summary>
		public void SetUp(ref PSVScenarioModel psvScenModel, string rd)
		{
			if (myVM == null)
				myVM = uContainer.Resolve<RuptureDiskLineSizingViewModel>();
			myVM.Initialize(ref psvScenModel, rd);
			DataContext = myVM;
		}

		public override void UpdateUnit()
		{
			myVM.OnUnitSetChanged();
		}

		public override int HelpId
		{
			get
			{
				return 9833;
			}
		}

		/// <summary>
		/// Publishes the same topic as HelpId through the event aggregator. Marking the event
		/// handled stops the routed help command from being handled again further up the tree.
		/// </summary>
		protected override void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			PSVHelpEventArgs desiredHelpID = new PSVHelpEventArgs();
			desiredHelpID.TopicID = 9833;
			Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator = uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
			PSVShowHelpEvent helpEvent = eventAggregator.GetEvent<PSVShowHelpEvent>();
			helpEvent.Publish(desiredHelpID);
			e.Handled = true;
		}

		private void LineSizingKDMethod_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
		{
			// When mouse is over the grid, the LSS scroll viewer will also scroll at same time.
			MouseWheelEventArgs e2 = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
			// The copy carries the original delta and timestamp, and its Source is set to the
			// outer scroll viewer, so that viewer scrolls by the same amount.
			e2.RoutedEvent = Grid.MouseWheelEvent;
			e2.Source = scrollViewerLSS;
			scrollViewerLSS.RaiseEvent(e2);
		}

		/// <summary>
		/// The casts expect OriginalSource to be a ScrollBar whose templated parent is a
		/// ScrollViewer, and only the one named scrollViewerLSS moves focus.
		/// </summary>
		private void scrollViewerLSS_Scroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			// When using scroll bar to scroll, moves focus away from edit boxes. This is to avoid accidentally changing values in edit boxes.
			if (((ScrollViewer)((System.Windows.Controls.Primitives.ScrollBar)e.OriginalSource).TemplatedParent).Name == "scrollViewerLSS")
				grid1.Focus();
		}

		public IEnumerable<IBaseModel> ActiveModels
		{
			get
			{
				// Before SetUp this returns an empty sequence rather than null.
				return myVM != null ? myVM.DataModels : Array.Empty<IBaseModel>();
			}
		}

		#region IDisposable Support
		private bool disposedValue; // To detect redundant calls

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// disposedValue is set even when disposing is false, so a later Dispose(true) will not
		/// unhook the view model's events.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (disposing)
				{
					if (myVM != null)
						myVM.CleanEvent();
				}
			}
			this.disposedValue = true;
		}
		#endregion
	}
}
