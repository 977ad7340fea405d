using System;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class LineSizingMixedPhaseControl : BaseUserControl, IPSVScreen, IDisposable, System.Windows.Markup.IComponentConnector
{
	private LineSizingViewModel myVM;
	private bool disposedValue = false;

	public LineSizingMixedPhaseControl(Microsoft.Practices.Unity.IUnityContainer unityContainer) : base(unityContainer)
	{
		myVM = null;
		InitializeComponent();
	}

	public void SetUp(ref PSVModelLibrary.PSVScenarioModel psvScenarioModel, System.Collections.Generic.IList<PSVModelLibrary.PRDModel> valves)
	{
		if (myVM == null) {
			myVM = uContainer.Resolve<LineSizingViewModel>();
		}

		myVM.Initialize(ref psvScenarioModel, valves);
		this.DataContext = myVM;
	}

	public override void UpdateUnit()
	{
		myVM.OnUnitSetChanged();
	}

	public override int HelpId {
		get {
			if (myVM is null) {
				return 9802;
			}
			if (myVM.IsLineSizingRigorous) {
				if (myVM.InDesignMode) {
					return 9849;
				} else {
					return 9850;
				}
			} else {
				return 9848;
			}
		}
	}

	protected override void HelpExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
	{
		PSVHelpEventArgs eventArg = new PSVHelpEventArgs();
		if (myVM is null) {
			eventArg.TopicID = 9802;
		} else if (myVM.IsLineSizingRigorous) {
			if (myVM.InDesignMode) {
				eventArg.TopicID = 9849;
			} else {
				eventArg.TopicID = 9850;
			}
		} else {
			eventArg.TopicID = 9848;
		}
		uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<PSVShowHelpEvent>().Publish(eventArg);
		e.Handled = true;
	}

	private void LineSizingMixedPhase_PreviewMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
	{
		System.Windows.Input.MouseWheelEventArgs newMouseWheelEvent = new System.Windows.Input.MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
		newMouseWheelEvent.RoutedEvent = System.Windows.UIElement.MouseWheelEvent;
		newMouseWheelEvent.Source = scrollViewerLSM;
		scrollViewerLSM.RaiseEvent(newMouseWheelEvent);
	}

	private void scrollViewerLSM_Scroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
	{
		if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(((System.Windows.Controls.ScrollViewer)((System.Windows.Controls.Primitives.ScrollBar)e.OriginalSource).TemplatedParent).Name, "scrollViewerLSM", false) == 0) {
			grid1.Focus();
		}
	}

	public System.Collections.Generic.IEnumerable<Infrastructure.IBaseModel> ActiveModels {
		get {
			if (myVM != null) {
				return myVM.DataModels;
			} else {
				return new Infrastructure.IBaseModel[] { };
			}
		}
	}

	protected virtual void Dispose(bool disposing)
	{
		if (!this.disposedValue) {
			if (disposing) {
				myVM?.CleanEvent();
				this.DataContext = null;
				myVM = null;
			}
		}

		this.disposedValue = true;
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

#pragma warning disable 169
	internal virtual LineSizingMixedPhaseControl LineSizingMixedPhase
	{
		get
		{
			return _LineSizingMixedPhase;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_LineSizingMixedPhase = value;
		}
	}
	
	private LineSizingMixedPhaseControl _LineSizingMixedPhase;

	internal virtual System.Windows.Controls.Grid grid1
	{
		get
		{
			return _grid1;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_grid1 = value;
		}
	}
	
	private System.Windows.Controls.Grid _grid1;

	internal virtual System.Windows.Controls.ScrollViewer scrollViewerLSM
	{
		get
		{
			return _scrollViewerLSM;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_scrollViewerLSM = value;
		}
	}
	
	private System.Windows.Controls.ScrollViewer _scrollViewerLSM;

	internal virtual System.Windows.Controls.Button btnShowRigorousLineSizingDialog
	{
		get
		{
			return _btnShowRigorousLineSizingDialog;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_btnShowRigorousLineSizingDialog = value;
		}
	}
	
	private System.Windows.Controls.Button _btnShowRigorousLineSizingDialog;

	internal virtual PSVEditBox psvkentrance
	{
		get
		{
			return _psvkentrance;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_psvkentrance = value;
		}
	}
	
	private PSVEditBox _psvkentrance;
#pragma warning restore 169
	private bool _contentLoaded;

	[System.Diagnostics.DebuggerNonUserCode()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (_contentLoaded)
			return;
		
		_contentLoaded = true;
		System.Uri resourceLocater = new System.Uri("/BelneLia.EquipmentAnalysis.PSVControlLibrary;component/linesizingmixedphase.xaml", System.UriKind.Relative);



		System.Windows.Application.LoadComponent(this, resourceLocater);

	}

	[System.Diagnostics.DebuggerNonUserCode()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	internal System.Delegate _CreateDelegate(System.Type delegateType, string handler)
	{
		return System.Delegate.CreateDelegate(delegateType, this, handler);
	}

	[System.Diagnostics.DebuggerNonUserCode()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public void Connect(int connectionId, object target)
	{
		if (connectionId == 1) {
			this.LineSizingMixedPhase = (LineSizingMixedPhaseControl)target;
			this.LineSizingMixedPhase.PreviewMouseWheel += new System.Windows.Input.MouseWheelEventHandler(LineSizingMixedPhase_PreviewMouseWheel);
			return;
		}

		if (connectionId == 2) {
			this.grid1 = (System.Windows.Controls.Grid)target;
			return;
		}

		if (connectionId == 3) {
			this.scrollViewerLSM = (System.Windows.Controls.ScrollViewer)target;
			this.scrollViewerLSM.AddHandler(System.Windows.Controls.Primitives.ScrollBar.ScrollEvent, new System.Windows.Controls.Primitives.ScrollEventHandler(scrollViewerLSM_Scroll));
			return;
		}

		if (connectionId == 4) {
			this.btnShowRigorousLineSizingDialog = (System.Windows.Controls.Button)target;
			return;
		}

		if (connectionId == 5) {
			this.psvkentrance = (PSVEditBox)target;
			return;
		}

		this._contentLoaded = true;
	}
}
}
