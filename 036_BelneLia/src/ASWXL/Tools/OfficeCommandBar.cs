/*
 * Places one configured Office command bar control on an Excel command bar, keeps the live COM
 * control, and takes it down again. The constructor resolves a popup's child bar from the owner's
 * cbb before any Office object exists, so that Install can install that bar with this control as
 * its parent once the control is created. Install fills _cbc and _controllerObject, and Disconnect
 * and Uninstall both clear them. Disconnect leaves the Office control on its bar, while Uninstall
 * deletes it unless the configuration marks it NoRemove or BuiltIn. Button clicks are routed by
 * command id to CommandHelper, and OfficeCommandBarPopup only pairs the owner with the popup's
 * OfficeCommandBar.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using log4net;

using BelneLia;
using BelneLia.Reflection;
using BelneLia.ASWXL.Commands;
using XLC = Microsoft.Office.Core;


namespace BelneLia.ASWXL.Tools
{
    /// <summary>
    /// BelneLia.ASWXL.Tools.OfficeCommandBarControl is a wrapper for the Excel
    /// Swiss-army knife Microsoft.Office.Core.CommandBarControl.
    /// </summary>
    public sealed class OfficeCommandBarControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    
        /// <summary>
        /// Points back to our management object.
        /// </summary>
        private OfficeBarBuilder _owner = null;
        /// <summary>
        /// The CommandBarControl instance that was used in configuring this instance.
        /// </summary>
        public CommandBarControl cb;
        /// <summary>
        /// The instance of the CommandBarControl that we manage.
        /// </summary>
        private XLC.CommandBarControl _cbc = null;

        /// <summary>
        /// Built from the configured Controller type during Install, with this control passed to
        /// its constructor. If it implements IDisposable, Disconnect and Uninstall dispose it
        /// before dropping the reference.
        /// </summary>
        private object _controllerObject;
        
        /// <summary>
        /// If this command bar control is a custom popup, we maintain a reference to 
        /// an instance of the popup in this member.
        /// </summary>        
        private OfficeCommandBarPopup PopupInfo = null;

        /// <summary>
        /// The four picture properties expose the COM picture fields below. Uninstall releases each
        /// non-null one with Marshal.ReleaseComObject and resets it, after which these return null.
        /// </summary>
        public stdole.IPictureDisp Picture
        {
             get { return _Picture; }
        }
        public stdole.IPictureDisp ActivePicture
        {
             get { return _ActivePicture; }
        }
        public stdole.IPictureDisp Mask
        {
             get { return _Mask; }
        }
        public stdole.IPictureDisp ActiveMask
        {
             get { return _ActiveMask; }
        }

        /// <summary>
        /// Returns the hooked Excel Object
        /// </summary>
        public XLC.CommandBarControl ExcelObject
        {
            get{return _cbc;}
        }

        private stdole.IPictureDisp _Picture = null;
        private stdole.IPictureDisp _ActivePicture = null;
        private stdole.IPictureDisp _Mask = null;
        private stdole.IPictureDisp _ActiveMask = null;

        /// <summary>Ctor.</summary>        
        public OfficeCommandBarControl(OfficeBarBuilder owner, CommandBarControl cb)
        {
            this.cb = cb;
            this._owner = owner;
            // The popup's child bar is looked up by IDREF and wrapped here, so Install and
            // Uninstall only have to call into PopupInfo.CommandBar.
            if(cb.PopupInfo != null)
            {
                CommandBar bar = owner.cbb.LookupCommandBar(cb.PopupInfo.CommandBar.IDREF);
                PopupInfo = new OfficeCommandBarPopup(owner, new OfficeCommandBar(owner, bar));
            }
        }

        /// <summary>
        /// Puts the control on the parent bar: an existing control of the same caption is reused
        /// (a built-in one must exist), otherwise one of the configured type is added. Its settings
        /// are copied from the configuration, a button click runs its command, and the configured
        /// controller object is created for it.
        /// </summary>
        public void Install(object parent)
        {
            OfficeCommandBar bar = parent as OfficeCommandBar;
            // Only an OfficeCommandBar with a live Office bar can host the control. Any other
            // parent leaves the instance untouched.
            if (bar == null || bar.ExcelObject == null)
                return;
            try
            {
                // An existing control with exactly this caption (case-sensitive String.Compare) is
                // adopted rather than duplicated, and this is also the only way a BuiltIn control
                // is obtained.
                _cbc = FindBarControlByCaption(bar.ExcelObject.Controls, cb.Caption);
                if (_cbc == null && cb.InstallAction != CommandBarInstallAction.BuiltIn)
                {
                    // A Position above zero is passed as Before. Zero or less passes Type.Missing,
                    // so Office appends the control. For example, Position 3 places the new
                    // control before the control now at position 3.
                    object before = cb.Position > 0 ? (object)cb.Position : Type.Missing;
                    _cbc = bar.ExcelObject.Controls.Add(cb.Type, Type.Missing, cb.Parameter, before, cb.Temporary);
                }
                // This is reached with null when a BuiltIn control was not found, since nothing is
                // added for it.
                if (_cbc == null)
                    return;
                // Settings are copied even onto an adopted control, so the configuration overrides
                // what the bar showed before.
                _cbc.Caption = cb.Caption;
                _cbc.Tag = cb.Tag;
                _cbc.TooltipText = cb.TooltipText;
                _cbc.Visible = cb.Visible;
                _cbc.Enabled = cb.Enabled;
                _cbc.BeginGroup = cb.BeginGroup;
                XLC.CommandBarButton button = _cbc as XLC.CommandBarButton;
                // The handler is wired only for buttons carrying ButtonInfo, because button_Click
                // reads ButtonInfo.OnClick.
                if (button != null && cb.ButtonInfo != null)
                    button.Click += new XLC._CommandBarButtonEvents_ClickEventHandler(button_Click);
                if (PopupInfo != null)
                    PopupInfo.CommandBar.Install(this);
                // Without a configured Controller, buttons get Controller.DefaultButton and every
                // other control type gets Controller.Default.
                Controller controller = cb.Controller ?? (button != null ? Controller.DefaultButton : Controller.Default);
                // The name is resolved with Type.GetType first, then in this assembly. If neither
                // finds it, no controller is created.
                Type type = System.Type.GetType(controller.Type) ?? typeof(OfficeCommandBarControl).Assembly.GetType(controller.Type);
                if (type != null)
                {
                    BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                    // Public and non-public instance constructors are both accepted. The arguments
                    // are (this) when Param is empty, and (this, Param) otherwise.
                    _controllerObject = string.IsNullOrEmpty(controller.Param)
                        ? Activator.CreateInstance(type, flags, null, new object[] { this }, null)
                        : Activator.CreateInstance(type, flags, null, new object[] { this, controller.Param }, null);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing matching controller constructor, is logged only
                // when debug logging is on. _cbc keeps whatever value it had reached.
                if (log.IsDebugEnabled)
                    Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>Lets go of the Office control (and its controller) without removing it from the bar.</summary>
        public void Disconnect(object parent)
        {
            // Disconnect unhooks the click handler and disposes the controller but does not call
            // Delete on the Office control or call into PopupInfo.
            XLC.CommandBarButton button = _cbc as XLC.CommandBarButton;
            if (button != null)
                button.Click -= new XLC._CommandBarButtonEvents_ClickEventHandler(button_Click);
            IDisposable disposable = _controllerObject as IDisposable;
            if (disposable != null)
                disposable.Dispose();
            _controllerObject = null;
            _cbc = null;
        }

        /// <summary>
        /// Gets the control with the specified Caption.
        /// </summary>
        private XLC.CommandBarControl FindBarControlByCaption(XLC.CommandBarControls cbcs, string caption)
        {
            // Returns the first control whose caption matches under case-sensitive String.Compare,
            // or null when none does.
            XLC.CommandBarControl cbc = null;

            foreach(XLC.CommandBarControl c in cbcs)
            {
                if(String.Compare(c.Caption, caption) == 0)
                {
                    cbc = c;
                    break;
                }
            }

            return cbc;
        }

        /// <summary>
        /// Tears down the associated commandbar.
        /// </summary>
        public bool Uninstall(object parent)
        {
            bool retVal = true;
            try
            {
                // NoRemove and BuiltIn controls stay on the bar and report false. On this path the
                // finally block still clears _cbc, but the controller is not disposed.
                if(cb.InstallAction == CommandBarInstallAction.NoRemove
                    || cb.InstallAction == CommandBarInstallAction.BuiltIn)
                {
                    return false;
                }

                //
                //  We have to do a special cleanup on our popups.
                //
                if(PopupInfo != null)
                {
                    // The popup's bar is uninstalled only when the live control really is an
                    // Office CommandBarPopup.
                    if(_cbc is XLC.CommandBarPopup)
                    {
                        retVal |= PopupInfo.CommandBar.Uninstall(this);
                    }
                }

                if (_controllerObject != null)
                {
                    IDisposable cdisp = _controllerObject as IDisposable;
                    if (cdisp != null)
                    {
                        cdisp.Dispose();
                    }
                    _controllerObject = null;
                }

                if(retVal)
                {
                    try
                    {
                        if(_cbc != null)
                        {
                            // Delete(false) takes the control off its bar. COM errors here are
                            // logged at debug level, and the finally block clears the reference
                            // either way.
                            _cbc.Delete(false);
                        }
                    }
                    catch(InvalidComObjectException cox)
                    {
                        if(log.IsDebugEnabled)
                        {
                            Log.MethodException(log, MethodBase.GetCurrentMethod(), cox);
                        }
                    }
                    catch(COMException cex)
                    {
                            if(log.IsDebugEnabled)
                            {
                            Log.MethodException(log, MethodBase.GetCurrentMethod(), cex);
                        }
                    }
                    finally
                    {
                        _cbc = null;
                    }
                }

                // Each picture is released in its own try, with errors ignored, so a failed
                // release does not stop the others from being released and cleared.
                if (_Picture != null)
                {
                    try
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(_Picture);
                    }
                    catch { }
                    _Picture = null;
                }
                if (_ActivePicture != null)
                {
                    try
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(_ActivePicture);
                    }
                    catch { }
                    _ActivePicture = null;
                }
                if (_Mask != null)
                {
                    try
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(_Mask);
                    }
                    catch { }
                    _Mask = null;
                }
                if (_ActiveMask != null)
                {
                    try
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(_ActiveMask);
                    }
                    catch { }
                    _ActiveMask = null;
                }
            }
            catch(Exception ex)
            {
                if(log.IsDebugEnabled)
                {
                    Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
                }
            }
            finally
            {
                // Every path, including the early return, leaves the instance without an Office
                // control reference.
                _cbc = null;
            }

            return retVal;
        }

        #region CommandBarButton event handlers.

        private void button_Click(XLC.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // A non-empty OnClick id is handed to CommandHelper.Execute, and CancelDefault is left
            // as Office passed it. An empty id only logs a localized error naming the button's
            // caption.
            string id = cb.ButtonInfo.OnClick;
            if(id.Length > 0)
            {
                CommandHelper.Execute(id);
                return;
            }
            
            if(log.IsErrorEnabled)
            {
                log.Error(Global.GetString("BtnHasNoCmdAssociatedWithIt", Global.TgtResStr.log, "OfficeCommandBarControl", new string[] { Ctrl.Caption }));
            }
        }
        /// <summary>
        /// Sets Enabled through COMUtil.SetProperty, passing the property name, so the control is
        /// enabled only while the activated workbook reports IsConnected.
        /// </summary>
        private void Application_OnWorkbookActivate(object sender,WorkbookEventArgs args)
        {
            COMUtil.SetProperty(_cbc, log, "Enabled", args.Workbook.IsConnected);
        }

        private void Application_OnWorkbookDeactivate(object sender,WorkbookEventArgs args)
        {
            // Deactivating a workbook disables the control regardless of its state.
            COMUtil.SetProperty(_cbc, log, "Enabled", false);
        }

        #endregion
    }

    /// <summary>
    /// Popup type command bar controls require additional management services.
    /// This class is used to keep track of these types.
    /// </summary>
    public sealed class OfficeCommandBarPopup
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private OfficeBarBuilder owner;
        /// <summary>
        /// Holds the popup's child controls. OfficeCommandBarControl installs and uninstalls them
        /// through this field.
        /// </summary>
        public OfficeCommandBar CommandBar; 
        
        public OfficeCommandBarPopup(OfficeBarBuilder owner, OfficeCommandBar bar)
        {
            this.owner = owner;
            this.CommandBar = bar;
        }
    }
}
