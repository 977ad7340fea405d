/*
 * Builds Excel toolbars from the definitions held by a CommandBarBuilder and later removes or
 * hides them again. OfficeBarBuilder wraps each resolved toolbar reference in an OfficeCommandBar
 * and passes Install, Uninstall and Disconnect calls on to each wrapper while screen updates are
 * suspended. OfficeCommandBar finds the live Office bar by a name match that ignores ampersands,
 * or creates it, and applies the definition's InstallAction. It may also build a controller object
 * by reflection, then installs its child OfficeCommandBarControl wrappers with bar protection
 * lifted. Uninstall and Disconnect both clear the builder's array, and Disconnect skips its loop
 * once that array is null.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Reflection;
using Microsoft.Office.Core;
using System.Runtime.InteropServices;
using BelneLia.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
namespace BelneLia.ASWXL.Tools
{
	public sealed class OfficeBarBuilder : ICommandBarInstaller
	{
		public CommandBarBuilder	cbb;
		public OfficeCommandBar[]	CommandBars;
		public System.Resources.ResourceManager IconManager  { get { return  BelneLia.ASWXL.Properties.Resources.ResourceManager; }}
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		public OfficeBarBuilder(CommandBarBuilder cbb)
		{
			this.cbb = cbb;
			// The array has one slot per OfficeBars entry. A slot stays null when the entry is not
			// a CommandBarRef, its IDREF is blank or the lookup fails, and every loop below skips
			// null slots.
			CommandBars = new OfficeCommandBar[cbb.OfficeBars.Count];
			for (int i = 0; i < cbb.OfficeBars.Count; i++)
			{
				CommandBarRef cbr = cbb.OfficeBars[i] as CommandBarRef;
				if (cbr != null && !String.IsNullOrWhiteSpace(cbr.IDREF))
				{
					// For each referenced toolbar, lookup its command bar control object from main dictionary.
					CommandBar cb = cbb.LookupCommandBar(cbr.IDREF);
					if (cb != null)
						CommandBars[i] = new OfficeCommandBar(this, cb);
				}
			}
		}

		public void Install(object parent)
		{
			// The shared SuspendScreenUpdates counter is raised here and lowered in the finally
			// block, so it stays balanced even if a bar's Install throws.
			int count = ++Global.Application.SuspendScreenUpdates;
			try
			{
				foreach (OfficeCommandBar ocb in CommandBars)
				{
					if (ocb != null)
						ocb.Install(this);
				}
			}
			finally
			{
				count = --Global.Application.SuspendScreenUpdates;
			}
			// Runs after the counter is restored, so Excel's window is repainted once with all
			// bars in place.
			BelneLia.Win32.User32.UpdateWindow(Global.ExcelWin.Handle);
		}
		public bool Uninstall(object parent)
		{
			int count = ++Global.Application.SuspendScreenUpdates;
			try
			{
				// Because &= does not short-circuit, every bar is still uninstalled after one
				// fails, and a single false makes the whole result false.
				bool rc = true;
				foreach (OfficeCommandBar ocb in CommandBars)
				{
					if (ocb != null)
						rc &= ocb.Uninstall(this);
				}
				CommandBars = null;
				return rc;
			}
			finally
			{
				count = --Global.Application.SuspendScreenUpdates;
			}
		}
		public void Disconnect(object parent)
		{
			int count = ++Global.Application.SuspendScreenUpdates;
			
			try
			{
				// Uninstall may already have set the array to null, in which case there is nothing
				// to disconnect.
				if (CommandBars != null)
				{
					foreach (OfficeCommandBar ocb in CommandBars)
					{
						if (ocb != null)
							ocb.Disconnect(this);
					}
					CommandBars = null;
				}
			}
			finally
			{
				count = --Global.Application.SuspendScreenUpdates;
			}
		}
	} // class

	/// <summary>
	///Office CommandBar
	/// </summary>
	public sealed class OfficeCommandBar
	{
		OfficeBarBuilder	_owner;
		public CommandBar	cb;
		/// <summary>
		/// Holds the live Office bar that matches the definition in cb. Install sets it, and
		/// Uninstall and Disconnect set it back to null.
		/// </summary>
		private Office.CommandBar	_cb;
		/// <summary>
		/// Holds the controller built by reflection in Install. Disconnect disposes it if it
		/// implements IDisposable.
		/// </summary>
		private object		_controllerObject;
		OfficeCommandBarControl[] CommandBarControls;
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
		public OfficeCommandBar(OfficeBarBuilder owner, CommandBar cb)
		{
			_owner = owner;
			this.cb = cb;
			// As in the builder, a slot stays null when the control lookup finds nothing, and the
			// install, uninstall and disconnect loops skip it.
			CommandBarControls = new OfficeCommandBarControl[cb.CommandBarControls.Count];
			for (int i = 0; i < cb.CommandBarControls.Count; i++)
			{
				CommandBarControlRef cbcr = cb.CommandBarControls[i] as CommandBarControlRef;
				CommandBarControl ccb = owner.cbb.LookupCommandBarControl(cbcr.IDREF);
				if (ccb != null)
					CommandBarControls[i] = new OfficeCommandBarControl(owner, ccb);
			}
		}
						
		public Office.CommandBar ExcelObject
		{
			get { return _cb; }
		}

		/// <summary>
		/// Remove & from toolbar menu name
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string RemoveAmp(string value)
		{
			// Removes one ampersand per call and recurses until none are left, e.g. "&Fi&le"
			// becomes "Fi&le" and then "File".
			int i = value.IndexOf('&');
			if (i >= 0)
				return RemoveAmp(value.Remove(i,1));
			return value;
		}
		// We had to write a new FindCommandBarByName because cb.NameLocal seem to include &
		// Find toolbar by current Name
		private static Microsoft.Office.Core.CommandBar FindCommandBarByName(Microsoft.Office.Core.CommandBars cbs, string name)
		{
			string nameGeneric = RemoveAmp(name);
			Microsoft.Office.Core.CommandBar foundCb = null;
			foreach (Microsoft.Office.Core.CommandBar checkCb in cbs)
			{
				string checkName = RemoveAmp(checkCb.Name);
				// Both names have their ampersands stripped and are then compared
				// case-sensitively. The first match wins, and null is returned if no bar matches.
				if (0 == String.Compare(nameGeneric, checkName))
				{
					foundCb = checkCb;
					break;
				}
			}
			return foundCb;
		}

		public void Install(object parent)
		{
			if (log.IsDebugEnabled)
				log.Debug(Global.GetString("Install", Global.TgtResStr.log, "OfficeCommandBar", cb.Name, cb.InstallAction.ToString()));

			try
			{
				Office.CommandBars cbs = null;

				// The parent's type decides where the Office bar comes from: a top-level bar comes
				// from the application's CommandBars, and a bar under a popup control is that
				// popup's child bar.
				if (parent is OfficeBarBuilder)
				{
					// Excel2007 cannot have toolbar without a worksheet....causing command bar install to FAIL
					// To be safe use the global Excel object instead
					Excel.Application app = Global.Application.UnderlyingObject;
					cbs = app.CommandBars;

					_cb = FindCommandBarByName(cbs, cb.Name);
					if (_cb != null)
					{
						// Remove toolbar if it exist
						string nameLocal = _cb.NameLocal;
						// Delete and ForceRemove remove the existing bar and set _cb to null.
						// Delete then returns below, while ForceRemove falls through and creates
						// the bar afresh.
						if (cb.InstallAction == CommandBarInstallAction.Delete || cb.InstallAction == CommandBarInstallAction.ForceRemove)
						{
							// Force a removal of the toolbar
							try
							{
								if (Log.IsVerboseEnabled(log))
									Log.Verbose(log, Global.GetString("DeletingToolbar", Global.TgtResStr.log, "OfficeCommandBar", nameLocal));
								_cb.Delete();
							}
							catch (InvalidComObjectException cex)
							{
								if (log.IsDebugEnabled)
									Log.MethodException(log, MethodBase.GetCurrentMethod(), cex);
							}
							catch (COMException ex)
							{
								if (log.IsDebugEnabled)
									Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
							}
							finally
							{
								_cb = null;
							}
						}
						else if (cb.InstallAction == CommandBarInstallAction.ForceRemoveChildren)
						{
							// ForceRemoveChildren keeps the bar but empties it. An exception for
							// one control is logged, and the remaining controls are still deleted.
							foreach (Microsoft.Office.Core.CommandBarControl cbControl in _cb.Controls)
							{
								// Previously installed popup buttons need to be removed before installing new
								// subsequent buttons are added to toolbar.
								try
								{
									if (Log.IsVerboseEnabled(log))
										Log.Verbose(log, Global.GetString("DeletingControlFromToolbar", Global.TgtResStr.log, "OfficeCommandBar", cbControl.Caption, nameLocal));
									cbControl.Delete(false);
								}
								catch (InvalidComObjectException cex)
								{
									if (log.IsDebugEnabled)
										Log.MethodException(log, MethodBase.GetCurrentMethod(), cex);
								}
								catch (COMException ex)
								{
									if (log.IsDebugEnabled)
										Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
								}
							}
						}
					}
					if (cb.InstallAction == CommandBarInstallAction.Delete)
						return;
					// A null _cb here means the bar was not found or was just deleted. A BuiltIn
					// bar must already exist, so it is never created.
					if (_cb == null)
					{
						if (cb.InstallAction == CommandBarInstallAction.BuiltIn)
						{
							if (log.IsErrorEnabled)
								log.Error(Global.GetString("FailedToLocateBuildInCmdBar", Global.TgtResStr.log, "OfficeCommandBar", cb.Name));
							return;
						}
						try
						{
							// *MUST* ignore error on adding the new commandbar
							// If the command bar already exists , we don't need to panic.
							_cb = ((Microsoft.Office.Core._CommandBars)cbs).Add(cb.Name, cb.Position, false, cb.Temporary);
						}
						catch (Exception ex) 
						{
							Log.WriteException(ex);
						}
						// If Add failed, _cb is still null, and the check after this branch logs
						// that the bar could not be located.
						if (_cb != null)
						{
							// Copies the Position that Office actually assigned back into the
							// definition, then copies the definition's fields onto the new bar's
							// properties.
							Copy.PropertyToField(_cb, cb, "Position");
							Copy.FieldsToProperties(cb, _cb, true);
							// Docks the new bar on the same row as the named bar. With an adjacent
							// Left of 100 and Width of 200, the new Left is 100 + 200 - 50 = 250.
							if (cb.AdjacentBar.Length > 0)
							{
								Office.CommandBar adjacentCb = FindCommandBarByName(cbs, cb.AdjacentBar);
								if (adjacentCb != null)
								{
									_cb.RowIndex = adjacentCb.RowIndex;
									_cb.Left = adjacentCb.Left + adjacentCb.Width - 50;
								}
							}

						}
					}
					else if (cb.InstallAction != CommandBarInstallAction.BuiltIn)
					{
						// Re-enable Toolbar
						COMUtil.SetProperty (_cb, log, "Enabled", true);
						// A bar that already existed and is not BuiltIn is enabled and made
						// visible again, undoing what Disconnect does.
						COMUtil.SetProperty (_cb, log, "Visible", true);
					}
					// It is time to initialize the CommandBar Controller to handle CommandBarControl events.
					if (_cb != null && cb.Controller != null && cb.Controller.Type.Length > 0)
					{
						try
						{
							// First create controller object
							string typeString = cb.Controller.Type;
							// throwOnError is true, so an unknown type name throws here and the
							// outer catch logs it at debug level.
							Type ControllerType = Type.GetType(typeString, true, true);
							if (ControllerType != null)
							{
								bool needConstructor = true;
								// find constructor that contains Exacly Param : OfficeCommandBar(OfficeCommandBar,string));
								object[] parms = null;
								ConstructorInfo minfo = null;
								// A non-empty Param selects a constructor taking
								// (OfficeCommandBar, string). If there is no Param or no such
								// constructor, the (OfficeCommandBar) signature is tried next.
								if (cb.Controller.Param != null && cb.Controller.Param.Length > 0)
								{
									minfo = ControllerType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.CreateInstance,
										null, new Type[] { this.GetType(), typeof(string) }, null);
									parms = new object[] { this, cb.Controller.Param };
								}

								if (minfo == null)
								{
									// couldn't locate constructor containig param. Try Exact match to compiler class OfficeCommandBar 
									minfo = ControllerType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.CreateInstance,
										null, new Type[] { this.GetType() }, null);
									parms = new object[] { this };
								}

								// Call constuctor on this button and pass this as parm
								// e.g. OfficeCommandBar(this)
								if (minfo != null && parms != null)
								{
									// Once a constructor is found, the not-found error below is
									// skipped even if the invoke fails. That error is logged only
									// when neither signature exists.
									needConstructor = false;
									try
									{
										// Only the listed reflection exceptions are logged here.
										// Any other exception is rethrown and then logged by the
										// catch that encloses the controller setup.
										_controllerObject = minfo.Invoke(parms);
									}
									catch (Exception ex)
									{
										// Catch only valid exceptions
										if (ex is MethodAccessException || ex is ArgumentException || 
											ex is TargetInvocationException || ex is TargetParameterCountException)
										{
											if (log.IsErrorEnabled)
												log.Error(Global.GetString("ObjFailedConstructionForButton", Global.TgtResStr.log, "OfficeCommandBar", ControllerType.Name, cb.Name));
										}
										else
											throw;
									}
								}

								// OOPs couldn't find a constructor w/ OfficeCommandBar object in an argument.
								if (needConstructor && log.IsErrorEnabled)
									log.Error(Global.GetString("ConstForObjNotFoundCreatingBtn", Global.TgtResStr.log, "OfficeCommandBar", ControllerType.Name, cb.Name));
							}
							else
							{
								if (log.IsErrorEnabled)
									log.Error(Global.GetString("ClassCouldNotBeFoundCreatingBtn", Global.TgtResStr.log, "OfficeCommandBar", ControllerType.Name, cb.Name));
							}
						}
						catch (Exception ex)
						{
							if (log.IsDebugEnabled)
								Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
						}
					}
				}
				else if (parent is OfficeCommandBarControl)
				{
					OfficeCommandBarControl cbc = parent as OfficeCommandBarControl;
					// For a non-popup control, or a popup without a child bar, _cb keeps its
					// earlier value.
					if (cbc.cb.Type == MsoControlType.msoControlPopup)
					{
						Office.CommandBarPopup cp = cbc.ExcelObject as Office.CommandBarPopup;
						if (cp != null)
							_cb = (Office.CommandBar)cp.CommandBar;
					}
				}
				if (_cb != null)
				{
					// Protection is lifted while the controls are added and then set to the
					// definition's value. If a control's Install throws, the outer catch logs it
					// and the protection is not restored.
					COMUtil.SetProperty(_cb, log, "Protection", MsoBarProtection.msoBarNoProtection);
					foreach (OfficeCommandBarControl cbc in CommandBarControls)
					{
						if (cbc != null)
							cbc.Install(this);
					}

					COMUtil.SetProperty(_cb, log, "Protection", cb.Protection);
				}
				else if (log.IsErrorEnabled)
					log.Error(Global.GetString("FailedToLocateOfficeCmdBar", Global.TgtResStr.log, "OfficeCommandBar", cb.Name));
			}		
			catch (Exception ex)// excel may have disconnected and remote object has gone !!!!
			{
				if (log.IsDebugEnabled)
					Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
			}
		}
	
		public bool Uninstall(object parent)
		{
			bool rc = true;
			// The children are uninstalled first, and every one is visited regardless of earlier
			// failures.
			foreach (OfficeCommandBarControl cbc in CommandBarControls)
			{
				if(cbc != null)
					rc &= cbc.Uninstall(this);
			}
			
			try
			{
				// NoRemove and BuiltIn bars are never deleted and report false. The finally block
				// still sets _cb to null.
				if (cb.InstallAction == CommandBarInstallAction.NoRemove || cb.InstallAction == CommandBarInstallAction.BuiltIn)
					return false;
				// A bar that was never installed counts as removed successfully.
				if (_cb == null)
					return true;
				if (rc)
				{
					try
					{
						// The bar is deleted only when every child uninstalled, and then only if
						// it is empty or its action forces removal. Otherwise it is kept and the
						// call reports false.
						if (_cb.Controls.Count == 0 ||cb.InstallAction == CommandBarInstallAction.ForceRemove || cb.InstallAction == CommandBarInstallAction.ForceRemoveChildren)
							_cb.Delete();
						else
						{
							if (log.IsWarnEnabled)
								log.Warn(Global.GetString("UnableToCompletelyRemoveToolBar", Global.TgtResStr.log, "OfficeCommandBar", cb.NameLocal));
							rc = false;
						}
					}
					catch (InvalidComObjectException ex)
					{
						if (log.IsDebugEnabled)
							Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
					}
					catch (COMException cex)
					{
						if (log.IsDebugEnabled)
							Log.MethodException(log, MethodBase.GetCurrentMethod(), cex);
					}
					finally
					{
						_cb = null;
					}
				}
			}
			catch(Exception ex)
			{
				// We most times throw exception here because Excel has already been disconnected
				// In such a case, we are leaving the toolbar and menus alone so that Excel will
				// get the toolbar from XLB file when it starts back up the next time.
				if (log.IsDebugEnabled)
					Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
			}
			finally
			{
				_cb = null;
			}
			return rc;
		}
			
		public void Disconnect(object parent)
		{
			if (log.IsDebugEnabled)
				log.Debug(Global.GetString("Disconnect", Global.TgtResStr.log, "OfficeCommandBar", cb.Name));
			try
			{
				// The children are disconnected first. The bar itself is only disabled and hidden,
				// never deleted, and a BuiltIn bar is left as it is.
				foreach (OfficeCommandBarControl cbc in CommandBarControls)
				{
					if (cbc != null)
						cbc.Disconnect(this);
				}

				if (_cb != null && cb.InstallAction != CommandBarInstallAction.BuiltIn)
				{
					// Disable toolbar
					COMUtil.SetProperty (_cb, log, "Enabled", false);
					COMUtil.SetProperty (_cb, log, "Visible", false);
				}
				// Dispose controlling object if have one
				if (_controllerObject != null)
				{
					IDisposable iDisp = _controllerObject as IDisposable;
					if (iDisp != null)
						iDisp.Dispose();
					_controllerObject = null;
				}
				// Setting _cb to null means a later Uninstall treats the bar as not installed and
				// returns true without deleting anything.
				_cb = null;
			}
			catch (Exception ex)// the object could already be disconnect - missing from the dictionary.
			{
				if (log.IsDebugEnabled)
					Log.MethodException(log, MethodBase.GetCurrentMethod(), ex);
			}
		}
	}// End class
} // End namespace
