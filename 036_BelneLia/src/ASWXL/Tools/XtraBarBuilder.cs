/*
 * Builds DevExpress XtraBars toolbars in a BarManager from a CommandBarBuilder configuration.
 * XtraBarBuilder creates one XtraCommandBar per entry in cbb.XtraBars, and each XtraCommandBar
 * creates one XtraCommandBarControl per configured control ref, all resolved by IDREF at
 * construction time. Install, Uninstall and Disconnect flow down this tree from builder to bar to
 * control, with the builder passed as each bar's parent and the bar passed as each control's
 * parent. A bar's InstallAction decides whether an existing toolbar of the same name is reused,
 * emptied, removed or recreated, and whether Uninstall may remove it. After Uninstall or
 * Disconnect the builder drops its bars and cannot be used again.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;

using log4net;

using System.Xml.Schema;

using BelneLia.Reflection;
using BelneLia.ASWXL.Commands;

namespace BelneLia.ASWXL.Tools
{
    /// <summary>
    /// Summary description for XtraBarBuilder.
    /// </summary>
    public sealed class XtraBarBuilder : ICommandBarInstaller
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Owns every toolbar that is found, created or removed here. XtraCommandBar reaches it
        /// through Owner.Manager.
        /// </summary>
        private DevExpress.XtraBars.BarManager manager;

        public CommandBarBuilder cbb;
        /// <summary>
        /// Holds one entry per cbb.XtraBars item, in the same order. Uninstall and Disconnect set
        /// it to null.
        /// </summary>
        public XtraCommandBar[] CommandBars;


        public XtraBarBuilder(DevExpress.XtraBars.BarManager manager, CommandBarBuilder cbb)
        {
            this.manager = manager;
            this.cbb = cbb;
            this.CommandBars = new XtraCommandBar[cbb.XtraBars.Count];
            for(int i = 0; i < cbb.XtraBars.Count; i++)
            {
                // Each entry is read as a CommandBarRef, and its IDREF selects the bar definition
                // passed to XtraCommandBar.
                CommandBarRef bref = cbb.XtraBars[i] as CommandBarRef;
                
                CommandBar bar = this.cbb.LookupCommandBar(bref.IDREF);
                
                this.CommandBars[i] = new XtraCommandBar(this, bar);
            }
        }

        public DevExpress.XtraBars.BarManager Manager
        {
            get{return manager;}
        }

        /// <summary>
        /// Bars install in configuration order with this builder as parent. XtraCommandBar.Install
        /// only looks up or creates its toolbar when given that parent.
        /// </summary>
        public void Install(object parent)
        {
            foreach(XtraCommandBar xcb in CommandBars)
            {
                xcb.Install(this);
            }
        }

        public bool Uninstall(object parent)
        {
            // The &= form still calls Uninstall on every bar after one fails, and the result is
            // true only if all bars returned true. For example, results true, false, true give
            // false.
            bool retVal = true;
            foreach (XtraCommandBar xcb in CommandBars)
            {
                retVal &= xcb.Uninstall(this);
            }
            // Because the array is dropped, a later Install, Uninstall or Disconnect on this
            // builder would iterate null and throw.
            CommandBars = null;
            return retVal;
        }
        
        public void Disconnect(object parent)
        {
            // Disconnect only releases references, so the toolbars stay in the BarManager.
            foreach(XtraCommandBar xcb in CommandBars)
            {
                xcb.Disconnect(this);
            }
            CommandBars = null;
        }
    }

    public sealed class XtraCommandBar
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        private XtraBarBuilder _owner = null;
        /// <summary>
        /// cb.Name is both the lookup key and the name given to a newly created toolbar.
        /// cb.InstallAction selects the install and uninstall paths.
        /// </summary>
        public CommandBar cb;
        
        /// <summary>
        /// The DevExpress CommandBar that this XtraCommandBar represents.
        /// The type value of DevExpress.XtraBars.Bar is neither 
        /// CommandBarPopup nor CommandBarComboBox.  
        /// </summary>
        private DevExpress.XtraBars.Bar _bar = null;
        
        /// <summary>
        /// Holds one wrapper per configured control, built with the builder as owner. They are
        /// installed only when a toolbar is available.
        /// </summary>
        private XtraCommandBarControl[] CommandBarControls;
        
        /// <summary>
        /// Ctor
        /// </summary>
        public XtraCommandBar(XtraBarBuilder owner, CommandBar cb)
        {
            this._owner = owner;
            this.cb = cb;
            this.CommandBarControls = new XtraCommandBarControl[cb.CommandBarControls.Count];
            for(int i = 0; i < cb.CommandBarControls.Count; i++)
            {
                // Control refs are resolved by IDREF through the builder's cbb, the same way as
                // bar refs.
                CommandBarControlRef cref = cb.CommandBarControls[i] as CommandBarControlRef;
                CommandBarControl bc = owner.cbb.LookupCommandBarControl(cref.IDREF);
                this.CommandBarControls[i] = new XtraCommandBarControl(owner, bc);
            }


        }
        public XtraBarBuilder Owner
        {
            get{return _owner;}
        }

        public DevExpress.XtraBars.Bar XtraObject
        {
            get{return _bar;}
        }

        private static DevExpress.XtraBars.Bar FindCommandBarByName(DevExpress.XtraBars.BarManager manager, string name)
        {
            DevExpress.XtraBars.Bar bar = null;
            // Returns the first bar whose BarName matches under case-sensitive String.Compare, or
            // null.
            foreach(DevExpress.XtraBars.Bar b in manager.Bars)
            {
                if(String.Compare(b.BarName, name) == 0)
                {
                    bar = b;
                    break;
                }
            }
            return bar;
        }


        /// <summary>
        /// Finds or builds the toolbar named by cb.Name according to InstallAction, then installs
        /// the controls onto it. Every failure is logged rather than thrown.
        /// </summary>
        public void Install(object parent)
        {
            if(log.IsDebugEnabled)
            {
                log.Debug(String.Format("Install {0} - {1}", cb.Name, cb.InstallAction));
            }

            try
            {
                // Lookup and creation happen only when the parent is the builder. With any other
                // parent, _bar keeps its current value and only the control step or the error
                // below runs.
                if(parent is XtraBarBuilder)
                {
                    _bar = FindCommandBarByName(this.Owner.Manager, cb.Name);
                    if(_bar != null)
                    {
                        string name = _bar.BarName;
                        //
                        //  Delete if that's the desired action.
                        //
                        if(cb.InstallAction == CommandBarInstallAction.Delete
                            || cb.InstallAction == CommandBarInstallAction.ForceRemove)
                        {
                            try
                            {
                                if(Log.IsVerboseEnabled(log))
                                {
                                    Log.Verbose(log, string.Format("Deleting toolbar '{0}'", name));
                                }
                                // Links are cleared first, then the bar is removed at its index in
                                // the manager's Bars collection.
                                _bar.ClearLinks();
                                int barIndx = this.Owner.Manager.Bars.IndexOf(_bar);
                                this.Owner.Manager.Bars.RemoveAt(barIndx);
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
                                // _bar is cleared even when removal failed, so the creation step
                                // below runs for ForceRemove.
                                _bar = null;
                            }
                        }
                        else if(cb.InstallAction == CommandBarInstallAction.ForceRemoveChildren)
                        {
                            // remove all command bar controls
                            try
                            {
                                // ForceRemoveChildren keeps the toolbar but empties it. The loop
                                // only logs each link's item name at verbose level, and ClearLinks
                                // removes them all before the configured controls are added again.
                                foreach(DevExpress.XtraBars.BarItemLink bc in _bar.ItemLinks)
                                {
                                    if(Log.IsVerboseEnabled(log))
                                    {
                                        Log.Verbose(log, string.Format("Deleting control '{0}' from toolbar '{1}'.", bc.Item.Name, name));
                                    }
                                }
                                _bar.ClearLinks();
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
                        }
                    }

                    // A Delete bar ends here whether or not a toolbar existed, and none of its
                    // controls are installed.
                    if(cb.InstallAction == CommandBarInstallAction.Delete)
                    {
                        return;
                    }

                    //  Ensure that it exists...
                    //  Add the CommandBar 
                    if(_bar == null)
                    {
                        // A missing BuiltIn toolbar is logged as an error but is still created
                        // below like any other.
                        if(cb.InstallAction == CommandBarInstallAction.BuiltIn && log.IsErrorEnabled)
                        {
                            log.Error(string.Format ("Failed to locate built-in Command Bar '{0}'", cb.Name));
                        }
                        
                        try
                        {
                            // A new toolbar is registered with Owner.Manager under cb.Name, docked
                            // at the top and dockable only at the top.
                            _bar = new DevExpress.XtraBars.Bar(Owner.Manager, 
                                                                cb.Name, 
                                                                DevExpress.XtraBars.BarDockStyle.Top,
                                                                DevExpress.XtraBars.BarOptionFlags.Customize |       // 16
                                                                     DevExpress.XtraBars.BarOptionFlags.OptionsButton2 |  // 32
                                                                     DevExpress.XtraBars.BarOptionFlags.DropDown,         // 2048

                                                                new Rectangle(0, 0, 0, 0),
                                                                null,
                                                                new Point(0,0),
                                                                0,
                                                                DevExpress.XtraBars.BarCanDockStyle.Top);
                            _bar.OptionsBar.DrawDragBorder = false;
                        }
                        catch(Exception ex)
                        {
                            // A failed creation is logged without a debug check and leaves _bar
                            // null, which leads to the error logged below.
                            Log.WriteException(ex);
                        }

                        if(_bar != null)
                        {
                            // The configuration's fields are applied to the new toolbar. A reused
                            // or emptied toolbar does not get this copy.
                            Copy.FieldsToProperties(cb, _bar, true);
                        }
                    }
                }

                if(_bar != null)
                {
                    // Controls install in configuration order with this bar as parent, whether the
                    // toolbar was reused, emptied or newly created.
                    foreach(XtraCommandBarControl xcb in CommandBarControls)
                    {
                        xcb.Install(this);
                    }
                }
                else if(log.IsErrorEnabled)
                {
                    log.Error(string.Format ("Failed to locate Xtra CommandBar '{0}'", cb.Name));
                }
            }
            catch(Exception ex)
            {
                if(log.IsDebugEnabled)
                {
                    Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
                }
            }
        }

        /// <summary>
        /// Removes the controls first, then decides whether the toolbar itself may go. It returns
        /// true only if everything was removed.
        /// </summary>
        public bool Uninstall(object parent)
        {
            //
            //  We attempt to uninstall everything - 
            //  if there are controls remaining afterward, we don't delete the parent.
            // 
            bool retVal = true;
            // Every control is uninstalled, even for toolbars that are kept. retVal stays true
            // only if all of them succeeded.
            foreach(XtraCommandBarControl xcb in CommandBarControls)
            {
                retVal &= xcb.Uninstall(this);
            }

            try
            {
                // NoRemove and BuiltIn toolbars stay in the manager and report false. The finally
                // block still clears _bar.
                if(cb.InstallAction == CommandBarInstallAction.NoRemove
                    || cb.InstallAction == CommandBarInstallAction.BuiltIn)
                {
                    return false;
                }

                // When any control failed, the toolbar is left in place and false is returned.
                if(retVal)
                {
                    // Remove if there are no remaining items or if the ForceRemove flag is set.
                    //
                    // The ForceRemoveChildren should have already emptied the toolbar.
                    try
                    {
                        // The toolbar is removed when no links remain or the action is ForceRemove
                        // or ForceRemoveChildren. Otherwise it is kept, a warning names
                        // cb.NameLocal, and false is returned. If _bar is null here, the exception
                        // reaches the outer handler, is logged at debug level, and retVal is
                        // returned unchanged.
                        if(_bar.ItemLinks.Count == 0
                            || cb.InstallAction == CommandBarInstallAction.ForceRemove 
                            || cb.InstallAction == CommandBarInstallAction.ForceRemoveChildren)
                        {
                            _bar.ClearLinks();
                            int barIndx = this.Owner.Manager.Bars.IndexOf(_bar);
                            this.Owner.Manager.Bars.RemoveAt(barIndx);
                        }
                        else
                        {
                            if(log.IsWarnEnabled)
                            {
                                log.Warn(string.Format("Unable to completely remove toolbar {0}", cb.NameLocal));
                            }
                            retVal = false;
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
                        _bar = null;
                    }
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
                // Every path, including the early return, leaves the wrapper without a toolbar
                // reference.
                _bar = null;
            }

            return retVal;
        }

        public void Disconnect(object parent)
        {
            if(log.IsDebugEnabled)
            {
                log.Debug(String.Format("Disconnect {0}", cb.Name));
            }
            
            try
            {
                // Each control is disconnected with this bar as parent, then the toolbar reference
                // is dropped without removing the toolbar from the manager.
                foreach(XtraCommandBarControl xcb in CommandBarControls)
                {
                    xcb.Disconnect(this);
                }
                _bar = null;
            }
            catch(Exception ex)
            {
                if(log.IsDebugEnabled)
                {
                    Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
                }
            }
        }
    }
}
