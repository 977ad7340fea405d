/*
 * Manages nav bar pages and add-in-wide state for an Excel add-in. Each controller class builds
 * its page control on first activation and binds it to its data (the simulation's event log or the
 * active workbook) while active. Most of them unbind on deactivation, and they expose the
 * control's printable object. The log controller also turns the simulation's log level into an
 * icon on its nav item, and holds one suspension count on level changes while its page is shown.
 * Global keeps static state: reference-counted startup of culture, resolve handlers and Config,
 * the connected Excel application and its version, and resource strings keyed by class, target and
 * key joined with underscores.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using log4net;

using DevExpress;
using DevExpress.XtraTreeList;
using DevExpress.XtraNavBar;
using Excel = Microsoft.Office.Interop.Excel;
using BelneLia.ASWXL.Forms;
using BelneLia.ASWXL.Tools;
using BelneLia.ASWXL.CustomTaskPanes;

using Microsoft.Office.Core;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Nav item controller for the simulation's event-log page. It shows an ErrorReport bound to
    /// the simulation's events, and while the page is inactive it mirrors the log's current level
    /// as an icon on the nav item.
    /// </summary>
    internal class LogNavItemController : NavItemController
    {
        /// <summary>
        /// Simulation whose Events feed both the report's data source and the level icon. Dispose
        /// clears it, after which UpdateCurrentLevel and the Suspended setter leave the simulation
        /// alone.
        /// </summary>
        private ISimulation _sim = null;
        /// <summary>
        /// Backing field for Suspended; it is true exactly while this controller holds one count on
        /// the simulation's SuspendCurrentLevelChanges.
        /// </summary>
        private Boolean suspended = false;

        public LogNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName,
            Type controlType, NameValueCollection extendedProperties, ISimulation sim)
            :base(owner,navBar,item,controlName,controlType,extendedProperties)
        {
            _sim = sim;
            // Subscribing and then calling UpdateCurrentLevel makes the icon show the level at
            // construction and then follow later changes.
            _sim.Events.CurrentLevelChanged += new EventHandler(Events_CurrentLevelChanged);
            UpdateCurrentLevel();
        }

        /// <summary>
        /// The deactivate has become confusing due to all of the Dispose() calls 
        /// (Dispose is heavily overloaded) so make sure the data bindings are
        /// removed before any Teardown() - Dispose calls are made.
        /// </summary>
        /// 
        public override void Activate()
        {
            bool flag = (Control == null);
            if (Control == null)
            {
                // The control is created lazily, so a page that is never opened never builds its
                // ErrorReport.
                ConstructControl();
            }
            if (Control != null)
            {
                try
                {
                    //Rebind data
                    if (_sim != null)
                    {
                        // Old bindings are cleared before the report is pointed at the events, so
                        // a control reused across activations keeps no stale bindings.
                        Control.DataBindings.Clear();
                        ErrorReport errorReport = Control as ErrorReport;
                        if (errorReport != null)
                        {
                            errorReport.DataSource = _sim.Events;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
            try{
                base.Activate();
            }
            catch(Exception ex){
            }
            // Suspending last resets the simulation's current level and takes one count on
            // SuspendCurrentLevelChanges for as long as the page stays active.
            Suspended = true;
        }

        public override void Deactivate()
        {
            if(Control != null)
            {
                Control.DataBindings.Clear();
            }
            // Releases the count taken in Activate. The setter ignores a repeated value, so a
            // second Deactivate does not decrement again.
            Suspended = false;
            try
            {
                base.Deactivate();
            }
            catch (Exception er)
            {
                // Nothing to log here, Workbook edit where a connected node was deleted leads to exceptions.
            }
        }

        public override void Dispose(bool disposing)
        {
            // Hides the item first. If it is also the selected link, the organizer's
            // SelectedNavItem is cleared so it no longer names an item that is going away.
            this._item.Visible = false;
            if(_navBar.SelectedLink != null && _navBar.SelectedLink.Item == _item )
            {
                ModelVariableOrganizer organizer = _owner.Parent as ModelVariableOrganizer;
                if (organizer != null)
                {
                    organizer.SelectedNavItem = String.Empty;
                }
            }
            if (_sim != null) _sim = null;
            base.Dispose(disposing);
        }

        private void Events_CurrentLevelChanged(object sender, EventArgs e)
        {
            UpdateCurrentLevel();
        }

        /// <summary>
        /// Sets the nav item icon from the log level, and only while the page is not active.
        /// Example: Info gives -1 (no icon), Warn gives 1, and Error or Fatal gives 2.
        /// </summary>
        private void UpdateCurrentLevel()
        {
            if (Active || _sim == null) return;
            log4net.Core.Level level = _sim.Events.CurrentLevel;
            // In log4net, Off ranks above every other level. Without this explicit check an empty
            // log would get the highest icon.
            if (level < log4net.Core.Level.Warn
               || level == log4net.Core.Level.Off) // OFF (i.e. an empty log) is also proper.
            {
                _item.SmallImageIndex = -1;
            }
            else if (level < log4net.Core.Level.Error)
            {
                _item.SmallImageIndex = 1;
            }
            else
            {
                _item.SmallImageIndex = 2;
            }
        }

        public override void OnControlVisibleChanged()
        {
            base.OnControlVisibleChanged();
            // Suspension follows visibility: hiding the control while active releases the count,
            // and showing it again retakes it.
            if (Control != null) Suspended = Active && Control.Visible;
        }

        /// <summary>
        /// Keeps SuspendCurrentLevelChanges balanced. A true-to-false change decrements once and
        /// then resets the level; a false-to-true change resets and then increments once. Setting
        /// the current value returns at once, so the counter cannot drift.
        /// </summary>
        private bool Suspended
        {
            get { return suspended; }
            set
            {
                if (suspended == value) return;
                if (suspended && _sim != null)
                {
                    _sim.Events.SuspendCurrentLevelChanges--;
                    _sim.Events.ResetCurrentLevel();
                }
                suspended = value;
                if (suspended && _sim != null)
                {
                    _sim.Events.ResetCurrentLevel();
                    _sim.Events.SuspendCurrentLevelChanges++;
                }
            }
        }
        /// <summary>
        /// Matches when the moniker equals the simulation's InstanceGuid in Guid.ToString() form
        /// (hyphenated, lowercase hex). The comparison is case-sensitive, so an uppercase GUID
        /// string falls through to the base check. _sim must still be set.
        /// </summary>
        public override bool CanSelect(string selectMoniker)
        {
            // Test for guid.
            string g = _sim.InstanceGuid.ToString();
            if (String.Compare(g, selectMoniker) == 0) return true;
            return base.CanSelect(selectMoniker);
        }

        public override void Select(string selectMoniker)
        {
            // Only the item's first link is used, so the item must have at least one link.
            NavBarItemLink item = _item.Links[0];
            if (item.Enabled)
            {
                // Test for guid.
                string g = _sim.InstanceGuid.ToString();
                if (String.Compare(g, selectMoniker) == 0)
                {
                    _navBar.ActiveGroup = (NavBarGroup)item.Group;
                    _navBar.SelectedLink = item;
                    // When the item's Tag holds a NavItemController, the organizer is made to show
                    // that controller and base.Select is skipped. A disabled link, a non-matching
                    // moniker or any other Tag falls back to base.Select.
                    NavItemController controller = item.Item.Tag as NavItemController;

                    if (controller != null)
                    {
                        _navBar.SelectedLink = item;
                        ModelVariableOrganizer organizer = _owner.Parent as ModelVariableOrganizer;
                        if (organizer != null)
                        {
                            organizer.ActiveController = controller;
                        }
                        return;
                    }
                }
            }
            base.Select(selectMoniker);
        }

        /// <summary>
        /// Printing delegates to the ErrorReport's own printable object once the control is built
        /// as one; otherwise the base value is used.
        /// </summary>
        public override DevExpress.XtraPrinting.IPrintable PrintableObject
        {
            get
            {
                ErrorReport err = Control as ErrorReport;
                if (err != null)
                {
                    return err.PrintableObject;
                }
                return base.PrintableObject;
            }
        }

        public ISimulation Simulation
        {
            get
            {
                return _sim;
            }
        }
    }

    /// <summary>
    /// Controller whose printable output is the inner grid of a BaseGridControl page rather than
    /// the page control itself.
    /// </summary>
    internal class VarTableNavItemController : NavItemController
    {
        public VarTableNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName,
            Type controlType, NameValueCollection extendedProperties)
            : base(owner, navBar, item, controlName, controlType, extendedProperties)
        {
        }
        public override DevExpress.XtraPrinting.IPrintable PrintableObject
        {
            get
            {
                if (Control != null)
                {
                    BaseGridControl control = Control as BaseGridControl;
                    if (control != null)
                    {
                        return control.GridControl;
                    }
                 }
                return base.PrintableObject;
            }
        }
    }

    internal class ModelVarsNavItemController : NavChildTableItemController
    {
        public ModelVarsNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName,
            Type controlType, NameValueCollection extendedProperties)
            : base(owner, navBar, item, controlName, controlType, extendedProperties)
        {
        }

        protected override void ConstructControl()
        {
            base.ConstructControl();
        }

    }
    
    internal class TagVarsNavItemController : NavChildTableItemController
    {
        public TagVarsNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName,
            Type controlType, NameValueCollection extendedProperties)
            : base(owner, navBar, item, controlName, controlType, extendedProperties)
        {
        }
    }

    /// <summary>
    /// Binds the global properties page to whichever workbook is active at the moment of
    /// activation, and unbinds it on deactivation. Switching workbooks between activations
    /// therefore shows the new one.
    /// </summary>
    internal class GlobalPropNavItemController : NavItemController
    {
        public GlobalPropNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName,
            Type controlType, NameValueCollection extendedProperties)
            : base(owner, navBar, item, controlName, controlType, extendedProperties)
        {
        }

        public override void Activate()
        {
            if (Control == null)
            {
                ConstructControl();
            }
            // The data source is set before base.Activate, so the control already holds its
            // workbook when the base activation runs.
            GlobalProperties properties = Control as GlobalProperties;
            if (properties != null)
            {
                properties.DataSource = Global.Application.ActiveWorkbook;
            }
            base.Activate();
        }

        public override void Deactivate()
        {
            GlobalProperties properties = Control as GlobalProperties;
            if (properties != null)
            {
                // Dropping the data source on deactivation stops the hidden page from holding a
                // reference to the workbook.
                properties.DataSource = null;
            }
            base.Deactivate();
        }

        public override DevExpress.XtraPrinting.IPrintable PrintableObject
        {
            get
            {
                GlobalProperties props = Control as GlobalProperties;
                if (props != null)
                {
                    return props.PrintableObject;
                }
                return base.PrintableObject;
            }
        }
    }

    internal class GlobalAppPropNavItemController : NavItemController
    {
        public GlobalAppPropNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName,
            Type controlType, NameValueCollection extendedProperties)
            : base(owner, navBar, item, controlName, controlType, extendedProperties)
        {
        }

        public override void Activate()
        {
            if (Control == null)
            {
                ConstructControl();
            }
            GlobalAppProperties properties = Control as GlobalAppProperties;
            base.Activate();
        }

        public override void Deactivate()
        {
            GlobalProperties properties = Control as GlobalProperties;
            if (properties != null)
            {
                properties.DataSource = null;
            }
            base.Deactivate();
        }

        public override DevExpress.XtraPrinting.IPrintable PrintableObject
        {
            get
            {
                GlobalProperties props = Control as GlobalProperties;
                if (props != null)
                {
                    return props.PrintableObject;
                }
                return base.PrintableObject;
            }
        }
    }

    internal class Tag2ModelNavItemController : NavChildTableItemController
    {
        public Tag2ModelNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName,
            Type controlType, NameValueCollection extendedProperties)
            : base(owner, navBar, item, controlName, controlType, extendedProperties)
        {
        }
    }

    /// <summary>
    /// Printing uses the ExternalQualityControl's grid directly.
    /// </summary>
    internal class ExternalQualityNavItemController : NavItemController
    {
        public ExternalQualityNavItemController(Control owner, NavBarControl navBar, NavBarItem item, string controlName,
            Type controlType, NameValueCollection extendedProperties)
            : base(owner, navBar, item, controlName, controlType, extendedProperties)
        {
        }

        public override DevExpress.XtraPrinting.IPrintable PrintableObject
        {
            get
            {
                ExternalQualityControl props = Control as ExternalQualityControl;
                if (props != null)
                {
                    return props.GridControl;
                }
                return base.PrintableObject;
            }
        }
    }

    /// <summary>
    /// Static hub shared across the add-in: reference-counted startup and shutdown, the connected
    /// application and its versions, culture settings, resource string lookup and a few
    /// process-wide flags.
    /// </summary>
    public static class Global
    {
        #region Fields
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static string _ActionProgId = "!<RALVALIOAddinLoader.Connect.V12.0>";

        private static ASWXLApp _app = null;
        private static Version _osversion = null;
        private static Version _xlver = null;
        /// <summary>
        /// Number of Initialize calls not yet matched by Uninitialize. Only the first Initialize
        /// and the last Uninitialize do the one-time work, so the calls must come in pairs.
        /// </summary>
        private static int _initcount = 0;
        private static System.Globalization.CultureInfo _cultureUIInfo = null;
        private static System.Globalization.CultureInfo _cultureInfo = null;
        /// <summary>
        /// Backing field for DisableRibbon; it is set only around InputBox.
        /// </summary>
        private static bool _diableRibbon = false;
        // Currently explicit synchronization of invocations is not being 
        // performed. Possibly should be changed to syncronization with a mutex or the like.
        private static bool _isCreatingAutoTables = false;
        #endregion

        #region Initialize
        public static void Initialize()
        {
            // The post-increment tests the old count, so only the call that moves it from 0 to 1
            // sets the culture, hooks the AppDomain handlers and initializes Config. The grid and
            // editor localizers below are installed on every call.
            if(_initcount++ == 0)
            {
                InitializeCulture();
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                AppDomain.CurrentDomain.TypeResolve += new ResolveEventHandler(CurrentDomain_TypeResolve);
                Config.Initialize();
            }
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = new BelneLia.ASWXL.Tools.DevExpress_GridLocalizer();
            DevExpress.XtraEditors.Controls.Localizer.Active = new BelneLia.ASWXL.Tools.DevExpress_Localizer();
        }

        public static void Uninitialize()
        {
            // Decrement then test: only the call that brings the count back to 0 clears the
            // cultures, unhooks the handlers and uninitializes Config. A new delegate instance
            // still removes the handler, because delegates compare equal by target and method.
            if ((_initcount = (_initcount-1)) == 0)
            {
                _cultureUIInfo = null;
                _cultureInfo = null;
                AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                AppDomain.CurrentDomain.TypeResolve -= new ResolveEventHandler(CurrentDomain_TypeResolve);
                Config.Uninitialize();
            }
        }
        #endregion

        #region Workbook OnAction Helper
        const string WB_MENU_BAR_NAME = "Worksheet Menu Bar";
        /// <summary>
        /// Helper function to determine whether the cell is in edit mode or not (Key action triggered from Excel).
        /// </summary>
        internal static bool IsExcelInEditMode()
        {
            bool bWBInEditMode = false;
            if (Application == null || Application.UnderlyingObject == null)
            {
                return bWBInEditMode;
            }
            try
            {
                // Searches the worksheet menu bar, including nested controls (last argument true),
                // for the button with id 18. A disabled button is taken to mean a cell is being
                // edited.
                Microsoft.Office.Core.CommandBarControl aswControl = Application.UnderlyingObject.CommandBars[WB_MENU_BAR_NAME].FindControl(
                    MsoControlType.msoControlButton,
                    18,
                    Type.Missing,
                    Type.Missing,
                    true);
                if (aswControl != null)
                {
                    if (!aswControl.Enabled)
                    {
                        //Enabled is false => in edit mode.
                        bWBInEditMode = true;
                    }
                }
            }
            catch
            {
                //Eat the exception - something wrong with the com or excel is being shut down.
                //In this case report no edit mode. 
            }
            return bWBInEditMode;
        }
        #endregion

        #region Excel Connect/Disconnect
        /// <summary>
        /// Creates the application wrapper only once, and later connects reuse it. xlobj must be an
        /// Excel.Application, since its Version string is parsed right away; for example, "16.0"
        /// becomes Version 16.0.
        /// </summary>
        public static void ConnectExcel(Object xlobj)
        {
            if (_app == null)
            {
                _app = ASWXLApp.CreateApplication();
            }
            Excel.Application app = xlobj as Excel.Application;
            Excel.Application xlapp = app;
            _osversion = System.Environment.OSVersion.Version;
            _xlver = new Version(xlapp.Version);
            _app.Connect(app);
            // ExcelWin reads the wrapper's Window, so the owner window is set only after Connect.
            Common.Config.TopOwnerWindow = ExcelWin;
        }
        /// <summary>
        /// Closes the wrapper if there is one, then clears the owner window, the wrapper and both
        /// versions. Application returns null until ConnectExcel runs again.
        /// </summary>
        public static void DisconnectExcel(bool userDisconnect)
        {
            if (_app != null)
            {
                _app.Close(userDisconnect);
            }
            Common.Config.TopOwnerWindow = null;
            _app = null;
            _osversion = null;
            _xlver= null;
        }
        /// <summary>
        /// This and the two methods below forward an Excel lifecycle event with the recorded Excel
        /// version, and do nothing when no application is connected.
        /// </summary>
        public static void OnExcelStartupComplete()
        {
            if (_app != null)
            {
                _app.OnStartupComplete(_xlver);
            }
        }
        public static void OnExcelBeginShutdown()
        {
            if (_app != null)
            {
                _app.OnBeginShutdown(_xlver, false);
            }
        }
        public static void OnExcelAddinsUpdate()
        {
            if (_app != null)
            {
                _app.OnAddinsUpdate(_xlver);
            }
        }
        public static Version OSVersion
        {
            get { return _osversion; }
        }
        public static Version ExcelVersion
        {
            get { return _xlver; }
        }
        #endregion

        #region Culture
        public static void InitializeCulture()
        {
            // Captures the thread's cultures only when either field is unset, so an explicit
            // culture chosen earlier is kept.
            if (_cultureInfo == null || _cultureUIInfo == null)
            {
                InitializeCulture(String.Empty);
            }
        }

        /// <summary>
        /// Sets the culture
        /// </summary>
        /// <param name="culture">The culture name, for example "en-US". An empty string keeps the
        /// client machine configuration.</param>
        public static void InitializeCulture(string culture)
        {
            try
            {
                // Example: "en-US" sets both the UI and the formatting culture. "de" has two
                // characters, so it sets only the UI culture and the formatting culture stays the
                // thread's current one. An empty name records the thread's cultures without
                // changing them.
                if(culture.Length != 0)
                {
                    _cultureUIInfo = new System.Globalization.CultureInfo(culture);
                    Thread.CurrentThread.CurrentUICulture = _cultureUIInfo;
                    if (culture.Length > 2)
                    {
                        _cultureInfo = new System.Globalization.CultureInfo(culture);
                        Thread.CurrentThread.CurrentCulture = _cultureInfo;
                    }
                    else
                    {
                        _cultureInfo = Thread.CurrentThread.CurrentCulture;
                    }
                }
                else
                {
                    _cultureUIInfo = Thread.CurrentThread.CurrentUICulture;
                    _cultureInfo = Thread.CurrentThread.CurrentCulture;
                }
            }
            catch (Exception e)
            {
                // Any failure, such as an unknown culture name or a null argument, throws before
                // the fields are assigned; it is logged and the earlier values stay.
                if (log.IsErrorEnabled)
                {
                    log.Error(GetString("FailureInitCulture", TgtResStr.exception, "Global"), e);
                }
            }
        }

        public static System.Globalization.CultureInfo ApplicationUICultureInfo
        {
            get
            {
                return _cultureUIInfo;
            }
        }

        public static System.Globalization.CultureInfo ApplicationCultureInfo
        {
            get
            {
                return _cultureInfo;
            }
        }
        #endregion

        #region Static things
        /// <summary>
        /// Dereferences _app, so it is usable only after ConnectExcel.
        /// </summary>
        public static IWin32Window ExcelWin
        {
            get
            {
                return _app.Window;
            }
        }
        #endregion

        #region Catching
        /// <summary>
        /// Only logs a fatal message whose text depends on whether the runtime is terminating; no
        /// recovery is attempted.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            //Can't do much here we are about to crash, just log it.
            Exception ex = (Exception)args.ExceptionObject;
            if (log.IsFatalEnabled)
            {
                if (args.IsTerminating)
                {
                    log.Fatal(GetString("UnhandledExceptionAppIsShutting", TgtResStr.exception, "Global"));
                }
                else
                {
                    log.Fatal(GetString("UnhandledExceptionAppIsNotShutting", TgtResStr.exception, "Global"));
                }
            }
        }
        #endregion

        #region More catching
        static Assembly CurrentDomain_ResourceResolve(object sender, ResolveEventArgs args)
        {
            System.Diagnostics.Debug.WriteLine("Failed to find the resource: sender = " + sender.ToString());
            System.Diagnostics.Debug.WriteLine("Failed to find the resource: name = " + args.Name);
            return null;
        }
        #endregion
        public static string OnActionProgId
        {
            get { return _ActionProgId; }
        }

        /// <summary>
        /// Like ExcelWin, this needs a connected application.
        /// </summary>
        public static ModelVariableOrganizer Organizer
        {
            get
            {
                return _app.Organizer;
            }
        }

        public static ASWXLApp Application
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return _app;
            }
        }

        /// <summary>
        /// Resolution order: first the executing assembly, if its full name matches
        /// case-insensitively. Then any file in this assembly's directory named after the requested
        /// simple name with an .exe, .dll or .resource extension. Returning null lets the load fail
        /// as usual.
        /// </summary>
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            System.Diagnostics.Debug.WriteLine("Failed to find the Assembly: sender = " + sender.ToString());
            System.Diagnostics.Debug.WriteLine("Failed to find the Assembly: name = " + args.Name);
            Assembly assembly = Assembly.GetExecutingAssembly();
            if (String.Compare(assembly.FullName, args.Name, true) == 0)
            {
                return assembly;
            }

            string path = Path.GetDirectoryName(assembly.Location);
            string[] names = args.Name.Split(new char[] { ',' });

            string assemblyFile = Path.GetFileName(names[0]);
            string test = String.Empty;
            string[] files = Directory.GetFiles(path, assemblyFile + ".*");
            foreach (string file in files)
            {
                if (File.Exists(file))
                {
                    string ext = Path.GetExtension(file);
                    // loader might accidentally load exe inside the addin directory
                    if (String.Compare(ext, ".exe", true) == 0 || String.Compare(ext, ".dll", true) == 0 || String.Compare(ext, ".resource", true) == 0)
                    {
                        try
                        {
                            // The first file that loads is returned. A file that throws is skipped
                            // and the search goes on.
                            assembly = Assembly.LoadFrom(file);
                            if (assembly != null) return assembly;
                        }
                        catch (Exception)
                        {
                            // eat other reasons of failing to load
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Only traces the failed name; returning null leaves type resolution to fail as usual.
        /// </summary>
        static Assembly CurrentDomain_TypeResolve(object sender, ResolveEventArgs args)
        {
            System.Diagnostics.Debug.WriteLine("Failed to find the Type: sender = " + sender.ToString());
            System.Diagnostics.Debug.WriteLine("Failed to find the Type: name = " + args.Name);
            return null;
        }
        /// <summary>
        /// Selects the middle segment of a resource key. GetResStringTgtText turns each value into
        /// its text, and desc becomes "description".
        /// </summary>
        public enum TgtResStr : int
        {
            log = 0,
            messageBox,
            messageBoxTitle,
            exception,
            misc,
            varCaption,
            desc,
            caption,
            error
        };


        public static string AppName
        {
            get
            {
                return "Aspen Simulation Workbook";
            }
        }

        /// <summary>
        /// Provides a text label to explain the different applications being integrated.  Further it provides details generic usage of 
        /// terminology within the product.
        /// </summary>
        public static string AppDisplayName
        {
            get
            {
                // The class part of the key is the runtime type name of Application, giving "<type
                // name>_misc_ApplicationName". A connected application is therefore required.
                return Global.GetString("ApplicationName", TgtResStr.misc, Application);
            }
        }


        /// <summary>
        /// Returns null without showing anything when no application or COM add-in is connected.
        /// Each null optional argument is passed as Type.Missing so Excel applies its own default.
        /// The parameter named Type hides System.Type, which is why System.Type.Missing is written
        /// in full.
        /// </summary>
        public static object InputBox(string Prompt, object Title = null, object Default = null, object Left = null, object Top = null, object HelpFile = null, object HelpContextID = null, object Type = null)
        {
            if (Application == null || Application.UnderlyingObject == null || Application.ASWComAddin == null)
            {
                return null;
            }
            object retVal = null;
            try
            {
                // DisableRibbon stays true while the modal input box is open. The finally block
                // clears it and invalidates the ribbon even when the call throws.
                DisableRibbon = true;
                retVal = Application.UnderlyingObject.InputBox(Prompt,
                    Title == null ? System.Type.Missing : Title,
                    Default == null ? System.Type.Missing : Default,
                    Left == null ? System.Type.Missing : Left,
                    Top == null ? System.Type.Missing : Top,
                    HelpFile == null ? System.Type.Missing : HelpFile,
                    HelpContextID == null ? System.Type.Missing : HelpContextID,
                    Type == null ? System.Type.Missing : Type);
            }
            finally
            {
                DisableRibbon = false;
                Application.ASWComAddin.InvalidateRibbon();
            }
            return retVal;
        }

        public static bool DisableRibbon
        {
            get { return _diableRibbon; }
            private set { _diableRibbon = value; }
        }

        public static bool IsCreatingAutoTables
        {
            get { return _isCreatingAutoTables; }
            internal set { _isCreatingAutoTables = value; }
        }

        /// <summary>
        /// Replaces the helper on every call. When an application is already connected, its table
        /// action pane is created right away.
        /// </summary>
        internal static void InitializeCTPFactory(ICTPFactory ctpFactory)
        {
            _ctpHelper = new CustomTaskPaneHelper(ctpFactory);
            if (_app != null)
            {
                _app.CreateTableActionPane();
            }
        }

        private static CustomTaskPaneHelper _ctpHelper;
        public static CustomTaskPaneHelper CTPHelper
        {
            get
            {
                return _ctpHelper;
            }
        }

        internal static void UninitializeCTPFactory()
        {
            // Requires InitializeCTPFactory to have run first, since _ctpHelper is used without a
            // check.
            _ctpHelper.Uninitialize();
        }

        /// <summary>
        /// Looks up "objClass_key"; for example, class "Global" and key "misc_X" give
        /// "Global_misc_X". Class names starting with "DevExpress_" use DevExpressRM, and all
        /// others use RM. No application, a missing string or a lookup error each yield an empty
        /// string, never null.
        /// </summary>
        public static string GetString(string key, string objClass)
        {
            if (Application == null || Application.RM == null)
            {
                return string.Empty;
            }
            StringBuilder rKey = new StringBuilder();
            rKey.Append(objClass);
            rKey.Append("_");
            rKey.Append(key);
            //Try to get the string from the resource based on the active culture.
            String retrievedValue = string.Empty;
            try
            {
                if (objClass.StartsWith("DevExpress_"))
                {
                    retrievedValue = Application.DevExpressRM.GetString(rKey.ToString());
                }
                else
                {
                    retrievedValue = Application.RM.GetString(rKey.ToString());
                }
            }
            catch
            {
                // A failed lookup is logged with the raw key, without another resource lookup.
                log.Error("Error retrieving resource string (" + rKey.ToString() + ")");
                return string.Empty;
            }
            if (string.IsNullOrEmpty(retrievedValue))
            {
                return string.Empty;
            }
            return retrievedValue;
        }

        public static string GetString(string key, Object obj)
        {
            string objClass = obj.GetType().Name;
            return GetString(key, objClass);
        }

        public static string GetString(string key, Global.TgtResStr resType, Object obj, params String[] extraInfo)
        {
            // The class part is the runtime type name of obj, so obj must not be null.
            String objClass = obj.GetType().Name;
            return GetString(key, resType, objClass, extraInfo);
        }

        public static string GetString(string key, Global.TgtResStr resType, string objType, params String[] extraInfo)
        {
            // Builds the full key from class, target and key: ("FailureInitCulture", exception,
            // "Global") looks up "Global_exception_FailureInitCulture". Each extra item is
            // appended in brackets, so {"a","b"} adds " (a), (b)". The suffix is added even when
            // the lookup returns empty.
            StringBuilder add = new StringBuilder();
            if (extraInfo != null)
            {
                //Setup the extraInfo.
                foreach (string sextra in extraInfo)
                {
                    if (add.Length > 0) add.Append(", (");
                    else add.Append(" (");
                    add.Append(sextra);
                    add.Append(")");
                }
            }
            string rKey = GetResStringTgtText(resType) + "_" + key;
            return GetString(rKey, objType) + add.ToString();
        }

        public static string GetString(string key, TgtResStr resType, Object obj)
        {
            // The null literal binds to the params array itself, so extraInfo is null and no
            // suffix is added.
            return GetString(key, resType, obj, null);
        }

        public static string GetString(string key, Global.TgtResStr resType, string objType)
        {
            return GetString(key, resType, objType, null);
        }

        /// <summary>
        /// Maps an English run status to a localized caption stored under
        /// "Global_varCaption_&lt;name&gt;". Example: "Results Available (problem not run yet)"
        /// loses its suffix, maps to APStatusResultsAvailable, and gets the localized not-run text
        /// appended after a space. A status not in the table comes back unchanged, suffix included.
        /// </summary>
        public static string GetLocalizedRunStatusString(string endStatusEnglish)
        {
            const string NotRun = " (problem not run yet)";
            const string ProblemNotYetRun = "APStatusProblemNotYetRun";

            string localizedStatus = endStatusEnglish;
            //First strip out " (problem not run yet)" if it is still on the end.
            bool notRun = false;
            if (endStatusEnglish.EndsWith(NotRun))
            {
                localizedStatus = endStatusEnglish.Substring(0, endStatusEnglish.Length - NotRun.Length);
                notRun = true;
            }
            string resStringName = string.Empty;
            switch (localizedStatus)
            {
                case "Flowsheet Not Complete": resStringName = "APStatusFlowsheetNotComplete"; break;
                case "Required Input Incomplete": resStringName = "APStatusReqInputIncomplete"; break;
                case "Required Input Complete": resStringName = "APStatusFlowsheetNotComplete"; break;
                case "Input Changed": resStringName = "APStatusInputChanged"; break;
                case "Results Available": resStringName = "APStatusResultsAvailable"; break;
                case "Results Available with Warnings": resStringName = "APStatusResultsAvailableWWarnings"; break;
                case "Results Available with Errors": resStringName = "APStatusResultsAvailableWErrors"; break;
                case "Status Not Available": resStringName = "APStatusNotAvailable"; break;
                case "EO Solution Converged": resStringName = "APStatusEOSolConv"; break;
                case "EO Solution Failed": resStringName = "APStatusEOSolFailed"; break;
                case "SM Results Available": resStringName = "APStatusSMResultsAvailable"; break;
                case "SM Results Available with Warnings": resStringName = "APStatusSMResAvailWWarnings"; break;
                case "SM Results Available with Errors": resStringName = "APStatusSMResAvailWErr"; break;
                case "EO only Input changed": resStringName = "APStatusEOOnlyInputChanged"; break;
                case "(problem not yet run)": resStringName = "APStatusProblemNotYetRun"; break;
                case "Severe error, no solver found.": resStringName = "HysStatusServerError"; break;
                case "Solver running.": resStringName = "HysStatusSolverRunning"; break;
                case "Ready": resStringName = "HysStatusReady"; break;
                case "Holding, consistency error.": resStringName = "HysStatusHoldingConsistError"; break;
                case "Holding": resStringName = "HysStatusHolding"; break;
            }
            // A mapped status whose resource is missing yields an empty caption, plus the not-run
            // text if that one is found.
            if (!string.IsNullOrEmpty(resStringName))
            {
                string localized = GetString(resStringName, TgtResStr.varCaption, "Global");
                if (notRun)
                {
                    string notRunString = GetString(ProblemNotYetRun, TgtResStr.varCaption, "Global");
                    if (!string.IsNullOrEmpty(notRunString))
                    {
                        localized = localized + " " + notRunString;
                    }
                }
                return localized;
            }
            return endStatusEnglish;
        }
        /// <summary>
        /// An unknown value gives an empty string, so the caller's join produces a key of the form
        /// "objClass__key".
        /// </summary>
        public static string GetResStringTgtText(Global.TgtResStr res)
        {
            switch (res)
            {
                case Global.TgtResStr.log:
                    return "log";
                case Global.TgtResStr.messageBox:
                    return "messageBox";
                case Global.TgtResStr.messageBoxTitle:
                    return "messageBoxTitle";
                case Global.TgtResStr.exception:
                    return "exception";
                case Global.TgtResStr.misc:
                    return "misc";
                case Global.TgtResStr.varCaption:
                    return "varCaption";
                case Global.TgtResStr.desc:
                    return "description";
                case Global.TgtResStr.caption:
                    return "caption";
                case TgtResStr.error:
                    return "error";
                default:
                    return string.Empty;
            }
        }
    }
}
