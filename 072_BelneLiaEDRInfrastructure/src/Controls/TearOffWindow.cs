/*
 * A single shared topmost window with an always-on-top check box in its top row, space for content
 * in the middle row and a status bar holding a scale slider in the bottom row. The slider is bound
 * two ways to ScaleManager.Instance.TearOffScale, so moving it changes the shared scale and
 * changes made elsewhere move the slider. GetTearOffWindow reuses the current instance while it is
 * visible and otherwise builds a new one, hooking the owner's Closing event to close it. When the
 * window closes, each entry in the closing list has its parent grid emptied and its callback
 * called.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonTools;
using System.ComponentModel;

namespace BelneLia.EDR.Infrastructure.Controls
{
	public class TearOffWindow : Window
	{
		private static readonly string AlwaysOnTop = "Always on top of main window";
		/// <summary>
		/// The shared instance, replaced whenever GetTearOffWindow finds it missing or hidden.
		/// </summary>
		private static TearOffWindow _TearOffWindow;
		private readonly CheckBox _AlwaysOnTop;
		private readonly ScaleSlider _Slider;
		/// <summary>
		/// Maps each torn-off item to the callback that is called with that item when this window
		/// closes.
		/// </summary>
		private readonly Dictionary<object, TearOffClosing> _TearOffClosingList = new Dictionary<object, TearOffClosing>();

		private TearOffWindow()
		{
			Title = "Aspen Exchanger Design & Rating";
			Topmost = true;

			var grid = new Grid();
			Content = grid;
			// Rows 0 and 2 are later set to Auto; row 1 keeps the default star height and fills
			// the remaining space.
			grid.RowDefinitions.Add(new RowDefinition());
			grid.RowDefinitions.Add(new RowDefinition());
			grid.RowDefinitions.Add(new RowDefinition());

			#region Always On Top
			_AlwaysOnTop = new CheckBox();
			_AlwaysOnTop.IsChecked = true;
			_AlwaysOnTop.Content = AlwaysOnTop;
			_AlwaysOnTop.Click += AlwaysOnTop_Click;
			_AlwaysOnTop.Margin = new Thickness(4);
			grid.Children.Add(_AlwaysOnTop);
			Grid.SetRow(_AlwaysOnTop, 0);
			grid.RowDefinitions[0].Height = (GridLength)new GridLengthConverter().ConvertFromString("Auto");
			#endregion

			#region global slider control
			_Slider = new ScaleSlider();
			// The window's own resources hold the style its slider looks up: a scale slider's plain style.
			Resources.Add("scaleSliderStyle", new Style(typeof(ScaleSlider)));
			_Slider.Style = FindResource("scaleSliderStyle") as Style;

			// Bind to the global scale manager 
			var scaleBinding = new Binding
			{
				Path = new PropertyPath("TearOffScale"),
				Source = ScaleManager.Instance,
				Mode = BindingMode.TwoWay
			};
			BindingOperations.SetBinding(_Slider, ScaleSlider.ValueProperty, scaleBinding);
			#endregion

			#region status bar
			var statusBar = new StatusBar();
			var statusBarItem = new StatusBarItem();
			statusBarItem.HorizontalAlignment = HorizontalAlignment.Right;
			statusBarItem.Content = _Slider;
			statusBar.Items.Add(statusBarItem);
			grid.Children.Add(statusBar);
			Grid.SetRow(statusBar, 2);
			grid.RowDefinitions[2].Height = (GridLength)new GridLengthConverter().ConvertFromString("Auto");

			var statusResourceDictionary = new ResourceDictionary();
			statusResourceDictionary.Source = new Uri("pack://application:,,,/BelneLia.WpfControls;component/Styles/StatusBarStyles.xaml");
			grid.Resources.MergedDictionaries.Add(statusResourceDictionary);
			#endregion
		}

		public static TearOffWindow GetTearOffWindow(Window owner)
		{
			// A closed window is not visible, so once the user closes it the next call builds a
			// fresh window instead of reusing the old one.
			if (_TearOffWindow == null || _TearOffWindow.IsVisible == false)
			{
				_TearOffWindow = new TearOffWindow();
				owner.Closing += Owner_Closing;
			}

			return _TearOffWindow;
		}

		static void Owner_Closing(object sender, CancelEventArgs e)
		{
			if (_TearOffWindow.IsVisible)
				_TearOffWindow.Close();
		}

		private void AlwaysOnTop_Click(object sender, RoutedEventArgs e)
		{
			// IsChecked is nullable; comparing it with true treats the indeterminate state as
			// false.
			Topmost = _AlwaysOnTop.IsChecked == true;
		}

		public delegate void TearOffClosing(object item);

		public void Add(string header, object item, TearOffClosing tearOffClosing)
		{
		}

		void Element_Closing(object sender, RoutedEventArgs e)
		{

		}

		/// <summary>
		/// For each item, a parent that is a Grid loses all its children before the item's callback
		/// runs. The list is cleared only after the loop, because changing a dictionary inside
		/// foreach throws.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);

			foreach (var obj in _TearOffClosingList.Keys)
			{
				var grid = VisualTreeHelper.GetParent(obj as DependencyObject) as Grid;
				if (grid != null)
				{
					grid.Children.Clear();
				}

				_TearOffClosingList[obj](obj);
			}
			_TearOffClosingList.Clear();
		}
	}
}
