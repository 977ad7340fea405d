using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell.AutomationPeers;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.Visualisation.CommonShell
{
	/// <summary>
	/// A custom user control which displays the zoom percentage, and a custom slider as its content.
	/// This control, which is assigned to the <see cref="CommonShellWindow"/>'s <see cref="CommonShellWindow.statusbarZoomControl"/> control 
	/// in its Control Template,  is an in-between class, responsible for
	/// the behaviour of the <see cref="CommonShellWindow"/>'s <see cref="CommonShellWindow.zoomSlider"/> control.
	/// For more details, see the following (non-exhaustive) list of related code
	/// <ol>
	/// <list type="number">
	/// <item><paramref name="Shell\Themes\generic.xaml"/></item>
	/// <item><paramref name="Shell\CommonShellWindow.cs"/></item>
	/// <item><paramref name="CommonShell\Screen.cs"/></item>
	/// </list>
	/// </ol>
	/// </summary>
	[TemplatePart(Name = "PART_Slider", Type = typeof(Slider))]
	public class ScreenZoomControl : Control
	{
		/// <summary>
		/// Registration order matters: every dependency property must exist before the bindings set
		/// up in the instance constructor refer to it.
		/// </summary>
		static ScreenZoomControl()
		{
			// this is a dependency property that gets the ActiveDocumentScreen property from the CommonShellWindow.
			ScreenProperty = DependencyProperty.Register(
				"Screen", typeof(ScreenContentControl), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(OnScreenPropertyChanged));

			//The following are used to enhance the slider behaviour.
			ZoomMinimumProperty = DependencyProperty.Register(
				"ZoomMinimum", typeof(double), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(0.1, OnZoomMinimumPropertyChanged));
			ZoomMaximumProperty = DependencyProperty.Register(
				"ZoomMaximum", typeof(double), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(4.0, OnZoomMaximumPropertyChanged));
			ZoomSmallChangeProperty = DependencyProperty.Register(
				"ZoomSmallChange", typeof(double), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(0.1, OnZoomSmallChangePropertyChanged));
			ZoomLargeChangeProperty = DependencyProperty.Register(
				"ZoomLargeChange", typeof(double), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(0.1, OnZoomLargeChangePropertyChanged));

			// The default of 1.0 equals ZoomMidpoint, and with the default slider value of 0.5
			// (the slider mid-point) the two start out consistent.
			ZoomProperty = DependencyProperty.Register(
				"Zoom", typeof(double), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(1.0, OnZoomPropertyChanged));

			ZoomToFitDefaultVisibilityProperty = DependencyProperty.Register(
				"ZoomToFitDefaultVisibility", typeof(Visibility), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(Visibility.Collapsed, OnZoomToFitDefaultVisibilityPropertyChanged));
			ZoomToFitVisibilityProperty = DependencyProperty.Register(
				"ZoomToFitVisibility", typeof(Visibility), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(Visibility.Collapsed));

			// Slider positions live in the range [0,1], not in zoom units; 0.5 is the mid-point
			// that maps to a zoom of 1.0.
			SliderValueProperty = DependencyProperty.Register(
				"SliderValue", typeof(double), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(0.5, OnSliderValuePropertyChanged));
			SliderSmallChangeProperty = DependencyProperty.Register(
				"SliderSmallChange", typeof(double), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(0.1));
			SliderLargeChangeProperty = DependencyProperty.Register(
				"SliderLargeChange", typeof(double), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(0.1));

			ZoomEnabledProperty = DependencyProperty.Register(
				"ZoomEnabled", typeof(bool), typeof(ScreenZoomControl),
				new FrameworkPropertyMetadata(false));

			// Without this override the control would not pick up its theme style, and the
			// PART_Slider template would never be applied.
			DefaultStyleKeyProperty.OverrideMetadata( typeof( ScreenZoomControl ), new FrameworkPropertyMetadata( typeof( ScreenZoomControl )));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ScreenZoomControl"/> class
		/// </summary>
		public ScreenZoomControl()
		{
			// Setup data bindings
			SetBinding(
				ScreenProperty, new Binding
					{
						RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(CommonShellWindow), 1),
						Path = new PropertyPath("ActiveDocumentScreen"),
						Mode = BindingMode.OneWay,
					});

			// Watch Zoom for changes to Screen.Zoom (need to be in a ScreenZoomControl reference for this to work)
			SetBinding(
				ZoomProperty, new Binding
					{
						RelativeSource = RelativeSource.Self,
						Path = new PropertyPath("Screen.Zoom"),
						Mode = BindingMode.TwoWay,
					});

			// Minimum, maximum and step bindings are one-way, so the active screen stays the only
			// owner of these limits.
			SetBinding(
				ZoomMaximumProperty, new Binding
					{
						RelativeSource = RelativeSource.Self,
						Path = new PropertyPath("Screen.ZoomMaximum"),
						Mode = BindingMode.OneWay,
					});
			SetBinding(
				ZoomMinimumProperty, new Binding
					{
						RelativeSource = RelativeSource.Self,
						Path = new PropertyPath("Screen.ZoomMinimum"),
						Mode = BindingMode.OneWay,
					});
			SetBinding(
				ZoomEnabledProperty, new Binding
					{
						RelativeSource = RelativeSource.Self,
						Path = new PropertyPath("Screen.ZoomEnabled"),
						Mode = BindingMode.OneWay,
					});
			SetBinding(
				ZoomSmallChangeProperty, new Binding
					{
						RelativeSource = RelativeSource.Self,
						Path = new PropertyPath("Screen.ZoomSmallChange"),
						Mode = BindingMode.OneWay,
					});
			SetBinding(
				ZoomLargeChangeProperty, new Binding
					{
						RelativeSource = RelativeSource.Self,
						Path = new PropertyPath("Screen.ZoomLargeChange"),
						Mode = BindingMode.OneWay,
					});

			// This binds to the window rather than to the screen, because it is the fallback used
			// when the screen offers no zoom-to-fit command.
			SetBinding(
				ZoomToFitDefaultVisibilityProperty, new Binding
					{
						RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(CommonShellWindow), 1),
						Path = new PropertyPath("ZoomToFitDefaultVisibility"),
						Mode = BindingMode.OneWay,
					});

			// Each bound command follows the path Screen.X, so it keeps forwarding to the new
			// screen's command whenever the active screen changes.
			_boundZoomInCommand = new BoundCommand(
				new Binding
					{
						Source = this,
						Path = new PropertyPath("Screen.ZoomInCommand"),
						Mode = BindingMode.OneWay,
					});
			_boundZoomOutCommand = new BoundCommand(
				new Binding
					{
						Source = this,
						Path = new PropertyPath("Screen.ZoomOutCommand"),
						Mode = BindingMode.OneWay,
					});
			_boundShowZoomDialogCommand = new BoundCommand(
				new Binding
					{
						Source = this,
						Path = new PropertyPath("Screen.ShowZoomDialogCommand"),
						Mode = BindingMode.OneWay,
					});
			_boundZoomToFitCommand = new BoundCommand(
				new Binding
					{
						Source = this,
						Path = new PropertyPath("Screen.ZoomToFitCommand"),
						Mode = BindingMode.OneWay,
					});

			// The zoom-to-fit button is shown only while the active screen supplies that command,
			// so visibility is recomputed every time the command changes.
			_boundZoomToFitCommand.CommandChanged += _zoomToFitCommand_CommandChanged;
		}

		/// <summary>
		/// Provides automation support for ScreenZoomControl
		/// </summary>
		/// <returns>A <see cref="ScreenZoomControlAutomationPeer"/> for this screen zoom control.</returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new ScreenZoomControlAutomationPeer(this);
		}

		#region Screen Property
		/// <summary>
		/// Screen dependency property
		/// Gets and sets the Screen property. Represents the currently selected screen
		/// </summary>
		public static readonly DependencyProperty ScreenProperty;

		/// <summary>
		/// Sets and gets the Screen property. This represents the currently selected
		/// screen to associate against the <see cref="CommonShellWindow"/>.
		/// </summary>
		public ScreenContentControl Screen
		{
			get
			{
				return GetValue(ScreenProperty) as ScreenContentControl;
			}
			set
			{
				SetValue(ScreenProperty, value);
			}
		}

		private static void OnScreenPropertyChanged(DependencyObject d,
			DependencyPropertyChangedEventArgs e)
		{
			var sender = d as ScreenZoomControl;
			if (sender != null)
				sender.OnScreenChanged(e.OldValue as ScreenContentControl, e.NewValue as ScreenContentControl);
		}

		/// <summary>
		/// Individual property changed event handler
		/// </summary>
		/// <param name="oldScreen">old screen reference</param>
		/// <param name="newScreen">new screen reference</param>
		protected virtual void OnScreenChanged(ScreenContentControl oldScreen,
			ScreenContentControl newScreen)
		{
		}
		#endregion Screen Property

		//Slider properties for the visible screen
		#region ZoomMinimum
		/// <summary>
		/// Specifies the behaviour of the Slider's minimum value on the 
		/// <see cref="CommonShellWindow"/>'s <see cref="CommonShellWindow.statusbarZoomControl"/> control's ControlTemplate
		/// which uses this class.
		/// </summary>
		public double ZoomMinimum
		{
			get { return (double)GetValue(ZoomMinimumProperty); }
			set { SetValue(ZoomMinimumProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="ZoomMinimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomMinimumProperty;

		private static void OnZoomMinimumPropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var ctrl = d as ScreenZoomControl;
			if (ctrl != null)
				ctrl.OnZoomMinimumChanged((double)args.OldValue, (double)args.NewValue);
		}

		private void OnZoomMinimumChanged(double oldValue, double newValue)
		{
			RefreshSliderValue();
		}
		#endregion ZoomMinimum


		#region ZoomMaximum
		/// <summary>
		/// Specifies the behaviour of the Slider's maximum value on the 
		/// <see cref="CommonShellWindow"/>'s <see cref="CommonShellWindow.statusbarZoomControl"/> control's ControlTemplate
		/// which uses this class.
		/// </summary>
		public double ZoomMaximum
		{
			get { return (double)GetValue(ZoomMaximumProperty); }
			set { SetValue(ZoomMaximumProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="ZoomMaximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomMaximumProperty;

		private static void OnZoomMaximumPropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var ctrl = d as ScreenZoomControl;
			if (ctrl != null)
				ctrl.OnZoomMaximumChanged((double)args.OldValue, (double)args.NewValue);
		}

		private void OnZoomMaximumChanged(double oldValue, double newValue)
		{
			RefreshSliderValue();
		}
		#endregion ZoomMaximum


		#region ZoomSmallChange
		/// <summary>
		/// Specifies the behaviour of the Slider's SmallChange value on the 
		/// <see cref="CommonShellWindow"/>'s <see cref="CommonShellWindow.statusbarZoomControl"/> control's ControlTemplate
		/// which uses this class.
		/// </summary>
		public double ZoomSmallChange
		{
			get { return (double)GetValue(ZoomSmallChangeProperty); }
			set { SetValue(ZoomSmallChangeProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="ZoomSmallChange"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomSmallChangeProperty;

		private static void OnZoomSmallChangePropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var ctrl = d as ScreenZoomControl;
			if (ctrl != null)
				ctrl.OnZoomSmallChanged((double)args.OldValue, (double)args.NewValue);
		}

		/// <summary>
		/// Raised when the ZoomSmallChange dependency property is changed.
		/// </summary>
		/// <param name="oldValue">Before value</param>
		/// <param name="newValue">After value</param>
		protected virtual void OnZoomSmallChanged(double oldValue, double newValue)
		{
			RefreshSliderStepSizes();
		}
		#endregion ZoomSmallChange


		#region ZoomLargeChange
		/// <summary>
		/// Specifies the behaviour of the Slider's LargeChange value on the 
		/// <see cref="CommonShellWindow"/>'s <see cref="CommonShellWindow.statusbarZoomControl"/> control's ControlTemplate
		/// which uses this class.
		/// </summary>
		public double ZoomLargeChange
		{
			get { return (double)GetValue(ZoomLargeChangeProperty); }
			set { SetValue(ZoomLargeChangeProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="ZoomLargeChange"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomLargeChangeProperty;

		private static void OnZoomLargeChangePropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var ctrl = d as ScreenZoomControl;
			if (ctrl != null)
				ctrl.OnZoomLargeChanged((double)args.OldValue, (double)args.NewValue);
		}

		/// <summary>
		/// Raised when the ZoomLargeChange dependency property is changed.
		/// </summary>
		/// <param name="oldValue">Before value</param>
		/// <param name="newValue">After value</param>
		protected virtual void OnZoomLargeChanged(double oldValue, double newValue)
		{
			RefreshSliderStepSizes();
		}
		#endregion ZoomLargeChange


		#region Zoom
		/// <summary>
		/// The current zoom property specifies to what extent to zoom onto the 
		/// <see cref="CommonShellWindow"/>'s <see cref="CommonShellWindow.statusbarZoomControl"/> control's ControlTemplate
		/// which uses this class.
		/// </summary>
		public double Zoom
		{
			get { return (double)GetValue(ZoomProperty); }
			set { SetValue(ZoomProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="Zoom"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomProperty;

		private static void OnZoomPropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var ctrl = d as ScreenZoomControl;
			if (ctrl != null)
				ctrl.OnZoomChanged((double)args.OldValue, (double)args.NewValue);
		}

		/// <summary>
		/// Raised when the Zoom dependency property is changed.
		/// </summary>
		/// <param name="oldValue">Before value</param>
		/// <param name="newValue">After value</param>
		protected virtual void OnZoomChanged(double oldValue, double newValue)
		{
			RefreshSliderValue();
		}
		#endregion Zoom


		#region zoom commands
		private BoundCommand _boundZoomInCommand;
		private BoundCommand _boundZoomOutCommand;
		private BoundCommand _boundShowZoomDialogCommand;
		private BoundCommand _boundZoomToFitCommand;

		/// <summary>
		/// To increase size. Forwards to the current screen's zoom in command.
		/// </summary>
		public ICommand ZoomInCommand
		{
			get { return _boundZoomInCommand; }
		}

		/// <summary>
		/// To reduce size. Forwards to the current screen's zoom out command.
		/// </summary>
		public ICommand ZoomOutCommand
		{
			get { return _boundZoomOutCommand; }
		}

		/// <summary>
		/// Shows the zoom dialog. Forwards to the current screen's show zoom dialog command.
		/// </summary>
		public ICommand ShowZoomDialogCommand
		{
			get { return _boundShowZoomDialogCommand; }
		}

		/// <summary>
		/// Represents a command which zooms to shows the content zoomed to fit.
		/// </summary>
		public ICommand ZoomToFitCommand
		{
			get { return _boundZoomToFitCommand; }
		}

		private void _zoomToFitCommand_CommandChanged(object sender, EventArgs e)
		{
			UpdateZoomToFitVisibility();
		}
		#endregion zoom commands

		#region zoom to fit visibility support

		/// <summary>
		/// Gets or sets the ZoomToFitDefaultVisibility dependency property. See <see cref="ZoomToFitDefaultVisibility"/>
		/// for details.
		/// </summary>
		public Visibility ZoomToFitDefaultVisibility
		{
			get { return (Visibility)GetValue(ZoomToFitDefaultVisibilityProperty); }
			set { SetValue(ZoomToFitDefaultVisibilityProperty, value); }
		}
		/// <summary>
		/// Identifies the <see cref="ZoomToFitDefaultVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomToFitDefaultVisibilityProperty;

		private static void OnZoomToFitDefaultVisibilityPropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var ctrl = d as ScreenZoomControl;
			if (ctrl != null)
				ctrl.UpdateZoomToFitVisibility();
		}

		/// <summary>
		/// Gets or sets the ZoomToFitVisibility dependency property. See <see cref="ZoomToFitVisibility"/>
		/// for details.
		/// </summary>
		public Visibility ZoomToFitVisibility
		{
			get { return (Visibility)GetValue(ZoomToFitVisibilityProperty); }
			set { SetValue(ZoomToFitVisibilityProperty, value); }
		}
		/// <summary>
		/// Identifies the <see cref="ZoomToFitVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomToFitVisibilityProperty;

		private void UpdateZoomToFitVisibility()
		{
			// Visible whenever a command exists; otherwise the window-level default decides, which
			// is Collapsed unless it is set.
			ZoomToFitVisibility = _boundZoomToFitCommand.Command != null ? Visibility.Visible : ZoomToFitDefaultVisibility;
		}
		#endregion zoom to fit visibility support

		#region Slider properties for editing
		/// <summary>
		/// The minimum value of the slider used to control the zoom
		/// </summary>
		public double SliderMinimum
		{
			// The Slider value is based on a range [0,1].
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// The maximum value of the slider used to control the zoom
		/// </summary>
		public double SliderMaximum
		{
			// The Slider value is based on a range [0,1].
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// The mid-point of the slider used to control the zoom
		/// </summary>
		public double SliderMidpoint
		{
			// The Slider value is based on a range [0,1].
			get
			{
				return (SliderMinimum + SliderMaximum) / 2;
			}
		}

		/// <summary>
		/// The mid-point of the control's zoom.
		/// </summary>
		public double ZoomMidpoint
		{
			get
			{
				// A zoom of 1.0 (100%) always maps to the slider's mid-point when it lies strictly
				// inside the zoom range.
				return 1;
			}
		}

		/// <summary>
		/// Sets and gets the SliderValue property.
		/// </summary>
		public double SliderValue
		{
			get { return (double)GetValue(SliderValueProperty); }
			set { SetValue(SliderValueProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="SliderValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SliderValueProperty;
		/// <summary>
		/// These guards stop Zoom and SliderValue from writing back to each other in an endless
		/// loop: each refresh suppresses the opposite refresh while it sets its own target.
		/// </summary>
		private bool _ignoreRefreshZoomValue;
		private bool _ignoreRefreshSliderValue;

		private static void OnSliderValuePropertyChanged(
			DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var ctrl = d as ScreenZoomControl;
			if (ctrl != null)
				ctrl.OnSliderValueChanged((double)args.OldValue, (double)args.NewValue);
		}

		private void OnSliderValueChanged(double oldValue, double newValue)
		{
			RefreshZoomValue();
		}

		/// <summary>
		/// Sets and gets the SliderSmallChange property. 
		/// </summary>
		public double SliderSmallChange
		{
			get { return (double)GetValue(SliderSmallChangeProperty); }
			set { SetValue(SliderSmallChangeProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="SliderSmallChange"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SliderSmallChangeProperty;

		/// <summary>
		/// Gets and sets the Slider value when LargeChange is called.
		/// </summary>
		public double SliderLargeChange
		{
			get { return (double)GetValue(SliderLargeChangeProperty); }
			set { SetValue(SliderLargeChangeProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="SliderLargeChange"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SliderLargeChangeProperty;


		/// <summary>
		/// Set the Slider's value up so that it represents the correct value for the current zoom
		/// </summary>
		private void RefreshSliderValue()
		{
			// Are we being called in response to the Slider's value changing?
			if (_ignoreRefreshSliderValue)
				return;

			// Prevent the inverse property handlers from recursively reacting to changes to this one.
			bool wasIgnoringRefreshZoomValue = _ignoreRefreshZoomValue;
			try
			{
				_ignoreRefreshZoomValue = true;

				// Calculate the new value
				if (Zoom <= ZoomMinimum)
				{
					SliderValue = 0;
					//To deal with floating-point errors.
				}
				else if (Zoom >= ZoomMaximum)
				{
					SliderValue = 1;
					//To deal with floating-point errors.
				}
				else if (ZoomMinimum >= ZoomMidpoint || ZoomMaximum <= ZoomMidpoint)
				{
					// If 100% lies outside the open zoom range the mapping is a single linear
					// scale. For example, with a range of 1.5–3, a zoom of 2.25 gives 0.5.
					SliderValue = (Zoom - ZoomMinimum) / (ZoomMaximum - ZoomMinimum);
				}
				else if (Zoom <= ZoomMidpoint)
				{
					// Piecewise mapping, lower half: with the defaults 0.1–4, a zoom of 0.55 gives
					// 0.5 × 0.45 / 0.9 = 0.25.
					SliderValue = SliderMinimum +
						(SliderMidpoint - SliderMinimum) * (Zoom - ZoomMinimum) / (ZoomMidpoint - ZoomMinimum);
				}
				else
				{
					// Upper half: with a maximum of 4, a zoom of 2.5 gives 0.5 + 0.5 × 1.5 / 3 =
					// 0.75. Both halves have different scales, so 100% sits at the centre.
					SliderValue =
						SliderMidpoint +
						(SliderMaximum - SliderMidpoint) * (Zoom - ZoomMidpoint) / (ZoomMaximum - ZoomMidpoint);
				}
			}
			finally
			{
				// The previous flag value is restored rather than cleared, so a refresh nested
				// inside the other one does not drop that one's guard early.
				_ignoreRefreshZoomValue = wasIgnoringRefreshZoomValue;
			}

			// This runs after the guard is released, because crossing 100% changes which half of
			// the mapping, and therefore which step scale, applies.
			RefreshSliderStepSizes();
		}


		/// <summary>
		/// Set the visible zoom up so that it represents the correct value for the current slider value
		/// </summary>
		private void RefreshZoomValue()
		{
			// Are we being called in response to the Zoom changing?
			if (_ignoreRefreshZoomValue)
				return;

			// Prevent the inverse property handlers from recursively reacting to changes to this one.
			bool wasIgnoringRefreshSliderValue = _ignoreRefreshSliderValue;
			try
			{
				_ignoreRefreshSliderValue = true;

				// Calculate the new value
				if (SliderValue <= SliderMinimum)
				{
					Zoom = ZoomMinimum;
					//To deal with floating point errors.
				}
				else if (SliderValue >= SliderMaximum)
				{
					Zoom = ZoomMaximum;
					//To deal with floating point errors.
				}
				else if (ZoomMinimum >= ZoomMidpoint || ZoomMaximum <= ZoomMidpoint)
				{
					// This is the inverse of the single linear scale in RefreshSliderValue; both
					// must change together or the slider and zoom will drift apart.
					Zoom = ZoomMinimum + SliderValue * (ZoomMaximum - ZoomMinimum);
				}
				else if (SliderValue <= SliderMidpoint)
				{
					// This is the inverse of the lower-half mapping: a slider value of 0.25 with a
					// range of 0.1–4 gives 0.1 + 0.9 × 0.5 = 0.55.
					Zoom = ZoomMinimum + (ZoomMidpoint - ZoomMinimum) * (SliderValue - SliderMinimum) /
						(SliderMidpoint - SliderMinimum);
				}
				else
				{
					// This is the inverse of the upper-half mapping: a slider value of 0.75 with a
					// maximum of 4 gives 1 + 3 × 0.5 = 2.5.
					Zoom = ZoomMidpoint + (ZoomMaximum - ZoomMidpoint) * (SliderValue - SliderMidpoint) /
						(SliderMaximum - SliderMidpoint);
				}
			}
			finally
			{
				_ignoreRefreshSliderValue = wasIgnoringRefreshSliderValue;
			}

			RefreshSliderStepSizes();
		}


		/// <summary>
		/// Set up slider step sizes to have the specified sizes
		/// </summary>
		private void RefreshSliderStepSizes()
		{
			//The slider step size is just scaled by the same ratio as we go from ZoomChange to SliderChange.
			//This needs to work consistently with RefreshSliderValue, and RefreshZoomValue.
			if (ZoomMinimum >= ZoomMidpoint || ZoomMaximum <= ZoomMidpoint)
			{
				// Zoom steps are converted into slider units. For example, a step of 0.1 over a
				// range of 0.1–4 gives 0.1 / 3.9, about 0.026.
				SliderSmallChange = ZoomSmallChange * (SliderMaximum - SliderMinimum) / (ZoomMaximum - ZoomMinimum);
				SliderLargeChange = ZoomLargeChange * (SliderMaximum - SliderMinimum) / (ZoomMaximum - ZoomMinimum);
				return;
			}
			else if (Zoom <= ZoomMidpoint)
			{
				// In the lower half with the defaults, a step of 0.1 becomes 0.1 × 0.5 / 0.9,
				// about 0.056 in slider units.
				SliderSmallChange = ZoomSmallChange * (SliderMidpoint - SliderMinimum) / (ZoomMidpoint - ZoomMinimum);
				SliderLargeChange = ZoomLargeChange * (SliderMidpoint - SliderMinimum) / (ZoomMidpoint - ZoomMinimum);
				return;
			}
			else
			{
				// In the upper half with a maximum of 4, a step of 0.1 becomes 0.1 × 0.5 / 3,
				// about 0.017. The step is decided by the current zoom, so it changes when the
				// zoom crosses 100%.
				SliderSmallChange = ZoomSmallChange * (SliderMaximum - SliderMidpoint) / (ZoomMaximum - ZoomMidpoint);
				SliderLargeChange = ZoomLargeChange * (SliderMaximum - SliderMidpoint) / (ZoomMaximum - ZoomMidpoint);
			}
		}
		#endregion Slider Properties for Editing

		#region ZoomEnabled
		/// <summary>
		/// Returns true or false based on whether zoom is enabled.
		/// </summary>
		public bool ZoomEnabled
		{
			get { return (bool)GetValue(ZoomEnabledProperty); }
			set { SetValue(ZoomEnabledProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="ZoomEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomEnabledProperty;
		#endregion ZoomEnabled ends
	}
}
