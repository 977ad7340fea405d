/*
 * Applies an alternative visual style to Windows Forms controls and WPF grid splitters when a
 * per-user switch allows it. Apply runs a prioritised list of Applicator delegates and stops at
 * the first one that returns true. The container applicators call Apply back on their children, so
 * one call on a form reaches its whole control tree. Backgrounds are 1-pixel-wide bitmaps rendered
 * from WPF brushes and cached by GetBitmap, and the strips share one lazily built renderer. The
 * on/off state is cached after its first read, so RegistryPath and DefaultEnabled should be set
 * before Enabled or Apply is first used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using BelneLia.Visualisation.Support;

namespace BelneLia.Visualisation.Controls.Support
{
	public static class AspenAppearance
	{
		/// <summary>
		/// Two-level cache keyed first by brush and then by size; entries are never removed, so
		/// each distinct brush and size pair keeps one bitmap for the life of the process.
		/// </summary>
		static Dictionary<System.Windows.Media.Brush, Dictionary<string, Bitmap>> _cache = new Dictionary<System.Windows.Media.Brush, Dictionary<string, Bitmap>>();

		/// <summary>
		/// Cached result of Enabled; null until the getter first runs or the setter is used.
		/// </summary>
		static bool? _lastState = null;

		public static Bitmap GetBitmap(System.Windows.Media.Brush brush, int x, int y)
		{
			// Built with invariant formatting, so x=1 and y=23 give "1_23" and equal sizes for the
			// same brush share one bitmap.
			String key = XmlConvert.ToString(x) + "_" + XmlConvert.ToString(y);
			Dictionary<string, Bitmap> store = null;
			if (!_cache.TryGetValue(brush, out store))
				_cache[brush] = store = new Dictionary<string, Bitmap>();
			Bitmap ret;
			if (!store.TryGetValue(key, out ret))
				store[key] = ret = WpfWinFormInterop.Bitmap(brush, x, y);
			return ret;
		}

		

		static ToolStripRenderer _renderer;
		public static ToolStripRenderer Renderer
		{
			get
			{
				if (_renderer == null)
					_renderer = new AspenToolStripRenderer();
				return _renderer;
			}
		}
        

		public static string RegistryPath { get; set; }

		public static bool DefaultEnabled { get; set; }
		public static bool Enabled
		{
			get
			{
				// Once a value is cached the registry is not read again, so later changes made to
				// DisplayStyle outside this process are not seen.
				if (_lastState.HasValue)
					return _lastState.Value;

				System.Boolean ret;
				if (!string.IsNullOrEmpty(RegistryPath))
				{
					using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegistryPath, false))
					{
						if (key != null)
						{
							// Comparison ignores case, so "Aspen" enables and "System" disables. A
							// missing value reads as empty and, like any other text, falls back to
							// DefaultEnabled.
							switch (key.GetValue("DisplayStyle", string.Empty).ToString().ToUpperInvariant())
							{
								case "ASPEN":
									ret = true;
									break;
								case "SYSTEM":
									ret = false;
									break;
								default:
									ret = DefaultEnabled;
									break;
							}
						}
						else
							ret = DefaultEnabled;
					}
				}
				else
					ret = DefaultEnabled;
				_lastState = ret;
				return ret;
			}
			set
			{
				if (!string.IsNullOrEmpty(RegistryPath))
				{
					// CreateSubKey opens the key or creates it. The words stored here match the
					// getter's cases after upper-casing. With no RegistryPath, only the in-memory
					// state changes.
					using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegistryPath))
						key.SetValue("DisplayStyle", value ? "Aspen" : "System");
				}
				_lastState = value;
			}
		}

		static bool applySplitContainer(object target)
		{
			SplitContainer container = target as SplitContainer;
			if (container != null)
			{
				// A bitmap 1 pixel wide and as tall as the container, stretched across it; the two
				// panels are then styled as separate targets.
				container.BackgroundImage = GetBitmap(CommonResourceWrapper.AspenSplitterBrush, 1, container.Height);
				container.BackgroundImageLayout = ImageLayout.Stretch;
				Apply(container.Panel1);
				Apply(container.Panel2);
			}

			// Returns false even after styling, so later applicators in the chain, such as the
			// ContainerControl one, also process the container.
			return false;
		}

		static bool applyToolStrip(object target)
		{
			ToolStrip strip = target as ToolStrip;
			if (strip != null)
			{
				// Sets the process-wide ToolStripManager renderer, not this strip's own Renderer
				// property.
				ToolStripManager.Renderer = Renderer;
				strip.ForeColor = WpfWinFormInterop.Colour(CommonResourceWrapper.AspenMenuTextColour);
				// A 1-by-Height bitmap that the default layout tiles across the strip's width.
				strip.BackgroundImage = GetBitmap(CommonResourceWrapper.AspenMenuButtonBrush, 1, strip.Height);
				return true;
			}
			
			return false;
		}

		static bool applyStatusStrip(object target)
		{
			StatusStrip strip = target as StatusStrip;
			if (strip != null)
			{
				strip.Renderer = Renderer;
				strip.ForeColor = WpfWinFormInterop.Colour(CommonResourceWrapper.AspenStatusTextColour);
				strip.BackgroundImage = GetBitmap(CommonResourceWrapper.AspenStatusBarBackgroundBrush, 1, strip.Height);
				return true;
			}
			
			return false;
		}

		static bool applyMenuStrip(object target)
		{
			MenuStrip strip = target as MenuStrip;
			if (strip != null)
			{
				strip.Renderer = Renderer;
				return true;
			}

			return false;
		}

		static bool applyButton(object target)
		{
			Button button = target as Button;
			// Buttons with neither text nor an image are left unstyled and passed on to the
			// remaining applicators.
			if (button != null && (!string.IsNullOrEmpty(button.Text) || button.Image != null))
			{
				button.FlatStyle = FlatStyle.Popup;
				button.ForeColor = WpfWinFormInterop.Colour(CommonResourceWrapper.AspenMenuTextColour);
				button.MouseEnter += button_MouseEnter;
				button.MouseLeave += button_MouseLeave;
				button.MouseUp += button_MouseUp;
				button.MouseDown += button_MouseDown;
				button.BackgroundImageLayout = ImageLayout.Tile;
				// Sets the resting background at once, before any mouse event has fired.
				button_MouseLeave(button, null);
				return true;
			}

			return false;
		}

		/// <summary>
		/// After a release the pointer is still over the button, so the hover image is restored
		/// rather than the resting one.
		/// </summary>
		static void button_MouseUp(object sender, MouseEventArgs e)
		{
			Button button = (Button)sender;
			if (button != null)
				button.BackgroundImage = GetBitmap(CommonResourceWrapper.AspenMouseOverBrush, 1, button.Height);
		}

		static void button_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = (Button)sender;
			if (button != null)
				button.BackgroundImage = GetBitmap(CommonResourceWrapper.AspenMouseDownBrush, 1, button.Height);
		}

		static void button_MouseLeave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			if (button != null)
				button.BackgroundImage = GetBitmap(CommonResourceWrapper.AspenMouseOffBrush, 1, button.Height);
		}

		static void button_MouseEnter(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			if (button != null)
				button.BackgroundImage = GetBitmap(CommonResourceWrapper.AspenMouseOverBrush, 1, button.Height);
		}

		public delegate bool Applicator(object target);

		static List<Applicator> _processors;
		/// <summary>
		/// Order matters because the first applicator returning true ends the chain. StatusStrip is
		/// listed before ToolStrip, which it derives from, and the generic container and collection
		/// applicators come after the specific ones.
		/// </summary>
		static void initProcessors()
		{
			if (_processors == null)
			{
				_processors = new List<Applicator>();
				_processors.Add(applyForm);
				_processors.Add(applyStatusStrip);
				_processors.Add(applyButton);
				_processors.Add(applyToolStrip);
				_processors.Add(applyMenuStrip);
				_processors.Add(applySplitContainer);
				_processors.Add(applyTableLayoutControl);
				_processors.Add(applyContainerControl);
				_processors.Add(applyPanel);
				_processors.Add(applyGroupBox);
				_processors.Add(applyTabControl);
				_processors.Add(applyControlCollection);
				_processors.Add(applyWpfSplitter);
			}
		}

		/// <summary>
		/// Registers a custom applicator in the chain of objects to use to apply the custom rendering to Control objects of windows
		/// </summary>
		/// <param name="handler">The method to use to check for and apply custom rendering to objects</param>
		public static void RegisterApplicator(Applicator handler)
		{
			if (handler != null)
			{
				initProcessors();
				// Inserting at index 0 gives the newest registration precedence over the built-in
				// applicators and all earlier registrations.
				_processors.Insert(0, handler);
			}
		}

		static bool applyForm(object target) 
		{
			System.Windows.Forms.Form form = target as System.Windows.Forms.Form;

			if (form != null)
			{
					// A throwaway Form supplies the icon that a new form starts with; it is
					// captured once for later comparison.
					if (_defaultFormIcon == null)
					{
						System.Windows.Forms.Form forms = new System.Windows.Forms.Form();
						_defaultFormIcon = forms.Icon;
					}
					

					// Only forms still showing that default icon get the icon associated with the
					// running executable, which is also extracted once and reused.
					if (form.Icon == _defaultFormIcon)
					{
						if (_applicationIcon == null)
							_applicationIcon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
						form.Icon = _applicationIcon;
					}
			}
			// Always false, so a form goes on to the ContainerControl applicator, which styles its
			// child controls.
			return false;
		}		

		static System.Drawing.Icon _applicationIcon;
		static System.Drawing.Icon _defaultFormIcon;

		static bool applyWpfSplitter(object target)
		{
			System.Windows.Controls.GridSplitter splitter = target as System.Windows.Controls.GridSplitter;
			if (splitter != null)
			{
				splitter.Background = CommonResourceWrapper.AspenSplitterBrush;
				return true;
			}

			return false;
		}

		static bool applyControlCollection(object target)
		{
			Control.ControlCollection controlCollection = target as Control.ControlCollection;
			if (controlCollection != null)
			{
				foreach (object obj in controlCollection)
				{
					Apply(obj);
				}

				return true;
			}

			return false;
		}

		static bool applyTableLayoutControl(object target)
		{
			TableLayoutPanel layout = target as TableLayoutPanel;
			if (layout != null)
			{
				Apply(layout.Controls);
				return true;
			}

			return false;
		}

		static bool applyContainerControl(object target)
		{
			ContainerControl container = target as ContainerControl;
			if (container != null)
			{
				Apply(container.Controls);
				return true;
			}

			return false;
		}

		static bool applyPanel(object target)
		{
			Panel panel = target as Panel;
			if (panel != null)
			{
				Apply(panel.Controls);
				return true;
			}

			return false;
		}

		static bool applyGroupBox(object target)
		{
			GroupBox groupBox = target as GroupBox;
			if (groupBox != null)
			{
				Apply(groupBox.Controls);
				return true;
			}

			return false;
		}

		static bool applyTabControl(object target)
		{
			TabControl tabControl = target as TabControl;
			if (tabControl != null)
			{
				// Each page goes through the chain on its own; TabPage derives from Panel, so its
				// children are reached through the Panel applicator.
				foreach (TabPage page in tabControl.TabPages)
				{
					Apply(page);
				}

				return true;
			}

			return false;
		}

		public static bool Apply(object target)
		{
			if (Enabled)
			{
				if (_processors == null)
					initProcessors();
				foreach (Applicator del in _processors)
				{
					// True means an applicator claimed the target. If none of them claims it,
					// Apply also returns false.
					if (del(target))
						return true;
				}
			}

			return false;
		}

		public static Bitmap AspenLogo
		{
			get
			{
				return Properties.Resources.AspenLogo;
			}
		}
	}
}
