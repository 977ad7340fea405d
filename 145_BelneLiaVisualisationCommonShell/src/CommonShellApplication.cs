/*
 * Base class for a shell that opens and tracks several main windows, each resolved from its own
 * child Unity container, and saves its settings as XAML. The window list is kept in
 * most-recently-activated order: the Activated handler moves a window to the front, which makes it
 * ActiveWindow, and the Closed handler removes it and disposes its container. A new window takes
 * the FirstWindow values only when no window is open yet, and later windows copy the size of an
 * open window. Saving builds a settings object that the active window and subclasses fill in.
 * Restoring reads that object back, copies its workspaces into the root folder, and lets the
 * active window apply the rest.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using System.Linq;
namespace BelneLia.Visualisation.CommonShell
{
	public abstract class CommonShellApplication : IShellApplication, INotifyPropertyChanged
	{
		/// <summary>
		/// Index 0 is the most recently activated window; a new window is appended at the end and
		/// moves to the front only once it is activated.
		/// </summary>
		private Collection<IShellMainWindow> _mainWindows = new Collection<IShellMainWindow>();
		/// <summary>
		/// Created on the first MainWindows access; it wraps the live list, so later adds and
		/// removes show through it.
		/// </summary>
		private ReadOnlyCollection<IShellMainWindow> _mainWindowsReadOnly;
		private ShellWorkspaceFolder _rootWorkspaceFolder = new ShellWorkspaceFolder();
		private IUnityContainer _container;
		/// <summary>
		/// Registered as IShellMainWindow in each window's container; ShowNewMainWindow throws
		/// unless the resolved window derives from CommonShellWindow.
		/// </summary>
		protected abstract System.Type ShellMainWindowType
		{
			get;
		}
		protected CommonShellApplication(IUnityContainer container)
		{
			this._container = container;
		}
		public IUnityContainer Container
		{
			get
			{
				return this._container;
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// The three FirstWindow values are used only when no window is open, and only for values
		/// the caller passed as null.
		/// </summary>
		public Point? FirstWindowPos
		{
			get;
			set;
		}
		public Size? FirstWindowSize
		{
			get;
			set;
		}
		public System.Windows.WindowState? FirstWindowState
		{
			get;
			set;
		}
		public string RibbonQATCustomization
		{
			get;
			set;
		}
		public bool? RibbonQATLocationAboveRibbon
		{
			get;
			set;
		}
		public IShellMainWindow ActiveWindow
		{
			get
			{
				IShellMainWindow result;
				// Null while no window is open.
				if (this._mainWindows.Count <= 0)
				{
					result = null;
				}
				else
				{
					result = this._mainWindows[0];
				}
				return result;
			}
			private set
			{
				if (value == null)
				{
					throw new System.ArgumentNullException("value");
				}
				// Remove does nothing if the window is not in the list, so the insert never leaves
				// a duplicate; the change event fires only when the front entry actually changes.
				if (this._mainWindows.Count == 0 || this._mainWindows[0] != value)
				{
					this._mainWindows.Remove(value);
					this._mainWindows.Insert(0, value);
					this.OnPropertyChanged("ActiveWindow");
				}
			}
		}
		public ReadOnlyCollection<IShellMainWindow> MainWindows
		{
			get
			{
				if (this._mainWindowsReadOnly == null)
				{
					this._mainWindowsReadOnly = new ReadOnlyCollection<IShellMainWindow>(this._mainWindows);
				}
				return this._mainWindowsReadOnly;
			}
		}
		public IShellMainWindow ShowNewMainWindow()
		{
			return this.ShowNewMainWindow(default(Point?), default(Size?), default(System.Windows.WindowState?));
		}
		public IShellMainWindow ShowNewMainWindow(Point? preferredPosition, Size? preferredSize, System.Windows.WindowState? preferredState)
		{
			if (this._mainWindows.Count == 0)
			{
				if (!preferredPosition.HasValue)
				{
					preferredPosition = this.FirstWindowPos;
				}
				if (!preferredSize.HasValue)
				{
					preferredSize = this.FirstWindowSize;
				}
				if (!preferredState.HasValue)
				{
					preferredState = this.FirstWindowState;
				}
			}
			else
			{
				// For later windows, position and state are not inherited. The size comes from the
				// window that currently has focus, or else from the front of the list; for
				// example, an active 1200x800 window gives the new window 1200x800.
				if (!preferredSize.HasValue)
				{
					System.Windows.Window template = this._mainWindows.FirstOrDefault((IShellMainWindow w) => (w as Window).IsActive) as System.Windows.Window;
					if (template == null)
					{
						template = (this._mainWindows[0] as System.Windows.Window);
					}
					preferredSize = new Size?(new Size(template.Width, template.Height));
				}
			}
			// The child container holds its own RoutingEventAggregator and IShellMainWindow, so
			// the container-controlled lifetime makes each a single instance per window, not per
			// application.
			IUnityContainer windowContainer = this.Container.CreateChildContainer();
			windowContainer.AddNewExtension<UnityBootstrapperExtension>();
			windowContainer.AddNewExtension<RoutingEventAggregatorUnityExtension>();
			windowContainer.RegisterType<IEventAggregator, RoutingEventAggregator>(new ContainerControlledLifetimeManager(), new InjectionMember[0]);
			System.Type shellMainWindowType = this.ShellMainWindowType;
			windowContainer.RegisterType(typeof(IShellMainWindow), shellMainWindowType, new ContainerControlledLifetimeManager(), new InjectionMember[0]);
			// Subclass registrations made here are in place before the window is resolved.
			this.ConfigureWindowContainer(windowContainer);
			IShellMainWindow shellMainWindow = windowContainer.Resolve<IShellMainWindow>(new ResolverOverride[0]);
			CommonShellWindow commonShellWindow = shellMainWindow as CommonShellWindow;
			if (commonShellWindow == null)
			{
				throw new CommonShellException("The IShellMainWindow implementation must derive from CommonShellWindow");
			}
			// The window gets its container's region manager before UpdateRegions, so its regions
			// register with that manager.
			RegionManager.SetRegionManager(commonShellWindow, windowContainer.Resolve<IRegionManager>(new ResolverOverride[0]));
			RegionManager.UpdateRegions();
			this.AttachShellWindowEventHandlers(commonShellWindow);
			if (preferredState.HasValue)
			{
				commonShellWindow.WindowState = preferredState.Value;
			}
			if (preferredSize.HasValue)
			{
				// A size is applied only when it is strictly greater than the window's minimum;
				// for example, with MinWidth 800 a preferred width of 600 leaves the width
				// unchanged.
				if (preferredSize.Value.Width > commonShellWindow.MinWidth)
				{
					commonShellWindow.Width = preferredSize.Value.Width;
				}
				if (preferredSize.Value.Height > commonShellWindow.MinHeight)
				{
					commonShellWindow.Height = preferredSize.Value.Height;
				}
			}
			// VirtualScreen spans all monitors together.
			System.Drawing.Rectangle screenBounds = System.Windows.Forms.SystemInformation.VirtualScreen;
			// A window larger than the whole virtual screen in either dimension is fitted to the
			// primary screen's working area, and any preferred position is ignored.
			if (commonShellWindow.Width > screenBounds.Width || commonShellWindow.Height > screenBounds.Height)
			{
				System.Drawing.Rectangle workingArea = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
				commonShellWindow.Top = (double)workingArea.Top;
				commonShellWindow.Left = (double)workingArea.Left;
				commonShellWindow.Width = (double)workingArea.Width;
				commonShellWindow.Height = (double)workingArea.Height;
			}
			else
			{
				if (preferredPosition.HasValue)
				{
					commonShellWindow.Left = preferredPosition.Value.X;
					commonShellWindow.Top = preferredPosition.Value.Y;
				}
				// A window whose left edge lies past the screen's right edge is moved so that its
				// right edge meets it. For example, on a screen from 0 to 1920, a window 800 wide
				// at Left 2000 moves to Left 1120. A window lying wholly left of the screen snaps
				// to the screen's left edge.
				if (commonShellWindow.Left > (double)(screenBounds.Left + screenBounds.Width))
				{
					commonShellWindow.Left = (double)(screenBounds.Left + screenBounds.Width) - commonShellWindow.Width;
				}
				else
				{
					if (commonShellWindow.Left + commonShellWindow.Width < (double)screenBounds.Left)
					{
						commonShellWindow.Left = (double)screenBounds.Left;
					}
				}
				// The vertical check works the same way using Top and Height.
				if (commonShellWindow.Top > (double)(screenBounds.Top + screenBounds.Height))
				{
					commonShellWindow.Top = (double)(screenBounds.Top + screenBounds.Height) - commonShellWindow.Height;
				}
				else
				{
					if (commonShellWindow.Top + commonShellWindow.Height < (double)screenBounds.Top)
					{
						commonShellWindow.Top = (double)screenBounds.Top;
					}
				}
			}
			// The window becomes ActiveWindow only when its Activated event fires after Show.
			this._mainWindows.Add(shellMainWindow);
			commonShellWindow.Show();
			return shellMainWindow;
		}
		protected void AttachShellWindowEventHandlers(CommonShellWindow window)
		{
			if (window == null)
			{
				return;
			}
			// These handlers keep the list order and the cleanup on close in step with the
			// windows.
			window.Closed += new System.EventHandler(this.OnShellMainWindowClosed);
			window.Activated += new System.EventHandler(this.OnShellMainWindowActivated);
		}
		protected void DetachShellWindowEventHandlers(CommonShellWindow window)
		{
			if (window == null)
			{
				return;
			}
			window.Closed -= new System.EventHandler(this.OnShellMainWindowClosed);
			window.Activated -= new System.EventHandler(this.OnShellMainWindowActivated);
		}
		protected virtual void OnShellMainWindowActivated(object sender, System.EventArgs e)
		{
			this.ActiveWindow = (sender as CommonShellWindow);
		}
		protected virtual void OnShellMainWindowClosed(object sender, System.EventArgs e)
		{
			CommonShellWindow window = sender as CommonShellWindow;
			if (window != null)
			{
				this.DetachShellWindowEventHandlers(window);
				// The window's Container is disposed only after it has left the list and its
				// handlers are detached.
				this._mainWindows.Remove(window);
				window.Container.Dispose();
			}
		}
		public string SaveShellSettings()
		{
			string result;
			CommonShellSettings settingsObject = this.SaveShellSettingsData();
			if (settingsObject == null)
			{
				// An empty string is returned when ConstructShellSettingsObject returns null.
				result = string.Empty;
			}
			else
			{
				result = XamlWriter.Save(settingsObject);
			}
			return result;
		}
		public CommonShellSettings SaveShellSettingsData()
		{
			CommonShellSettings settingsObject = this.ConstructShellSettingsObject();
			if (settingsObject != null)
			{
				this.OnSaveShellSettings(settingsObject);
			}
			return settingsObject;
		}
		public void RestoreShellSettings(string settings)
		{
			CommonShellSettings loadedSettings = null;
			// Any failure, including null or malformed input, is swallowed and leaves the current
			// settings untouched.
			try
			{
				using (System.IO.StringReader stringReader = new System.IO.StringReader(settings))
				{
					System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(stringReader);
					// A null resolver stops external resources from being fetched while the XML is
					// read.
					xmlReader.XmlResolver = null;
					loadedSettings = (XamlReader.Load(xmlReader) as CommonShellSettings);
				}
			}
			catch (System.Exception)
			{
			}
			if (loadedSettings != null)
			{
				this.RestoreShellSettings(loadedSettings);
			}
		}
		protected virtual CommonShellSettings ConstructShellSettingsObject()
        {
			return new CommonShellSettings();
		}
		protected virtual void OnSaveShellSettings(CommonShellSettings settings)
		{
			if (settings == null)
			{
				return;
			}
			// The active window writes its own part first; then SavedWorkspaces is pointed at the
			// application's root folder.
			CommonShellWindow shellWindow = this.ActiveWindow as CommonShellWindow;
			if (shellWindow != null)
			{
				shellWindow.InternalSaveShellSettings(settings);
			}
			settings.SavedWorkspaces = this.RootWorkspaceFolder;
		}
		public virtual void RestoreShellSettings(CommonShellSettings settings)
		{
			if (settings == null)
			{
				return;
			}
			// The reference check skips the copy when the settings came from SaveShellSettingsData
			// in memory; there SavedWorkspaces is the root folder itself, and clearing it would
			// empty the collection being iterated. The contents are replaced but the folder object
			// is kept, so anyone holding RootWorkspaceFolder sees the restored items.
			if (settings.SavedWorkspaces != null && !object.ReferenceEquals(settings.SavedWorkspaces, this.RootWorkspaceFolder))
			{
				this.RootWorkspaceFolder.Folders.Clear();
				foreach (ShellWorkspaceFolder folder in settings.SavedWorkspaces.Folders)
				{
					this.RootWorkspaceFolder.Folders.Add(folder);
				}
				this.RootWorkspaceFolder.Workspaces.Clear();
				foreach (ShellWorkspace folder2 in settings.SavedWorkspaces.Workspaces)
				{
					this.RootWorkspaceFolder.Workspaces.Add(folder2);
				}
			}
			// Only the active window restores window-level settings; other open windows are not
			// touched.
			CommonShellWindow shellWindow = this.ActiveWindow as CommonShellWindow;
			if (shellWindow != null)
			{
				shellWindow.InternalRestoreShellSettings(settings);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ShellWorkspaceFolder RootWorkspaceFolder
		{
			get
			{
				return this._rootWorkspaceFolder;
			}
		}
		/// <summary>
		/// Called for each new window before it is resolved; the default adds nothing.
		/// </summary>
		protected virtual void ConfigureWindowContainer(IUnityContainer windowContainer)
		{
		}
	}
}
