/*
 * Wraps one Excel interop workbook together with the add-in's own state for it: simulations,
 * variables, preferences, a typed data set with its controller, a range manager and group access
 * rules. That state round-trips through a very hidden storage worksheet. Save binary-serializes
 * this object, zips it with a version comment and writes it as base64 chunks down column A from
 * A2, with the version text in A1, the install folder in B1 and a failure flag in J1. Open reads
 * those cells back, checks versions, deserializes through the protected constructor and
 * OnDeserialization, then calls Connect. Subscriptions to workbook events are stored on the shared
 * application object, and events from the simulation collection drive refreshes between Excel and
 * the models. Disconnect, Invalidate and Dispose each tear this down to a different depth.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Xceed.Zip;
using Xceed.FileSystem;
using log4net;
using Msft = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.ZALDETIA;
using BelneLia.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace BelneLia.ASWXL
{
   [Serializable,
   Persistable(Flags = PersistType.DeclaredOnly),
   System.Runtime.InteropServices.ComVisible(true),
   System.Runtime.InteropServices.Guid("3ee3efa7-86f9-4353-914a-3aaa6e656b35")]
   public class Workbook : IOSEWorkbook, IDisposable, ISerializable, IDeserializationCallback, ICustomTypeDescriptor
   {
      #region "Fields"
      /// <summary>
      /// Name of a very hidden marker sheet. The parameterless Disconnect creates it, and
      /// GetDisableWorksheet and DeleteDisableWorksheet find it by this exact, case-sensitive name.
      /// </summary>
      private const string ASWXL_Disable = "ASWXL.Disable";
      /// <summary>
      /// Name of the very hidden sheet that holds the serialized state. IsASWWorkbook, Open and
      /// Delete also accept a sheet named "AOEXL.Storage", and Open renames such a sheet to this
      /// name.
      /// </summary>
      private const string ASWXL_Storage = "ASWXL.Storage";

      private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

      /// <summary>
      /// The interop workbook. Invalidate sets it to null, and IsValid, GetProperty and SetProperty
      /// check it before calling into Excel. While it is null, Disconnect returns at once.
      /// </summary>
      private Msft.Workbook _Workbook;
      /// <summary>
      /// Taken from Global.Application in both constructors. Every event accessor and Raise method
      /// below goes through it, so it must be set before any subscription is made.
      /// </summary>
      private ASWXLApp _application;
      /// <summary>
      /// Set only by Connect and cleared by Disconnect. Open gives up on the instance if it is
      /// still false after Connect.
      /// </summary>
      private bool _isConnected;
      /// <summary>
      /// A non-null value marks the workbook as secured (IsSecured). It is read from the
      /// "RestrictedHash" zip entry on open, and Save writes it back to that entry. LockWorkbook
      /// sets it and UnlockWorkbook clears it.
      /// </summary>
      private byte[] _restrictedHash;
      /// <summary>
      /// Holds the restricted hash that UnlockWorkbook moved out of _restrictedHash. LockWorkbook
      /// resets it to null.
      /// </summary>
      private byte[] _savedHash;
      /// <summary>
      /// Set by Open when formulas must be re-entered, and used by the next Activate. It is cleared
      /// only after FixUdfReferences succeeds, so a failed attempt is tried again on a later
      /// activation.
      /// </summary>
      private bool _udfRefreshNeeded;

      /// <summary>
      /// The constructor never assigns this or _simulations itself, yet EnableEvents uses
      /// _simulations at once. Both therefore depend on PersistAssist.Initialize having filled
      /// these attributed fields.
      /// </summary>
      [Persistable(Flags = PersistType.InitializeNew, Context = PersistContextStates.ExcludeClipboard)]
      private VariableCollection _vc;

      [Persistable(Flags = PersistType.InitializeNew, Context = PersistContextStates.ExcludeClipboard)]
      private ASWXLSimulationCollection _simulations;

      /// <summary>
      /// Persisted with the other simulation state. The ActiveSimulation setter and
      /// simulations_ListChanged keep it either null or a member of _simulations.
      /// </summary>
      [Persistable(Context = PersistContextStates.ExcludeClipboard)]
      private ISimulation _activeSimulation;

      [Persistable(Flags = PersistType.InitializeNew, Context = PersistContextStates.ExcludeClipboard)]
      private PreferenceCollection _preferences;

      /// <summary>
      /// Connect sets this to true, and the value is persisted with the workbook.
      /// </summary>
      [Persistable]
      private bool _initialized;

      /// <summary>
      /// The same instance is handed to the data controller in the public constructor, so DataSet
      /// and DataSetController.DataSet start out as one object.
      /// </summary>
      [Persistable(Flags = PersistType.InitializeNew, Version = 1)]
      private BelneLia.ASWXL.Data.ASWXLData _masterDataSet;

      [Persistable]
      private BelneLia.ASWXL.Data.ASWXLDataController _masterDataController;

      [Persistable]
      private RangeManager _rangeManager;

      /// <summary>
      /// Not persisted. While it is true it holds exactly one count of
      /// RangeManager.SheetCalculateLock; the ManualUpdate setter keeps this balanced.
      /// </summary>
      private bool _manualUpdate;

      [Persistable]
      private bool _automaticTagUpdate;

      [Persistable]
      private bool _saveLinkedSimOnDeactivate;

      [Persistable]
      private bool _forceFullRefreshOnRunCompleted;

      /// <summary>
      /// Increases by one on every Save and is passed into that save's PersistContext, so each
      /// serialization pass gets its own number.
      /// </summary>
      private int _SaveCount;

      [Persistable(Flags = PersistType.InitializeNew)]
      private AccessFeatureMap _accessFeatureMap;

      /// <summary>
      /// Set on the throw-away copy that CheckNewSerializedWb deserializes. Dispose skips its
      /// teardown for such a copy.
      /// </summary>
      private bool _isTmpWbForDataValidation;
      /// <summary>
      /// Not persisted, so every instance offers the auto-table prompt at most once in its
      /// lifetime; CheckForAutoTablesToCreate sets it.
      /// </summary>
      private bool _alreadyCheckedForAutoTableData;

      private string _workingDirectory = string.Empty;
      /// <summary>
      /// While this is true, every read of WorkingDirectory reloads the path from Excel and pushes
      /// it to all simulations.
      /// </summary>
      private bool _updateWorkingDirectory = true;

      /// <summary>
      /// Default means unrestricted: CanAccessFeature grants every feature while the group is
      /// Default.
      /// </summary>
      [Persistable]
      private GroupAccess _groupAccess = GroupAccess.Default;

      [Persistable]
      private bool _DeleteTableWhenDeletingRange = true;

      [Persistable]
      private bool _updateExcelFunctionsWhenOpenWorkbook = true;

      [Persistable]
      private bool _saveEmbeddedSimOnDeactivate = true;

      /// <summary>
      /// Keys are a data row's type name followed by its ID; CleanupBlankColumnCustomText removes
      /// keys that no longer match a row.
      /// </summary>
      [Persistable]
      private Dictionary<string, Dictionary<int, object>> _tableBlankColContents = new Dictionary<string, Dictionary<int, object>>();

      [Persistable]
      private bool _aswTableActionPaneEnabled = true;
      #endregion "Fields"

      #region "Public Events"
      /// <summary>
      /// The handler is stored on the application-wide event, not on this instance. A handler added
      /// through any Workbook therefore runs for every workbook that raises the event, and must
      /// tell workbooks apart through the event arguments.
      /// </summary>
      public event WorkbookActivateEventHandler OnWorkbookActivate
      {
         add
         {
            Application.OnWorkbookActivate += value;
         }
         remove
         {
            Application.OnWorkbookActivate -= value;
         }
      }

      /// <summary>
      /// Raising also goes through the application, which invokes every handler added through any
      /// Workbook instance.
      /// </summary>
      internal void RaiseWorkbookActivate(WorkbookEventArgs e)
      {
         Application.RaiseWorkbookActivate(e);
      }

      public event WorkbookDeactivateEventHandler OnWorkbookDeactivate
      {
         add
         {
            Application.OnWorkbookDeactivate += value;
         }
         remove
         {
            Application.OnWorkbookDeactivate -= value;
         }
      }
      internal void RaiseWorkbookDeactivate(WorkbookEventArgs e)
      {
         Application.RaiseWorkbookDeactivate(e);
      }

      public event WorkbookBeforeSaveEventHandler OnWorkbookBeforeSave
      {
         add
         {
            Application.OnWorkbookBeforeSave += value;
         }
         remove
         {
            Application.OnWorkbookBeforeSave -= value;
         }
      }
      internal void RaiseWorkbookBeforeSave(WorkbookSaveEventArgs e)
      {
         Application.RaiseWorkbookBeforeSave(e);
      }

      public event WorkbookOpenEventHandler OnWorkbookOpen
      {
         add
         {
            Application.OnWorkbookOpen += value;
         }
         remove
         {
            Application.OnWorkbookOpen -= value;
         }
      }
      internal void RaiseWorkbookOpen(WorkbookEventArgs e)
      {
         Application.RaiseWorkbookOpen(e);
      }

      /// <summary>
      /// Maps to the application's WorkbookBeforeClose event. Handlers can set Cancel on the
      /// arguments, and BeforeClose reads it back to decide whether to disconnect.
      /// </summary>
      public event WorkbookBeforeCloseEventHandler Close
      {
         add
         {
            Application.WorkbookBeforeClose += value;
         }
         remove
         {
            Application.WorkbookBeforeClose -= value;
         }
      }
      internal void RaiseWorkbookBeforeClose(WorkbookCloseEventArgs e)
      {
         Application.RaiseWorkbookBeforeClose(e);
      }

      /// <summary>
      /// Same forwarding pattern as above; the sheet events are stored and raised by the
      /// application.
      /// </summary>
      public event WorkbookSheetRangeEventHandler SheetChange
      {
         add
         {
            Application.SheetChange += value;
         }
         remove
         {
            Application.SheetChange -= value;
         }
      }
      internal void RaiseWorkbookSheetChange(WorkbookSheetRangeEventArgs e)
      {
         Application.RaiseWorkbookSheetChange(e);
      }

      public event WorkbookSheetEventHandler SheetCalculate
      {
         add
         {
            Application.SheetCalculate += value;
         }
         remove
         {
            Application.SheetCalculate -= value;
         }
      }
      internal void RaiseWorkbookSheetCalculate(WorkbookSheetEventArgs e)
      {
         Application.RaiseWorkbookSheetCalculate(e);
      }

      public event WorkbookSheetRangeEventHandler SheetSelectionChange
      {
         add
         {
            Application.SheetSelectionChange += value;
         }
         remove
         {
            Application.SheetSelectionChange -= value;
         }
      }
      internal void RaiseWorkbookSheetSelectionChange(WorkbookSheetRangeEventArgs e)
      {
         Application.RaiseWorkbookSheetSelectionChange(e);
      }

      public event WorkbookSheetRenameEventHandler SheetRename
      {
         add
         {
            Application.SheetRename += value;
         }
         remove
         {
            Application.SheetRename -= value;
         }
      }
      internal void RaiseWorkbookSheetRename(WorkbookSheetRenameEventArgs e)
      {
         Application.RaiseWorkbookSheetRename(e);
      }

      public event WorkbookSimulationChangedEventHandler ActiveSimulationChange
      {
         add
         {
            Application.ActiveSimulationChange += value;
         }
         remove
         {
            Application.ActiveSimulationChange -= value;
         }
      }
      /// <summary>
      /// Updates the cursor for the new simulation first, then forwards the event. Exceptions from
      /// the application's handlers are swallowed so that the ActiveSimulation setter always
      /// completes.
      /// </summary>
      internal void RaiseActiveSimulationChange(WorkbookSimulationChangedEventArgs e)
      {
         // Runs even when Application is null, because the cursor update only needs
         // Global.Application.
         OnActiveSimulationChanged(e);
         if (Application != null)
         {
            try
            {
               Application.RaiseActiveSimulationChange(e);
            }
            catch
            {
            }
         }
      }

      /// <summary>
      /// Handlers receive this after Disconnect has already released the simulations, range manager
      /// and data controller.
      /// </summary>
      public event WorkbookDisconnectEventHandler OnDisconnect
      {
         add
         {
            Application.WorkbookDisconnect += value;
         }
         remove
         {
            Application.WorkbookDisconnect -= value;
         }
      }
      internal void RaiseWorkbookDisconnect(WorkbookEventArgs e)
      {
         Application.RaiseWorkbookDisconnect(e);
      }

      public event WorkbookGroupAccessChangeEventHandler OnGroupAccessChange
      {
         add
         {
            Application.WorkbookGroupAccessChange += value;
         }
         remove
         {
            Application.WorkbookGroupAccessChange -= value;
         }
      }
      internal void RaiseWorkbookGroupAccessChange(WorkbookEventArgs e)
      {
         Application.RaiseWorkbookGroupAccessChange(e);
      }

      /// <summary>
      /// Raised by the ManualUpdate setter only when the value actually changes.
      /// </summary>
      public event WorkbookManualUpdateChangeEventHandler OnManualUpdateChange
      {
         add
         {
            Application.WorkbookManualUpdateChange += value;
         }
         remove
         {
            Application.WorkbookManualUpdateChange -= value;
         }
      }
      internal void RaiseWorkbookManualUpdateChange(WorkbookEventArgs e)
      {
         Application.RaiseWorkbookManualUpdateChange(e);
      }

      public event WorkbookAutomaticTagUpdateChangeEventHandler OnAutomaticTagUpdateChange
      {
         add
         {
            Application.WorkbookAutomaticTagUpdateChange += value;
         }
         remove
         {
            Application.WorkbookAutomaticTagUpdateChange -= value;
         }
      }
      internal void RaiseWorkbookAutomaticTagUpdateChange(WorkbookEventArgs e)
      {
         Application.RaiseWorkbookAutomaticTagUpdateChange(e);
      }
      #endregion "Public Events"

      #region "Public Constructor"

      /// <summary>
      /// The steps run in a fixed order. PersistAssist.Initialize fills the persisted fields, the
      /// range manager and data controller are then built on them, the application is captured, the
      /// working directory is pushed into the simulations, and events are hooked last.
      /// </summary>
      public Workbook(Msft.Workbook Workbook)
      {
         if (Workbook == null)
            throw new ArgumentNullException("Workbook");

         // Must come before EnableEvents, which uses _simulations without a null check.
         PersistAssist.Initialize(this);
         _Workbook = Workbook;
         _rangeManager = new RangeManager(this);
         // Receives _masterDataSet as it stands after Initialize, so the controller and the
         // DataSet property start out on the same data set.
         _masterDataController = new BelneLia.ASWXL.Data.ASWXLDataController(this, _masterDataSet);
         _application = Global.Application;
         // Reads the Excel workbook's Path through UnderlyingObject, which is why _Workbook is
         // assigned first.
         UpdateWorkingDirectory();

         EnableEvents();
      }
      #endregion "Public Constructor"

      #region "Protected Constructor"
      /// <summary>
      /// ISerializable constructor
      /// </summary>
      protected Workbook(SerializationInfo info, StreamingContext context)
      {
         // Only a formatter whose StreamingContext carries a PersistContext rooted at the Excel
         // workbook can rebuild this type. GetWorkbookFromZipArchive and CheckNewSerializedWb both
         // set one up this way; any other formatter gets a SerializationException.
         PersistContext persistContext = context.Context as PersistContext;
         if (persistContext == null)
         {
            throw new SerializationException(Global.GetString("AswNoSerialize", Global.TgtResStr.exception, this));
         }

         // The interop workbook cannot be serialized, so it is taken back from the context root
         // rather than from the stream.
         this._Workbook = persistContext.Root as Msft.Workbook;
         if (this._Workbook == null)
         {
            throw new SerializationException(Global.GetString("AswNoSerialize", Global.TgtResStr.exception, this));
         }

         // Events are not hooked here. OnDeserialization does that once the whole object graph has
         // been rebuilt.
         PersistAssist.Deserialize(this, info, context);

         _application = Global.Application;
      }

      #endregion "Protected Constructor"

      #region "Destructor"
      /// <summary>
      /// The finalizer runs the same teardown as Dispose, except that it does not suppress
      /// finalization.
      /// </summary>
      ~Workbook()
      {
         Dispose(false);
      }

      #endregion "Destructor"

      #region "Public Methods"
      /// <summary>
      /// Makes sure the very hidden disable sheet exists in the Excel workbook, then disconnects
      /// with a full save.
      /// </summary>
      public void Disconnect()
      {
         GetDisableWorksheet(true);
         Disconnect(true);
      }

      /// <summary>
      /// When Invalidate could not find the workbook again, _Workbook is null here and the whole
      /// teardown is skipped.
      /// </summary>
      public void Disconnect(bool save)
      {
         if (_Workbook == null)
            return;

         // Deactivates the simulations before the save and before the add-in is notified.
         if (_simulations != null)
         {
            foreach (ISimulation sim in _simulations)
            {
               sim.Active = false;
            }
         }

         // Compares references through object casts, so only this exact instance is cleared as the
         // application's active workbook.
         if (((object)this) == ((object)Application.ActiveWorkbook))
            Application.ActiveWorkbook = null;

         // Saves while the range manager and data controller are still alive, since Save uses
         // both; they are disposed further down.
         if (save)
         {
            Save(SaveContext.Full);
         }

         // The add-in is told whether a save took place before this instance marks itself
         // disconnected.
         Global.Application.ASWComAddin.OnWorkbookDisconnect(_Workbook, save);

         _isConnected = false;

         // The simulations are deactivated a second time, in case anything during the save or the
         // notification turned one back on.
         if (_simulations != null)
         {
            foreach (ISimulation sim in _simulations)
            {
               sim.Active = false;
            }
            // Unhooks before the collection is disposed, so events the collection raises while
            // being torn down reach no handler here.
            DisableEvents();
         }
         // Assigning null skips the feature-access check in the setter and raises
         // ActiveSimulationChange with the old simulation.
         ActiveSimulation = null;
         ((IDisposable)RangeManager).Dispose();
         ((IDisposable)DataSetController).Dispose();
         // After this point Simulations returns null, which later code such as
         // UpdateWorkingDirectory already allows for.
         if (_simulations != null)
         {
            _simulations.Dispose();
            _simulations = null;
         }

         // Raised last, so handlers see IsConnected false and no simulation collection.
         RaiseWorkbookDisconnect(new WorkbookEventArgs(this));
      }
      #endregion "Public Methods"

      #region "Public and Private Methods, Private and Protected Properties"

      /// <summary>
      /// Passes no arguments, which the late-bound call uses for a property without parameters.
      /// </summary>
      public object GetProperty(string name)
      {
         return GetProperty(name, null);
      }
      /// <summary>
      /// Reads a property of the interop workbook by name through late binding. The result is null
      /// when _Workbook is null, when Excel returns the one COM error code that is ignored below,
      /// or when a non-COM exception occurs. The busy code drops the wrapper through Invalidate,
      /// and every other COM error is rethrown.
      /// </summary>
      public object GetProperty(string name, params object[] args)
      {
         if (Log.IsVerboseEnabled(log))
            Log.Verbose(log, Global.GetString("GetPropOnXlWorkbook", Global.TgtResStr.log, this, new string[] { name }));
         if (_Workbook == null)
         {
            if (log.IsDebugEnabled)
               log.Debug(Global.GetString("GetPropOnNullXlWorkbook", Global.TgtResStr.log, this, new string[] { name }));
         }
         else
         {
            try
            {
               // InvokeMember with GetProperty resolves the name at run time, so a misspelled name
               // fails only when this call runs.
               return typeof(Msft.Workbook).InvokeMember(
                  name,
                  System.Reflection.BindingFlags.GetProperty,
                  null,
                  _Workbook,
                  args);
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
               if (log.IsWarnEnabled)
                  log.Warn(Global.GetString(
                     "GetPropOnObjFailed", Global.TgtResStr.log, this, new string[] { name, "Excel.Workbook" }));
               if (log.IsDebugEnabled)
                  Log.WriteException(log, cex);

               // this means that excel is busy (e.g. in Edit mode)
               if (cex.ErrorCode == unchecked((int)0x800401A8))
                  Invalidate(true);

               else if (cex.ErrorCode != unchecked((int)0x800A03EC))
                  throw cex;
            }
            catch (Exception e)
            {
               // Non-COM failures are only logged, and the method falls through to return null.
               if (log.IsWarnEnabled)
                  // -- uses multi-param, no direct Resource support
                  log.Warn(string.Format(Global.GetString(
                     "GetPropOnObjFailed", Global.TgtResStr.log, this, new string[] { name, "Excel.Workbook" })), e);
               if (log.IsDebugEnabled)
                  Log.WriteException(log, e);
            }
         }

         return null;
      }

      public void SetProperty(string name, object value)
      {
         // Wraps the single value into the argument array that the late-bound setter expects.
         SetProperty(name, new object[] { value });
      }
      /// <summary>
      /// Handles errors exactly as GetProperty does: the busy code invalidates, the one ignored
      /// code is swallowed, other COM errors are rethrown and non-COM errors are logged.
      /// </summary>
      public void SetProperty(string name, params object[] args)
      {
         if (Log.IsVerboseEnabled(log))
            Log.Verbose(log, Global.GetString("SetPropAttemptForXlWorkbook", Global.TgtResStr.log, this, new string[] { name, "Excel.Workbook" }));
         if (_Workbook == null)
         {
            if (log.IsDebugEnabled)
               log.Debug(Global.GetString("SetPropOnNullXlWorkbook", Global.TgtResStr.log, this, new string[] { name, "Excel.Workbook" }));
         }
         else
         {
            try
            {
               typeof(Msft.Workbook).InvokeMember(
                  name,
                  System.Reflection.BindingFlags.SetProperty,
                  null,
                  _Workbook,
                  args);
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
               if (log.IsWarnEnabled)
                  log.Debug(
                     Global.GetString("SetPropOnObjFailed", Global.TgtResStr.log, this, new string[] { name, "Excel.Workbook" }), cex);
               if (log.IsDebugEnabled)
                  Log.WriteException(log, cex);

               // this means that excel is busy (e.g. in Edit mode)
               if (cex.ErrorCode == unchecked((int)0x800401A8))
                  Invalidate(true);
               else if (cex.ErrorCode != unchecked((int)0x800A03EC))
                  throw cex;
            }
            catch (Exception e)
            {
               if (log.IsWarnEnabled)
                  log.Debug(Global.GetString("SetPropOnObjFailed", Global.TgtResStr.log, this, new string[] { name, "Excel.Workbook" }), e);
               if (log.IsDebugEnabled)
                  Log.WriteException(log, e);
            }
         }
      }

      /// <summary>
      /// Probes Excel by reading CalculationVersion, a cheap property whose value is thrown away.
      /// Only the busy COM code leads to Invalidate; every other COM error is swallowed and leaves
      /// the wrapper in place.
      /// </summary>
      void Validate()
      {
         if (_Workbook != null)
         {
            try
            {
               int i = _Workbook.CalculationVersion;  // no-op
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
               if (cex.ErrorCode == unchecked((int)0x800401A8))
               {
                  Invalidate(true);
               }
            }
         }
      }

      /// <summary>
      /// Drops the interop reference and unhooks events. With save set, it tries to find the
      /// workbook again by name in the application's Workbooks and rehooks events if that succeeds.
      /// The final Disconnect only does work when that lookup succeeded, because it returns at once
      /// while _Workbook is null.
      /// </summary>
      void Invalidate(bool save)
      {
         if (_Workbook != null)
         {
            string wbName = string.Empty;
            // The name is read before _Workbook is cleared, because the lookup below needs it and
            // Excel may refuse the call. It stays empty if the read fails.
            try { wbName = _Workbook.Name; } catch { }
            DisableEvents();
            _Workbook = null;

            if (save)
            {
               // try to refetch
               try
               {
                  if (Global.Application.UnderlyingObject != null)
                  {
                     Msft.Workbooks wbs = Global.Application.UnderlyingObject.Workbooks;
                     // The Workbooks indexer accepts a name. If no workbook has that name, the
                     // indexer throws and the empty catch below leaves _Workbook null.
                     Msft.Workbook wb = wbs[wbName];
                     if (wb != null)
                     {
                        _Workbook = wb;
                        EnableEvents();
                     }
                  }
               }
               catch
               {
               }

               // The user messages are inside the fatal-log check, so nothing is shown when fatal
               // logging is off.
               if (log.IsFatalEnabled)
               {
                  log.Fatal(Global.GetString("SeriousErrorWbInvalided", Global.TgtResStr.log, this));

                  // The message differs depending on whether the lookup found the workbook again,
                  // that is, whether the following save can still run.
                  if (_Workbook != null)
                  {
                     BelneLia.ASWXL.Controls.MessageBox.Show(
                     Global.ExcelWin,
                     Global.GetString("ErrorSaveOtherFn", Global.TgtResStr.messageBox, this),
                     Global.AppDisplayName,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Hand);
                  }
                  else
                  {
                     BelneLia.ASWXL.Controls.MessageBox.Show(
                     Global.ExcelWin,
                     Global.GetString("NullWbSoNoSave", Global.TgtResStr.messageBox, this),
                     Global.AppDisplayName,
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Hand);
                  }
               }
            }
            // A false argument disconnects without writing the storage sheet.
            Disconnect(save);
         }
      }

      [System.ComponentModel.Category("Status"),
      System.ComponentModel.Description("Returns whether the Workbook is valid.")
      ]
      public bool IsValid
      {
         // Reading this property can itself drop the wrapper, because Validate may call Invalidate
         // when Excel reports it is busy.
         get
         {
            Validate();
            return this._Workbook != null;
         }
      }

      /// <summary>
      /// Each call adds one more subscription to each of the five collection events. Calls must
      /// therefore be paired with DisableEvents, as Invalidate does when it finds the workbook
      /// again.
      /// </summary>
      void EnableEvents()
      {
         _simulations.ListChanged += new ListChangedEventHandler(simulations_ListChanged);
         _simulations.OnSimulationRunMessage += new SimulationEventHandler(_simulations_OnSimulationRunMessage);
         _simulations.ActiveChanged += new SimulationEventHandler(_simulations_ActiveChanged);
         _simulations.OnConnect += new SimulationConnectHandler(_simulations_OnConnect);
         _simulations.OnBeforeCalculate += new SimulationBeforeCalculateHandler(_simulations_OnBeforeCalculate);
      }

      /// <summary>
      /// Fresh delegates remove the earlier subscriptions, because delegates compare equal by
      /// target and method.
      /// </summary>
      void DisableEvents()
      {
         if (_simulations != null)
         {
            _simulations.ListChanged -= new ListChangedEventHandler(simulations_ListChanged);
            _simulations.OnSimulationRunMessage -= new SimulationEventHandler(_simulations_OnSimulationRunMessage);
            _simulations.ActiveChanged -= new SimulationEventHandler(_simulations_ActiveChanged);
            _simulations.OnConnect -= new SimulationConnectHandler(_simulations_OnConnect);
            _simulations.OnBeforeCalculate -= new SimulationBeforeCalculateHandler(_simulations_OnBeforeCalculate);
         }
      }

      /// <summary>
      /// Stores the workbook and active simulation names in the log4net MDC so that later log lines
      /// carry them, then raises WorkbookActivate. After that it raises a selection change for the
      /// active cell, re-enters formulas if Open asked for it, refreshes the cursor and offers
      /// pending auto tables once.
      /// </summary>
      internal void Activate()
      {
         log4net.MDC.Set("workbook", this.Name);
         if (ActiveSimulation != null)
         {
            log4net.MDC.Set("activesim", ActiveSimulation.Name);
         }
         else
         {
            try
            {
               // Removing a key is wrapped so that a failure there cannot stop activation.
               log4net.MDC.Remove("activesim");
            }
            catch
            {
            }
         }

         RaiseWorkbookActivate(new WorkbookEventArgs(this));

         //determine if the next RaiseWorkbookSheetSelectionChange should really be fired;
         //if the workbook doesn't contain an active sheet this should result in an exception being thrown.
         //There were reports of .xla addins throwing exceptions if this event was fired after a workbook had
         //been activated; so let's check for an active sheet before raising this event.
         Msft.Range ActiveCell = Application.UnderlyingObject.ActiveCell;
         // The active cell is read from the Excel application, not from this workbook; the event
         // reports that cell's worksheet and the cell itself.
         if (ActiveCell != null)
         {
            RaiseWorkbookSheetSelectionChange(new WorkbookSheetRangeEventArgs(this, ActiveCell.Worksheet, ActiveCell));
         }

         // See http://support.microsoft.com/kb/887434
         // See EM-3C08DD
         if (_udfRefreshNeeded)
         {
            // _udfRefreshNeeded is cleared only after the formulas were re-entered, so a failure
            // is logged and retried on the next activation.
            try
            {
               FixUdfReferences();
               _udfRefreshNeeded = false;
            }
            catch (Exception e)
            {
               if (log.IsWarnEnabled)
                  log.Warn(Global.GetString("UdfRefreshFailure", Global.TgtResStr.log, this), e);
            }
         }

         // Only updates the cursor when Excel has finished calculating (xlDone); while Excel is
         // busy the cursor is left as it is.
         if ((Global.Application != null) &&
             (Global.Application.UnderlyingObject != null) &&
             (ActiveSimulation != null) &&
             Global.Application.UnderlyingObject.CalculationState == Msft.XlCalculationState.xlDone)
         {
            UpdateCursorFromActiveSimulation();
         }

         //check for, but do not create right away to improve user experience.
         if (!_alreadyCheckedForAutoTableData)
         {
            // The method sets _alreadyCheckedForAutoTableData only after confirming that Excel is
            // visible, so activations while Excel is hidden leave the check for later.
            CheckForAutoTablesToCreate();
         }
      }

      /// <summary>
      /// Saves before raising WorkbookDeactivate, so deactivate handlers run after the storage
      /// sheet has been written. The save itself first raises BeforeSave with the Deactivate
      /// context.
      /// </summary>
      internal void Deactivate()
      {
         if (Log.IsVerboseEnabled(log))
            Log.MethodVerbose(log, MethodInfo.GetCurrentMethod());
         Save(SaveContext.Deactivate);
         RaiseWorkbookDeactivate(new WorkbookEventArgs(this));
         try
         {
            // Clears both MDC keys so that log lines written after deactivation do not name this
            // workbook.
            log4net.MDC.Remove("workbook");
            log4net.MDC.Remove("activesim");
         }
         catch
         {
         }
      }

      /// <summary>
      /// Passes the caller's cancel value into the event arguments and copies the handlers'
      /// decision back through the ref parameter.
      /// </summary>
      internal void BeforeSave(SaveContext saveContext, ref System.Boolean cancel)
      {
         if (Log.IsVerboseEnabled(log))
            Log.MethodVerbose(log, MethodInfo.GetCurrentMethod());
         WorkbookSaveEventArgs e = new WorkbookSaveEventArgs(this, saveContext, cancel);
         RaiseWorkbookBeforeSave(e);
         cancel = e.Cancel;
      }

      /// <summary>
      /// Only when no handler cancelled does it disconnect with a full save, so a cancelled close
      /// leaves everything connected.
      /// </summary>
      internal void BeforeClose(ref bool cancel)
      {
         WorkbookCloseEventArgs e = new WorkbookCloseEventArgs(this, cancel);
         RaiseWorkbookBeforeClose(e);
         cancel = e.Cancel;
         if (cancel == false)
            Disconnect(true);
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public ASWXLApp Application
      {
         get
         {
            return _application;
         }
      }

      [
System.ComponentModel.Category("Information"),
System.ComponentModel.Description("Returns the name of the Excel Workbook.")
      ]
      public string Name
      {
         get
         {
            // Goes through GetProperty, so a detached workbook or a swallowed error gives an empty
            // string rather than an exception.
            object val = GetProperty("Name");
            if (val == null)
               return string.Empty;
            return val as string;
         }
      }

      public override string ToString()
      {
         // Falls back to the type name "Workbook" when Excel returns no name.
         string name = Name;
         if (name != null && name.Length > 0)
            return name;
         return GetType().Name;
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public Msft.Workbook UnderlyingObject
      {
         get
         {
            return _Workbook;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      [System.ComponentModel.Editor(typeof(SimulationCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
      [System.ComponentModel.Category("Information"),
      System.ComponentModel.Description("List of Simulations is managed by the Workbook")]
      public SimulationCollection Simulations
      {
         get
         {
            return _simulations;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public ISimulation ActiveSimulation
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _activeSimulation;
         }
         set
         {
            // Assigning the same instance again does nothing, and no event is raised.
            if (!object.ReferenceEquals(_activeSimulation, value))
            {
               // Access is checked only when a non-null simulation is assigned, so clearing is
               // always allowed. A denied change returns silently, without logging or an event.
               if (value != null && !CanAccessFeature("ChangeSimulation"))
               {
                  return;
               }
               ISimulation oldActiveSim = _activeSimulation;
               _activeSimulation = value;

               if (_activeSimulation != null)
               {
                  // Keeps the MDC key in line with the new simulation, as Activate does.
                  log4net.MDC.Set("activesim", value.Name);
               }
               else
               {
                  try
                  {
                     log4net.MDC.Remove("activesim");
                  }
                  catch
                  {
                  }
               }

               // The arguments carry both the old and the new simulation.
               RaiseActiveSimulationChange(
                  new WorkbookSimulationChangedEventArgs(this, oldActiveSim, _activeSimulation));
            }
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public VariableCollection Variables
      {
         get
         {
            return _vc;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public PreferenceCollection Preferences
      {
         get
         {
            return _preferences;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public RangeManager RangeManager
      {
         get
         {
            return _rangeManager;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public Data.ASWXLData DataSet
      {
         get { return _masterDataSet; }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public Data.ASWXLDataController DataSetController
      {
         get { return _masterDataController; }
      }

      [System.ComponentModel.Category("Information"),
      System.ComponentModel.Description("Returns the working directory used by the Workbook")]
      public string WorkingDirectory
      {
         get
         {
            // With the flag set, every read also pushes the path to each simulation through
            // UpdateWorkingDirectory.
            if (_updateWorkingDirectory)
               UpdateWorkingDirectory();
            return _workingDirectory;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public GroupAccess GroupAccess
      {
         get { return _groupAccess; }
         set
         {
            // The event is raised only on a real change; LockWorkbook and UnlockWorkbook rely on
            // this setter.
            if (_groupAccess != value)
            {
               _groupAccess = value;
               RaiseWorkbookGroupAccessChange(new WorkbookEventArgs(this));
            }
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      [System.ComponentModel.Category("Status"),
      System.ComponentModel.Description("Controls whether the Workbook is actively listens to its Excel Workbook Sheet change events")]
      public bool ManualUpdate
      {
         get
         {
            return _manualUpdate;
         }
         set
         {
            // Keeps the rule that a true _manualUpdate holds exactly one SheetCalculateLock count.
            // Changing false to true adds one, true to false removes one, and setting the same
            // value changes nothing.
            if (_manualUpdate != value)
            {
               if (_manualUpdate)
                  this.RangeManager.SheetCalculateLock--;
               _manualUpdate = value;
               if (_manualUpdate)
                  this.RangeManager.SheetCalculateLock++;
               RaiseWorkbookManualUpdateChange(new WorkbookEventArgs(this));
            }
         }
      }

      [
      System.ComponentModel.Category("Status"),
      System.ComponentModel.Description("Controls whether Tag values are immediately synchronized with Simulation Model"),
      ]
      public bool AutomaticTagUpdate
      {
         get
         {
            return _automaticTagUpdate;
         }
         set
         {
            // The change event fires only when the value differs.
            if (_automaticTagUpdate != value)
            {
               _automaticTagUpdate = value;
               RaiseWorkbookAutomaticTagUpdateChange(new WorkbookEventArgs(this));
            }
         }
      }

      [
      System.ComponentModel.Description("Controls whether tables are deleted when all the underlying range cells are deleted."),
      ]
      public bool DeleteTableWhenDeletingRange
      {
         get
         {
            return _DeleteTableWhenDeletingRange;
         }
         set
         {
            _DeleteTableWhenDeletingRange = value;
         }
      }

      [System.ComponentModel.Description("Controls whether ASW Excel functions are forced to be updated when a workbook is open.  Setting to 'true' ensures updated ASW function results when you first open a workbook.")]
      public bool UpdateExcelFunctionsWhenOpenWorkbook
      {
         get
         {
            return _updateExcelFunctionsWhenOpenWorkbook;
         }
         set
         {
            _updateExcelFunctionsWhenOpenWorkbook = value;
         }
      }

      [
      System.ComponentModel.Description("Controls whether linked simulation cases are automatically saved before deactivating.  Default value is FALSE."),
      ]
      public bool SaveLinkedSimOnDeactivate
      {
         get
         {
            return _saveLinkedSimOnDeactivate;
         }
         set
         {
            _saveLinkedSimOnDeactivate = value;
         }
      }

      [
      System.ComponentModel.Description("Controls whether embedded simulation cases are automatically saved before deactivating.  Default value is TRUE."),
      ]
      public bool SaveEmbeddedSimOnDeactivate
      {
         get
         {
            return _saveEmbeddedSimOnDeactivate;
         }
         set
         {
            _saveEmbeddedSimOnDeactivate = value;
         }
      }

      [
      System.ComponentModel.Description("Controls whether ASW will trigger a full refresh on each run completed message recieved from the simulator.  This is usually unnecessary and can impact performance. Default value is FALSE."),
      ]
      public bool ForceFullRefreshOnRunCompleted
      {
         get
         {
            return _forceFullRefreshOnRunCompleted;
         }
         set
         {
            _forceFullRefreshOnRunCompleted = value;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      internal AccessFeatureMap AccessFeatureMap
      {
         get
         {
            return _accessFeatureMap;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public bool IsTmpWbForDataValidation
      {
         get
         {
            return _isTmpWbForDataValidation;
         }
         set
         {
            _isTmpWbForDataValidation = value;
         }
      }

      [System.ComponentModel.BrowsableAttribute(false)]
      public Dictionary<string, Dictionary<int, object>> TableBlankColContents
      {
         // The setter replaces the whole dictionary; CleanupBlankColumnCustomText works on
         // whichever dictionary is current.
         get { return _tableBlankColContents; }
         set { _tableBlankColContents = value; }
      }


      /// <summary>
      /// This method retrieves the Msft.Worksheet
      /// </summary>
      /// <param name="name">Sheet Name</param>
      /// <returns></returns>
      public Msft.Worksheet GetWorksheet(string name)
      {
         // Scans the Worksheets collection in order and compares each Name, read through late
         // binding, with an exact, case-sensitive ==. It returns the first match, or null when
         // there is none. _Workbook is used directly, so this must not be called while the wrapper
         // is detached.
         Msft.Worksheet x = null;
         Msft.Sheets sheets = _Workbook.Worksheets;
         if (sheets != null)
         {
            try
            {
               foreach (object obj in sheets)
               {
                  // COMUtil.GetProperty reads Name late-bound, so sheets of any interop type in
                  // the collection can be compared.
                  string temp = COMUtil.GetProperty(obj, "Name") as string;
                  if (temp == name)
                  {
                     x = obj as Msft.Worksheet;
                     break;
                  }
               }
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
               if (Log.IsVerboseEnabled(log))
                  Log.Verbose(log, Global.GetString("FailureToLocateSheet", Global.TgtResStr.log, this, new string[] { name }), cex);
               // didn't find, don't need to do anything.
               if (cex.ErrorCode != unchecked((int)0x8002000B))
                  throw cex;  // don't need log4net here; will catch at a higher level.
            }
         }
         return x;
      }

      /// <summary>
      /// Adds one worksheet and renames it. It returns the sheet only if Excel accepted the exact
      /// name; if Excel kept a default name such as "Sheet4", the final check returns null. On a
      /// COM error it tries to delete the half-made sheet, then reacts to the error code as
      /// GetProperty does.
      /// </summary>
      public Msft.Worksheet CreateWorksheet(string name)
      {
         Msft.Worksheet x = null;
         Msft.Sheets sheets = _Workbook.Worksheets;
         if (sheets != null)
         {
            try
            {
               // With no Before or After argument Excel inserts the sheet before the active sheet
               // and activates it. The Get...Worksheet helpers below therefore activate the
               // previous sheet again afterwards.
               x = (sheets.Add(Type.Missing, Type.Missing, 1, Msft.XlSheetType.xlWorksheet)) as Msft.Worksheet;
               // name may not be the same as original requested name, caller should double check and act appropriately
               x.Name = name;
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
               if (log.IsWarnEnabled)
                  log.Warn(Global.GetString("FailureToGetSheetFromXlWorkbook", Global.TgtResStr.log, this, new string[] { name }), cex);
               if (log.IsDebugEnabled)
                  Log.WriteException(log, cex);

               try
               {
                  // x is non-null here only when Add succeeded and the rename failed, so only a
                  // sheet created by this call is deleted.
                  if (x != null)
                     x.Delete();
               }
               catch (Exception ex)
               {
                  if (log.IsDebugEnabled)
                     Log.WriteException(log, ex);
               }

               // this means that excel is busy (e.g. in Edit mode)
               if (cex.ErrorCode == unchecked((int)0x800401A8))
                  Invalidate(true);
               else if (cex.ErrorCode != unchecked((int)0x800A03EC))
                  throw cex;
            }
         }
         // A sheet whose name differs from the request is not returned, even if it still exists in
         // the workbook.
         if (x != null && x.Name != name)
            x = null;
         return x;
      }


      void Connect()
      {
         // Idempotent: a second call does nothing, so Open can call it on a new or a deserialized
         // instance alike.
         if (_isConnected)
            return;

         _isConnected = true;

         if (Global.Application != null)
         {
            // Refreshing the tag quality row captions needs the application, so it is skipped
            // while Global.Application is null.
            _masterDataController.TagVariableController.UpdateTagQualityRowCaptions();
         }

         _initialized = true;
      }

      [System.ComponentModel.Category("Status"),
      System.ComponentModel.Description("Returns whether the Workbook is actively connected to its underlying Excel Workbook")
      ]
      public bool IsConnected
      {
         get
         {
            return _isConnected;
         }
      }

      #endregion "Private Methods"

      #region "Public and Private Static Methods"

      /// <summary>
      /// True when either storage sheet name is present. Any exception from the sheet scan,
      /// including a rethrown COM error, gives false.
      /// </summary>
      public static bool IsASWWorkbook(Msft.Workbook workbook)
      {
         bool bRet = false;

         try
         {
            Msft.Worksheet ws = GetWorksheet(workbook, ASWXL_Storage);
            //not the best way, but ok to find the AOE workbook using aswxl
            if (ws != null)
               bRet = true;
            else
            {
               ws = GetWorksheet(workbook, "AOEXL.Storage");
               if (ws != null)
                  bRet = true;
            }
         }
         catch
         {
         }

         return bRet;
      }
      #endregion "Public and Private Static Methods"

      /// <summary>
      /// Finds the storage sheet; without one it returns null unless force is set. When a sheet
      /// exists it checks the failure flag in J1, parses the storage version in A1, decodes the
      /// column A chunks into a zip archive and deserializes from it. When nothing could be
      /// restored, a fresh Workbook is created instead. Any exception is logged, and whatever wb
      /// holds at that point is returned.
      /// </summary>
      public static Workbook Open(Msft.Workbook workbook, bool force)
      {
         if (log.IsDebugEnabled)
            Log.Method(log, MethodInfo.GetCurrentMethod());

         Workbook wb = null;

         try
         {
            Msft.Worksheet ws = null;
            Version stgVersion = new Version(0, 0, 0, 0);
            string wbTypeName = typeof(Workbook).FullName;

            try
            {
               bool fromExcelPurchasedXL2006 = false;
               ws = GetWorksheet(workbook, ASWXL_Storage);
               if (ws == null)
               {
                  ws = GetWorksheet(workbook, "AOEXL.Storage");
                  if (ws != null)
                  {
                     // The sheet is renamed so that the next Save writes into it under the current
                     // name.
                     ws.Name = ASWXL_Storage;
                     fromExcelPurchasedXL2006 = true;
                  }
                  else if (!force)
                  {
                     return null;
                  }
               }
               if (fromExcelPurchasedXL2006)
                  wbTypeName = wbTypeName.Replace("ASWXL", "AOEXL");
            }
            catch
            {
               // A failure while scanning the sheets, such as a rethrown COM error, means the
               // workbook is not opened.
               return null;
            }

            if (ws != null)
            {
               {
                  // Cells[1, 10] is J1. Save writes "DeserializationCheckFailedOnLastSave" there
                  // when a save fails and clears it when a save succeeds, so any text here means
                  // the last save did not complete.
                  Msft.Range rangec = ws.Cells[1, 10] as Msft.Range;
                  if (rangec != null)
                  {
                     if (rangec.Value2 != null)
                     {
                        if (rangec.Value2.ToString().Length > 0)
                        {
                           string msg = Global.GetString("ErrorOnPrevSave", Global.TgtResStr.messageBox, "Workbook");
                           string title = Global.GetString("ErrorOnPrevSaveTitle", Global.TgtResStr.messageBoxTitle, "Workbook");
                           System.Windows.Forms.MessageBox.Show(msg, title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                           if (log.IsWarnEnabled)
                              log.Warn(Global.GetString("SerializeFailedOnLastSave", Global.TgtResStr.log, "Workbook"));

                           Microsoft.Office.Interop.Excel.Range rangea = ws.Cells[1, 1] as Msft.Range;
                           if (rangea != null)
                           {
                              // An empty A1 means the storage sheet holds no version text and so
                              // no stored data.
                              if (rangea.Value2 == null)
                              {
                                 string titlestg = Global.GetString("NoPrevDataFoundInWb", Global.TgtResStr.messageBox, "Workbook");
                                 string titlestgtitle = Global.GetString("NoPrevDataFoundInWbTitle", Global.TgtResStr.messageBoxTitle, "Workbook");
                                 System.Windows.Forms.MessageBox.Show(titlestg, titlestgtitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                 // no stored data: remove the storage worksheet
                                 bool displayAlerts = Global.Application.UnderlyingObject.DisplayAlerts;
                                 Global.Application.UnderlyingObject.DisplayAlerts = false;
                                 RangeManager.ClearRange(ws.UsedRange);
                                 ws.Visible = Msft.XlSheetVisibility.xlSheetHidden;
                                 ws.Delete();
                                 Global.Application.UnderlyingObject.DisplayAlerts = displayAlerts;
                              }
                           }
                        }
                     }
                  }
               }


               Msft.Range rangeStorageA1 = null;
               Msft.Range cell = null;

               //check version
               rangeStorageA1 = ws.Cells;
               cell = rangeStorageA1[1, 1] as Msft.Range;

               Assembly this_assembly = Assembly.GetExecutingAssembly();
               Version this_version = this_assembly.GetName().Version;

               // Without version text nothing can be read. The exception reaches the outer catch,
               // which logs it and returns wb, still null at this point.
               if (cell.Value2 == null)
               {
                  throw new ApplicationException(Global.GetString("UnspecifiedStorageVersion", Global.TgtResStr.exception, "WorkBookManager"));
               }

               Match m = Regex.Match(cell.Value2.ToString(), @"ASWXL Storage Version ((\d\.?)+)");
               if (!m.Success || m.Groups[1].Captures.Count == 0)
               {
                  throw new ApplicationException(Global.GetString("StorageVersionIsInvalid", Global.TgtResStr.exception, "WorkBookManager"));
               }

               stgVersion = new Version(m.Groups[1].Value);

               // The zip library license is registered before any archive is used, as Save does
               // too.
               AswXceedLicense.RegisterXceedZipLicense();
               ZipArchive za = null;
               using (Stream data = GetWorkbookDataFromWorksheet(ws))
               {
                  if (data != null)
                  {
                     // The decoder leaves the stream positioned at its end, so it is rewound
                     // before the archive reads it.
                     data.Position = 0;
                     StreamFile sf = new StreamFile(data);
                     za = new ZipArchive(sf);
                     if (za == null)
                        return null;
                     // Returns null when the archive is unusable, the user declines a newer
                     // version, or the zip entry is missing; the fresh-instance branch below then
                     // takes over.
                     wb = GetWorkbookFromZipArchive(za, workbook, stgVersion, wbTypeName);
                  }
               }
            }

            if (wb != null)
            {
               // Points sheet control macros at the add-in files of the current installation
               // before anything else runs on the restored workbook.
               wb.FixXLAReferences();

               //try to update any ASW functions in the workbook if a newer version of ASW is installed that could contain
               //function definition changes
               try
               {
                  // Starts from the workbook's own preference; the comparison below can only turn
                  // it on, never off.
                  bool exFunc = wb.UpdateExcelFunctionsWhenOpenWorkbook;  // for OE Excel Functions
                  bool udfDirty = false;
                  try
                  {
                     // B1 holds the installation folder that Save recorded.
                     Msft.Range rangeMaxRow = ws.Cells[1, 2] as Msft.Range;
                     string storedASWPath = rangeMaxRow.Value2 == null ? String.Empty : rangeMaxRow.Value2.ToString();
                     string currentASWPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                     Assembly aswXLA = Assembly.GetExecutingAssembly();
                     string[] wbAssemblyNameInfo = aswXLA.FullName.Split(',');
                     Match versionMatch = Regex.Match(wbAssemblyNameInfo[1], @"\d\d*\.");
                     if (versionMatch.Success)
                     {
                        // The check runs only when the stored version has a major number above
                        // zero or the workbook asks for function updates on open.
                        if (stgVersion.Major > 0 || wb.UpdateExcelFunctionsWhenOpenWorkbook)
                        {
                           int vInSerializeWB = int.Parse(versionMatch.Value.TrimEnd(".".ToCharArray()));
                           if (string.IsNullOrEmpty(storedASWPath))
                           {
                              // Without a recorded folder it compares versions: storage major 11
                              // against assembly major 12 marks the formulas stale.
                              if (stgVersion.Major < vInSerializeWB)
                              {
                                 udfDirty = true;
                                 exFunc = true;
                              }
                           }
                           else
                           {
                              // With a recorded folder, any case-insensitive difference from the
                              // current assembly folder marks the formulas stale.
                              if (string.Compare(storedASWPath, currentASWPath, true) != 0)
                              {
                                 udfDirty = true;
                                 exFunc = true;
                              }
                           }
                        }
                     }
                  }
                  catch { }

                  if (udfDirty)
                     wb.FixUdfExternalRef();

                  if (exFunc)
                     wb._udfRefreshNeeded = true;
               }
               catch (Exception e)
               {
                  if (log.IsWarnEnabled)
                     log.Warn(Global.GetString("FailWhileCheckingUdfs", Global.TgtResStr.log, "Workbook"), e);
               }

               // Update the Profile Table and the Scenario Table; need to do here in case is reopening a shared wb
               // and it is already open; in that case all the tables will not be created because CreateTable() is
               // not called again.
               wb.DataSetController.ProfileModelVarTableController.UpdateExcelFromData();
               wb.DataSetController.ScenarioStudyTableController.UpdateExcelFromData();
            }
            else
            {
               // With no stored state, a new instance starts with freshly initialized collections;
               // Open reaches this point only when the storage sheet exists or force is set.
               wb = new Workbook(workbook);
            }

            // An instance that is still not connected after this is disconnected without saving
            // and not returned.
            wb.Connect();

            if (wb.IsConnected)
               wb.RaiseWorkbookOpen(new WorkbookEventArgs(wb));
            else
            {
               wb.Disconnect(false);
               wb = null;
            }
         }
         catch (Exception e)
         {
            if (log.IsErrorEnabled)
               log.Error(Global.GetString("ExceptionWhileReadingStorageSheet", Global.TgtResStr.log, "Workbook"), e);
         }

         return wb;
      }

      /// <summary>
      /// Checks the archive comment version against the version read from the sheet and against the
      /// running assembly. It then deserializes the entry named workbookTypeName and reads the
      /// optional restricted hash. Every exception is swallowed, and wb is returned as it stands,
      /// which may be null.
      /// </summary>
      public static Workbook GetWorkbookFromZipArchive(ZipArchive za, Msft.Workbook workbook, Version stgVersion, string workbookTypeName)
      {
         Assembly this_assembly = Assembly.GetExecutingAssembly();
         Version this_version = this_assembly.GetName().Version;

         Workbook wb = null;
         try
         {
            string comment = za.Comment;
            Match m = Regex.Match(comment, @"ASWXL Storage Version ((\d\.?)+)");

            if (!m.Success || m.Groups[1].Captures.Count == 0)
            {
               throw new ApplicationException(Global.GetString("StorageVersionIsInvalid", Global.TgtResStr.exception, "WorkBookManager"));
            }

            Version comment_version = new Version(m.Groups[1].Value);

            // A mismatch between the sheet text and the archive comment is only reported; loading
            // continues.
            if (comment_version != stgVersion)
            {
               string msg = Global.GetString("FailOpenSheetDueToVer", Global.TgtResStr.log, "Workbook", new string[] { stgVersion.ToString(), comment_version.ToString() });
               if (log.IsErrorEnabled)
                  log.Error(msg);

               MessageBox.Show(
                  Global.ExcelWin,
                  msg,
                  Global.AppDisplayName,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Hand,
                  MessageBoxDefaultButton.Button1);
            }

            // A newer major version, or the same major with a newer minor, asks the user with No
            // as default. For example archive 12.2 against assembly 12.1 asks, and answering No
            // returns null.
            if (comment_version.Major > this_version.Major ||
                (comment_version.Major == this_version.Major && comment_version.Minor > this_version.Minor))
            {
               string msg = Global.GetString("FailToLoadLaterVer", Global.TgtResStr.log, "Workbook", new string[] { comment_version.ToString(), this_version.ToString() });
               if (log.IsErrorEnabled)
                  log.Error(msg);

               DialogResult result = MessageBox.Show(
                  Global.ExcelWin,
                  msg + "\r\n" + Global.GetString("YesNoContLoadWb", Global.TgtResStr.messageBox, "Workbook"),
                  Global.AppDisplayName,
                  MessageBoxButtons.YesNo,
                  MessageBoxIcon.Hand,
                  MessageBoxDefaultButton.Button2);
               if (result == DialogResult.No)
                  return null;
            }
            else if (comment_version > this_version)
            {
               string msg = Global.GetString("StorageVerGreaterThanSysVer", Global.TgtResStr.log, "Workbook", new string[] { comment_version.ToString(), this_version.ToString() });
               if (log.IsWarnEnabled)
                  log.Warn(msg);
            }

            // -- more care than in create
            Xceed.FileSystem.FileSystemItem[] items = za.GetFiles(true);

            // A missing entry throws here, which the outer catch turns into a null result.
            using (Stream stream = za.GetFile(workbookTypeName).OpenRead())
            using (MemoryStream ms = new MemoryStream())
            {
               // The entry is copied completely into memory and rewound before the formatter reads
               // it.
               CopyStream(stream, ms);

               ms.Position = 0;

               // The context is rooted at the interop workbook, which the protected constructor
               // takes back as _Workbook; it is disposed when the using block ends.
               using (PersistContext context = new PersistContext(workbook, PersistContextStates.ExcludeNormal))
               {
                  IFormatter formatter = new BinaryFormatter(new WorkbookSurrogateSelector(),
                     new StreamingContext(StreamingContextStates.File | StreamingContextStates.Persistence, context));

                  // The new binder wraps the formatter's existing binder rather than replacing it
                  // outright.
                  formatter.Binder = new WorkbookSerializationBinder(formatter.Binder);

                  // Saves the previous status-text flag so the finally block can restore it even
                  // if deserialization throws.
                  bool savedVerifyFlag = false;
                  if (Global.Application != null)
                     savedVerifyFlag = Global.Application.DisableStatusTextDoEventsUpdate;

                  try
                  {
                     if (Global.Application != null)
                        Global.Application.DisableStatusTextDoEventsUpdate = true;

                     wb = formatter.Deserialize(ms) as Workbook;
                     // Post-serialization callbacks run after the whole graph exists and before
                     // the data set's version upgrades.
                     context.RaisePostSerializationCallbacks();

                     // DataSetController.DoVersionUpgrades calls DataSetController.TagVariableController.UpdateExcelFromData().
                     // This calls the rangeManager which raises events.  This causes every single tag cell to be updated.
                     // Moving the worksheetManager().SheetCalculateLock() out in to FrmWorkbookManager where this method (OpenWorkbook) is called.
                     wb.DataSetController.DoVersionUpgrades();
                  }
                  catch (Exception e)
                  {
                     if (log.IsErrorEnabled)
                        log.Error(Global.GetString("FailureDuringSer", Global.TgtResStr.log, "Workbook"), e);

                     MessageBox.Show(
                        Global.ExcelWin,
                        Global.GetString("ErrorLoadingData", Global.TgtResStr.messageBox, "Workbook"),
                        Global.AppDisplayName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1);
                  }
                  finally
                  {
                     if (Global.Application != null)
                        Global.Application.DisableStatusTextDoEventsUpdate = savedVerifyFlag;
                  }
               }
            }

            // THIS IS NOT PART OF WORKBOOK SERIALIZATION!!!  THIS IS UNTIL WB PERSIST LEVEL KEY LOCK IS INTEGRATED
            // if this is a restricted workbook, then read the secure info
            if (wb != null)
            {
               // The hash entry exists only in archives saved while the workbook was secured.
               AbstractFile af = za.GetFile("RestrictedHash");
               // NOTE: for the File classes, .Exists is pretty much basically equivalent to "!= null".
               // This is leftover code from when the Xceed.FileSystem.FileInfo classes resembled the
               // System.IO.FileInfo cousins.  Those eventually became deprecated for Abstract* more in line
               // with .NET folder types.
               if (af != null && af.Exists)
               {
                  // The entry size becomes the buffer length, so the whole hash is read into one
                  // array.
                  Int32 ByteCt = Convert.ToInt32(af.Size);
                  Byte[] bytesData = new Byte[ByteCt];
                  using (Stream ReadAF = af.OpenRead())
                  {
                     ReadAF.Read(bytesData, 0, ByteCt);
                  };
                  wb._restrictedHash = bytesData;
               }
            }

         }
         catch
         { }
         return wb;
      }
      /// <summary>
      /// Decodes column A from A2 downward, one base64 chunk per cell, into a memory stream and
      /// stops at the first empty or non-string cell. The stream is returned positioned at its end;
      /// on any exception, such as invalid base64, the result is null.
      /// </summary>
      public static Stream GetWorkbookDataFromWorksheet(Msft.Worksheet ws)
      {
         Msft.Range rangec = null;
         Msft.Range rangeg = null;
         MemoryStream ms = null;

         try
         {
            // Load Workbook Data starting at A2
            rangec = ws.Cells;
            rangeg = rangec[1, 1] as Msft.Range;
            rangeg = rangec[2, 1] as Msft.Range;

            ms = new MemoryStream();
            while (rangeg != null)
            {
               // The apostrophe that Save writes before each chunk is Excel's text prefix and is
               // not part of Value2, so each cell decodes exactly as written.
               object o = rangeg.Value2;
               string s = o as string;
               if (s == null || s.Length == 0)
                  break;

               byte[] data = Convert.FromBase64String(s);
               ms.Write(data, 0, data.Length);

               // Moves one row down; the loop ends at the first empty cell, which is why Save
               // clears column A before writing.
               rangeg = rangeg.get_Offset(1, 0);
            }

            return ms;
         }
         catch
         {
         }

         return null;
      }


      /// <summary>
      /// Detaches any wrapper without saving, then deletes both possible storage sheets. Each
      /// deletion logs its own failure, so a failure on one sheet does not prevent the attempt on
      /// the other.
      /// </summary>
      public static void Delete(Msft.Workbook workbook)
      {
         try
         {
            Workbook wb = Global.Application.FindWorkbook(workbook);
            if (wb != null)
            {
               // A false argument keeps Disconnect from saving, which would otherwise create the
               // storage sheet again.
               wb.Disconnect(false);
            }

            Msft.Worksheet ws;
            ws = GetWorksheet(workbook, "AOEXL.Storage");
            if (ws != null)
            {
               try
               {
                  RangeManager.ClearRange(ws.UsedRange);
                  // The sheet is set to plain hidden before the delete; Open and Save do the same
                  // before deleting or clearing.
                  ws.Visible = Msft.XlSheetVisibility.xlSheetHidden;
                  ws.Delete();
               }
               catch (Exception e)
               {
                  if (log.IsErrorEnabled)
                     log.Error(Global.GetString("ErrorDelStorageSheet", Global.TgtResStr.log, "Workbook"), e);
               }
            }

            ws = GetWorksheet(workbook, ASWXL_Storage);
            if (ws != null)
            {
               try
               {
                  RangeManager.ClearRange(ws.UsedRange);
                  ws.Visible = Msft.XlSheetVisibility.xlSheetHidden;
                  ws.Delete();
               }
               catch (Exception e)
               {
                  if (log.IsErrorEnabled)
                     log.Error(Global.GetString("ErrorDelStorageSheet", Global.TgtResStr.log, "Workbook"), e);
               }
            }
         }
         catch (Exception e)
         {
            if (log.IsErrorEnabled)
               log.Error(Global.GetString("ErrorDelWbStorageSheet", Global.TgtResStr.log, "Workbook"), e);
         }
      }

      /// <summary>
      /// Finds the storage sheet by name and, if create is set, creates it very hidden and
      /// activates the previously active worksheet again. Any exception is swallowed, so the result
      /// may be null even when create is true.
      /// </summary>
      internal Msft.Worksheet GetStorageWorksheet(
         bool create)
      {
         Msft.Worksheet ws = null;

         try
         {
            ws = GetWorksheet(ASWXL_Storage);
            // The non-short-circuit & evaluates both operands, which makes no difference here
            // since both are plain booleans.
            if (ws == null & create)
            {
               Msft.Worksheet activeWorksheet = _Workbook.ActiveSheet as Msft.Worksheet;
               ws = CreateWorksheet(ASWXL_Storage);
               ws.Visible = Msft.XlSheetVisibility.xlSheetVeryHidden;
               //Activate only if there was an activesheet.
               if (activeWorksheet != null)
               {
                  Msft._Worksheet aw = activeWorksheet as Msft._Worksheet;
                  if (aw != null)
                     aw.Activate();
               }
            }
         }
         catch
         { }

         return ws;
      }

      /// <summary>
      /// Alerts are turned off around the delete so that Excel does not ask for confirmation; the
      /// finally block restores the previous setting even if the delete fails.
      /// </summary>
      internal void DeleteDisableWorksheet()
      {
         Msft.Worksheet ws = GetDisableWorksheet(false);
         if (ws != null)
         {
            bool saveDA = Global.Application.UnderlyingObject.DisplayAlerts;
            try
            {
               Global.Application.UnderlyingObject.DisplayAlerts = false;
               ws.Visible = Msft.XlSheetVisibility.xlSheetHidden;
               ws.Delete();
            }
            catch
            {
            }
            finally
            {
               Global.Application.UnderlyingObject.DisplayAlerts = saveDA;
            }
         }
      }

      /// <summary>
      /// Same find-or-create pattern as GetStorageWorksheet, for the disable marker sheet.
      /// </summary>
      internal Msft.Worksheet GetDisableWorksheet(
         bool create)
      {
         Msft.Worksheet ws = null;

         try
         {
            ws = GetWorksheet(ASWXL_Disable);
            if (ws == null & create)
            {
               Msft.Worksheet activeWorksheet = _Workbook.ActiveSheet as Msft.Worksheet;
               ws = CreateWorksheet(ASWXL_Disable);
               ws.Visible = Msft.XlSheetVisibility.xlSheetVeryHidden;
               //Activate only if there was an activesheet.
               if (activeWorksheet != null)
               {
                  Msft._Worksheet aw = activeWorksheet as Msft._Worksheet;
                  if (aw != null)
                     aw.Activate();
               }
            }
         }
         catch
         { }

         return ws;
      }

      /// <summary>
      /// Unlike the two helpers above, exceptions from the lookup or the creation reach the caller;
      /// only the activation of the previous sheet is guarded.
      /// </summary>
      internal Msft.Worksheet GetWorkspaceWorksheet(bool create)
      {
         Msft.Worksheet ws = GetWorksheet("ASWXL.Workspace");
         if (ws == null & create)
         {
            Msft.Worksheet activeWorksheet = _Workbook.ActiveSheet as Msft.Worksheet;
            ws = CreateWorksheet("ASWXL.Workspace");
            ws.Visible = Msft.XlSheetVisibility.xlSheetVeryHidden;
            //Activate only if there was an activesheet.
            if (activeWorksheet != null)
            {
               try
               {
                  Msft._Worksheet aw = activeWorksheet as Msft._Worksheet;
                  if (aw != null)
                     aw.Activate();
               }
               catch { }
            }
         }
         return ws;
      }


      #region "Workbook Save PAT Logic - Use Serializer to write data to Storage Sheet"
      /// <summary>
      /// The order is fixed. BeforeSave handlers may cancel. An Update context only raises the
      /// event. Otherwise the object is serialized into memory, optionally verified by a test
      /// deserialization, zipped, and written as base64 chunks into the storage sheet, and J1
      /// records whether this succeeded.
      /// </summary>
      public void Save(SaveContext context)
      {
         if (log.IsDebugEnabled)
            Log.Method(log, MethodInfo.GetCurrentMethod());

         bool cancel = false;
         BeforeSave(context, ref cancel);
         if (cancel)
         {
            if (log.IsDebugEnabled)
               Log.Method(log, MethodInfo.GetCurrentMethod(), "cancelled");
            return;
         }

         // SaveContext is a set of flags, so any context that includes Update ends here after the
         // BeforeSave event, without writing anything.
         if ((context & SaveContext.Update) != 0)
         {
            return;
         }

         //go through and get rid of any table or ranges that don't exist anymore due to a user deleting the sheet.
         try
         {
            // Tables and ranges whose sheets were deleted are removed first, so they are not
            // serialized; a failure here is logged and the save continues.
            this.RangeManager.RemoveTablesAndRangesFromMissingSheets();
         }
         catch (Exception ex)
         {
            if (log.IsErrorEnabled)
               log.Error(Global.GetString("ErrorRemoveInvalidTableRanges", Global.TgtResStr.log, this), ex);
         }

         //lock screen updates before saving, as this can eat up a lot of resources.
         Global.Application.SuspendScreenUpdates++;
         // Both counters go up together and come down together in the outer finally, so they stay
         // balanced even if the save throws.
         this.RangeManager.SheetCalculateLock++;
         try
         {
            Msft.Worksheet ws = GetStorageWorksheet(true);
            if (ws != null)
            {
               Assembly this_assembly = Assembly.GetExecutingAssembly();
               Version this_version = this_assembly.GetName().Version;

               string comment = string.Format(@"ASWXL Storage Version {0}", this_version);

               BelneLia.ASWXL.AswXceedLicense.RegisterXceedZipLicense();
               // The archive is built in a memory file; nothing reaches the sheet until
               // serialization and verification have both succeeded.
               AbstractFile af = new MemoryFile();
               ZipArchive za = new ZipArchive(af);

               bool failed = false;
               try
               {
                  za.Comment = comment;

                  IFormatter formatter = new BinaryFormatter();
                  // Incremented before the context is created, so each save pass carries a new
                  // number.
                  ++_SaveCount;
                  PersistContext context2 = new PersistContext(this, PersistContextStates.ExcludeNormal, _SaveCount);
                  formatter.Context = new StreamingContext(StreamingContextStates.File | StreamingContextStates.Persistence, context2);

                  using (MemoryStream ms = new MemoryStream())
                  {
                     try
                     {
                        /*********************************************************/
                        /************* THIS PROCESS TAKES A WHILE ****************/
                        /*********************************************************/

                        bool serializeFailed = false;
                        try
                        {
                           formatter.Serialize(ms, this);
                        }
                        catch
                        {
                           // A serialization exception is turned into a flag so that the user gets
                           // the specific failure message below.
                           serializeFailed = true;
                        }

                        bool success = !serializeFailed;

                        //serialization successful, and user wants to check the serialization (and no embedded sim):
                        //ie, WbSerializeCheck is true.
                        if (!serializeFailed && (success &&
                                       Global.Application.AppPrefs.WbSerializeCheck &&
                                       Global.Application.AppPrefs != null))
                        {
                           // Verification is skipped while any active simulation with an embedded
                           // case has its solver running; the first such simulation found ends the
                           // search.
                           bool anEmbeddedSimIsSolving = false;
                           if (Simulations != null)
                           {
                              foreach (ISimulation sim in Simulations)
                              {
                                 if (sim != null)
                                 {
                                    if (sim.EmbedCaseInExcel)
                                    {
                                       if (sim.Active && sim.SolverIsRunning)
                                       {
                                          anEmbeddedSimIsSolving = true;
                                          break;
                                       }
                                    }
                                 }
                              }
                           }

                           if (anEmbeddedSimIsSolving)
                           {
                              if (log.IsInfoEnabled)
                                 log.Info(Global.GetString("WbDataVerifySkipped", Global.TgtResStr.log, this));
                           }
                           else
                           {
                              // The check succeeds only if the bytes just written deserialize into
                              // a Workbook without an exception.
                              success = CheckNewSerializedWb(ms);
                           }
                        }

                        if (!success)
                        {
                           string msg = string.Empty;
                           if (serializeFailed)
                           {
                              msg = Global.GetString("FailOnSerialize1", Global.TgtResStr.log, this);
                           }
                           else
                           {
                              msg = Global.GetString("FailOnSerialize2", Global.TgtResStr.log, this);
                           }
                           if (log.IsErrorEnabled)
                              log.Error(msg);

                           MessageBox.Show(
                              msg,
                              Global.GetString("DataVerFailTitle", Global.TgtResStr.messageBoxTitle, this),
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Hand);

                           // The save will not be done
                           failed = true;
                        }
                        else
                        {
                           ms.Position = 0;

                           // The entry is named after this type's full name, which is the name
                           // Open asks for by default.
                           ZippedFile xzf = za.CreateFile(GetType().FullName, true) as ZippedFile;
                           using (Stream os = xzf.OpenWrite(true))
                           {
                              CopyStream(ms, os);
                              os.Flush();
                           }
                        }
                     }
                     catch (Exception e)
                     {
                        if (log.IsErrorEnabled)
                           log.Error(Global.GetString("FailureDuringSer", Global.TgtResStr.log, this), e);
                        failed = true;
                     }
                     finally
                     {
                        context2.Dispose();
                     }
                  }

                  // if the workbook is secured
                  if (this._restrictedHash != null && failed == false)
                  {
                     // overwrite at old location
                     ZippedFile xzf = za.CreateFile("RestrictedHash", true) as ZippedFile;
                     using (Stream os = xzf.OpenWrite(true))
                     {
                        os.Write(this._restrictedHash, 0, this._restrictedHash.Length);
                        os.Flush();
                     }
                  }
               }
               catch (Exception e)
               {
                  if (log.IsErrorEnabled)
                     log.Error(Global.GetString("FailureDuringSer", Global.TgtResStr.log, this), e);
                  failed = true;
               }

               if (failed == false)
               {
                  try
                  {
                     // Clears the whole of column A first, so a shorter payload leaves no chunks
                     // from an earlier save behind the new ones.
                     RangeManager.ClearRange(RangeManager.GetRange(Global.Application.UnderlyingObject,
                        ws.Cells[1, 1], ws.Cells[ws.Rows.Count, 1]));
                     Msft.Range rangec = ws.Cells;
                     Msft.Range rangeg = rangec[1, 1] as Msft.Range;

                     rangeg.Value2 = comment;

                     rangeg = rangec[2, 1] as Msft.Range;
                     // B1 records the folder of the running assembly; Open compares it on the next
                     // load to decide whether formulas need updating.
                     Msft.Range rangeAswExcelInstallationPath = rangec[1, 2] as Msft.Range;
                     Assembly aswXLA = Assembly.GetExecutingAssembly();
                     string aswExcelInstallationPath = System.IO.Path.GetDirectoryName(aswXLA.Location);
                     rangeAswExcelInstallationPath.Value2 = aswExcelInstallationPath;


                     using (Stream ins = af.OpenRead())
                     {
                        // A chunk holds at most 30 * 1024 = 30720 characters, read from 30720 * 3
                        // / 4 = 23040 bytes. 23040 is a multiple of 3, so every full chunk encodes
                        // to exactly 30720 characters with no '=' padding, and only the last chunk
                        // can end with padding; this is why GetWorkbookDataFromWorksheet can
                        // decode each cell on its own. With the apostrophe a cell holds 30721
                        // characters, below Excel's 32,767-character cell limit.
                        int MaxStreamSz = 30 * 1024;
                        // every 3 data bytes become 4 base64 characters
                        int DataBufferSz = MaxStreamSz * 3 / 4;

                        byte[] data = new byte[DataBufferSz];
                        char[] str = new char[MaxStreamSz];
                        str[0] = '\'';

                        StringBuilder sb = new StringBuilder(MaxStreamSz + 1);
                        ins.Position = 0;
                        while (true)
                        {
                           // A return of zero means the archive stream has been read to its end.
                           int len = ins.Read(data, 0, data.Length);
                           if (len == 0)
                              break;
                           int slen = Convert.ToBase64CharArray(data, 0, len, str, 0);

                           sb.Remove(0, sb.Length);
                           // The leading apostrophe makes Excel store the chunk as text, so the
                           // base64 characters are never read as a number or formula.
                           sb.Append('\'');
                           sb.Append(str, 0, slen);
                           rangeg.Value2 = sb.ToString();
                           rangeg = rangeg.get_Offset(1, 0);
                        }
                     }
                  }
                  catch (Exception e)
                  {
                     // A failure while writing the cells also sets failed, so J1 is flagged below.
                     failed = true;
                     if (log.IsErrorEnabled)
                        log.Error(Global.GetString("FailDuringDataSerWrite", Global.TgtResStr.log, this), e);
                  }
               }

               {
                  Msft.Range rangec = ws.Cells;
                  Msft.Range rangeg = rangec[1, 10] as Msft.Range;

                  if (rangeg != null)
                  {
                     // J1 is set or cleared on every save that reaches this point, whether or not
                     // the cells were written.
                     if (failed)
                     {
                        rangeg.Value2 = "DeserializationCheckFailedOnLastSave";
                     }
                     else
                     {
                        rangeg.Clear();
                     }
                  }
               }
            }
            else if (log.IsErrorEnabled)
            {
               log.Error(Global.GetString("FailSaveNoCreateSheet", Global.TgtResStr.log, this));
            }

         }
         catch (Exception e)
         {
            if (log.IsErrorEnabled)
               log.Error(Global.GetString("FailSaveNoCreateSheetEx", Global.TgtResStr.log, this), e);
         }
         finally
         {
            this.RangeManager.SheetCalculateLock--;
            Global.Application.SuspendScreenUpdates--;
         }
      }

      /// <summary>
      /// Reports whether J1 of the storage sheet shows any text; with no storage sheet it reports
      /// false. This is the same flag Open checks when it loads.
      /// </summary>
      internal bool GetIfSerializationErrorFlagSet()
      {
         Msft.Worksheet wsForFlag = GetStorageWorksheet(false);
         if (wsForFlag == null)
            return false;
         
         Msft.Range rangeForFlag = wsForFlag.Cells[1, 10] as Msft.Range;
         if (rangeForFlag == null)
            return false;

         if (!string.IsNullOrEmpty(rangeForFlag.Text.ToString()))
            return true;

         return false;
      }
      #endregion



      /// <summary>
      /// Deserializes a second copy of the bytes as a test, rooted at the same Excel workbook. The
      /// copy gets IsTmpWbForDataValidation so that its Dispose skips teardown, and its events are
      /// unhooked. The global IsNowDoingWbTestDeserialization flag is set for the duration and
      /// always cleared. It returns true only if a Workbook came out without an exception.
      /// </summary>
      bool CheckNewSerializedWb(System.IO.MemoryStream instrm)
      {
         bool noserializeexception = false;

         // Deep copy the stream to a temporary stream and deserialize that copy,
         // so that the position of the input stream does not affect the original serialization.
         Msft.Workbook t_wb = null;
         try
         {
            Global.Application.IsNowDoingWbTestDeserialization = true;

            // The bytes are copied into a separate stream, and both streams are rewound to 0, so
            // the caller's stream ends where it began.
            using (System.IO.MemoryStream tmpstrm = new System.IO.MemoryStream(Convert.ToInt32(instrm.Length)))
            {
               tmpstrm.Position = 0;
               instrm.Position = 0;
               Workbook.CopyStream(instrm, tmpstrm);
               tmpstrm.Position = 0;
               instrm.Position = 0;

               t_wb = this.UnderlyingObject;

               PersistContext new_context = new PersistContext(t_wb, PersistContextStates.ExcludeNormal);

               // The formatter is set up exactly as in GetWorkbookFromZipArchive, so the test
               // exercises the same surrogate selector and binder as a real open.
               IFormatter t_formatter = new BinaryFormatter(new WorkbookSurrogateSelector(),
                  new StreamingContext(StreamingContextStates.File | StreamingContextStates.Persistence,
                  new_context));
               t_formatter.Binder = new WorkbookSerializationBinder(t_formatter.Binder);


               Workbook new_wb = t_formatter.Deserialize(tmpstrm) as Workbook;

               // The flag makes Dispose, and so the finalizer, skip clearing ActiveSimulation and
               // disposing simulations for this copy.
               new_wb.IsTmpWbForDataValidation = true;

               if (new_wb == null)
               {
                  noserializeexception = false;
               }
               else
               {
                  noserializeexception = true;
                  // Disable the events of the temporary workbook so it doesn't react to the simulations.
                  new_wb.DisableEvents();
               }
            }

         }
         catch
         {
            noserializeexception = false;
         }
         finally
         {
            Global.Application.IsNowDoingWbTestDeserialization = false;
         }

         return noserializeexception;
      }

      /// <summary>
      /// Builds a chart either on a new chart sheet or as an embedded chart over a range the user
      /// picks. It fills the chart from the x categories and the data columns, then sets the title
      /// and axis labels. It returns null when there is no data, when the user cancels or picks an
      /// invalid range, or when filling the chart throws.
      /// </summary>
      public Msft.Chart CreateProfileChart(Msft.Range plotDataXCategories, Msft.Range xyPlotData,
         bool plotOnNewChartTab, bool includeTitle, bool includeXlabel, bool includeYlabel,
         string title, string xLabel, string yLabel, bool isRelativeTimePlot)
      {
         // An empty data range returns before any chart is created.
         if (xyPlotData.Cells.Count == 0)
            return null;

         Msft.Chart newChart = null;
         if (plotOnNewChartTab)
         {
            object chartObject = Global.Application.UnderlyingObject.Charts.Add(
               Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            newChart = chartObject as Msft.Chart;
            if (newChart == null)
               return null;
         }
         else
         {
            object rngObj = Global.InputBox(Global.GetString("SelectPlotRange", Global.TgtResStr.misc, this),
               Global.GetString("SelectPlotRangeTitle", Global.TgtResStr.misc, this), Type.Missing, Type.Missing, Type.Missing,
               Type.Missing, Type.Missing, 8);

            Msft.Range chartArea = rngObj as Msft.Range;

            if (chartArea == null)
               return null;

            // The chosen range must be one contiguous area; several areas and zero areas each get
            // their own message.
            if (chartArea.Areas.Count > 1)
            {
               MessageBox.Show(Global.GetString("ContinAreaNeeded", Global.TgtResStr.messageBox, this),
                  Global.GetString("InvalidRangeTitle", Global.TgtResStr.messageBoxTitle, this),
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
               return null;
            }
            else if (chartArea.Areas.Count == 0)
            {
               MessageBox.Show(Global.GetString("SelectValidChartRange", Global.TgtResStr.messageBox, this),
                  Global.GetString("InvalidRangeTitle", Global.TgtResStr.messageBoxTitle, this),
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
               return null;
            }

            object wsObj = chartArea.Worksheet;

            Msft._Worksheet ws = wsObj as Msft.Worksheet;
            if (ws == null)
               return null;

            Msft.ChartObjects cos = ws.ChartObjects(Type.Missing) as Msft.ChartObjects;
            if (cos == null)
               return null;

            // The embedded chart covers the selected range exactly, using its Left, Top, Width and
            // Height in points.
            object chartObjs = cos.Add((double)chartArea.Left, (double)chartArea.Top,
               (double)chartArea.Width, (double)chartArea.Height);

            Msft.ChartObject co = chartObjs as Msft.ChartObject;
            if (co == null)
               return null;

            newChart = co.Chart;
            if (newChart == null)
               return null;
         }

         // SET UP DATA FOR PLOT
         {
            try
            {
               if (isRelativeTimePlot == true)
               {
                  // Relative-time plots use XY scatter lines, so the x values are numbers taken
                  // from the first column of the union rather than text categories.
                  newChart.ChartType = Msft.XlChartType.xlXYScatterLines;

                  // included to handle case where user included one cell extra on single row plot
                  int extraRowsSelectedForXValues = xyPlotData.Rows.Count - plotDataXCategories.Rows.Count;
                  // When the data has more rows than the x categories, the category range is
                  // extended upward by the difference. For example, categories in rows 5-14 (10
                  // rows) with 11 data rows give one extra row, so the categories start at row 4
                  // and still end on the same last cell.
                  if (extraRowsSelectedForXValues > 0)
                  {
                     Msft.Worksheet ws = plotDataXCategories.Worksheet;
                     plotDataXCategories = RangeManager.GetRange(ws,
                        ws.Cells[plotDataXCategories.Row - extraRowsSelectedForXValues, plotDataXCategories.Column],
                        plotDataXCategories.Cells[plotDataXCategories.Rows.Count, 1]);
                  }

                  // The union puts the x column before the data columns; with xlColumns Excel
                  // takes the first column as the x values and each other column as a series.
                  Msft.Range classXData = Global.Application.UnderlyingObject.Union(plotDataXCategories, xyPlotData,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing) as Msft.Range;

                  newChart.SetSourceData(classXData, Msft.XlRowCol.xlColumns);
               }
               else
               {
                  newChart.ChartType = Msft.XlChartType.xlLineMarkers;
                  // Otherwise each data column becomes one line series with markers, plotted by
                  // column.
                  newChart.SetSourceData(xyPlotData, Msft.XlRowCol.xlColumns);

                  //Needed For Excel 2007.
                  //_X Values for Each Series
                  for (int i = 0; i < xyPlotData.Columns.Count; i++)
                  {
                     // SeriesCollection is 1-based, so the column at position i corresponds to
                     // series i + 1, and each series gets the same x categories.
                     object obj = newChart.SeriesCollection(1 + i);
                     Msft.Series seriesnew = obj as Msft.Series;
                     if (seriesnew != null)
                        seriesnew.XValues = plotDataXCategories;
                  }
               }
            }
            catch { return null; }
         }

         if (newChart == null)
            return null;

         // The title and axis labels are applied in both modes; a label's text is set only when
         // that label is included.
         newChart.HasTitle = includeTitle;
         if (newChart.HasTitle)
            newChart.ChartTitle.Text = title;

         Msft.Axis axisx = newChart.Axes(Msft.XlAxisType.xlCategory,
            Msft.XlAxisGroup.xlPrimary);
         axisx.HasTitle = includeXlabel;
         if (includeXlabel)
            axisx.AxisTitle.Text = xLabel;

         Msft.Axis axisy = newChart.Axes(Msft.XlAxisType.xlValue,
            Msft.XlAxisGroup.xlPrimary);
         axisy.HasTitle = includeYlabel;
         if (includeYlabel)
            axisy.AxisTitle.Text = yLabel;

         return newChart;
      }


      /// <summary>
      /// Turns one range whose cell comments hold variable paths into tables through a single call
      /// to the table controller. It works on Global.Application.ActiveWorkbook and its active
      /// simulation, not necessarily on this instance. The vars and tablesCreated counters are
      /// reset, but tablesFailed only ever grows, and the method returns true only if it is zero.
      /// Callers must therefore pass tablesFailed in as 0.
      /// </summary>
      internal bool Create1DAutoTable(Msft.Range rng, ref int varsAdded, ref int varsExisted, ref int varsNotInSim,
         ref int tablesCreated, ref int tablesFailed, bool autofitcolumns = false, bool isHorizontal = false)
      {
         if (rng == null || rng.Cells.Count == 0 || rng.Worksheet == null || string.IsNullOrEmpty(rng.Worksheet.Name))
         {
            string msg = Global.GetString("InvalidTableRange", Global.TgtResStr.log, this);
            log.Error(msg);
            return false;
         }

         // At least one cell comment in the range must hold a valid path, or nothing is attempted.
         if (!Data.SummaryGridAutoTable.ContainsAnyValidPaths(rng, false))
         {
            string msg = Global.GetString("InvalidCellComments", Global.TgtResStr.log, this);
            log.Error(msg);
            return false;
         }

         Workbook wb = Global.Application.ActiveWorkbook;
         if (wb == null)
         {
            string msg = Global.GetString("NoActiveWorkbook", Global.TgtResStr.log, this);
            log.Error(msg);
            return false;
         }

         ISimulation sim = Global.Application.ActiveWorkbook.ActiveSimulation;
         // The active simulation must exist and be active, since the paths are resolved against
         // it.
         if (sim == null || sim.Active == false)
         {
            string msg = Global.GetString("NoActiveSimulation", Global.TgtResStr.log, this);
            log.Error(msg);
            return false;
         }

         string sheetName = rng.Worksheet.Name;

         // these variables are to return to the user with the number of variables added & tables converted
         varsAdded = 0;
         varsExisted = 0;
         string name = String.Empty;
         List<Msft.Range> tblRanges = new List<Msft.Range>();
         tablesCreated = 0;  //total # of ASW tables created.
         varsNotInSim = 0;   //total # of vars in the selected range that aren't in the current sim.

         bool saveScreenUpdatingState = Global.Application.UnderlyingObject.ScreenUpdating;
         // Screen updating is turned off for the duration and restored in the finally block.
         Global.Application.UnderlyingObject.ScreenUpdating = false;  //most costly op in AutoDimensionTable (10M worksheet checks 265/314)

         try
         {
            int iterNumOfTableCreations = -1;

            List<int> pathErrIndices = new List<int>();
            List<int> tablesCreatedIndices;
            int nVarsAdded = 0;
            int nVarsInOrgAlready = 0;
            string msg_INS = string.Empty;
            if (rng == null)
            {
               string msg = Global.GetString("CouldNotRetrieveRange1D", Global.TgtResStr.log, this);
               log.Error(msg);
               tablesFailed += 1;
            }
            Dictionary<string, Microsoft.Office.Interop.Excel.Range> notFoundRangeCache = new Dictionary<string, Microsoft.Office.Interop.Excel.Range>();
            // notFoundRangeCache collects the cells whose paths were not found in the simulation,
            // one dictionary entry each.
            tablesCreatedIndices = wb.DataSetController.ModelVariableController.ParentTableController.Create1DAutoTableFromCommentPaths(wb, rng,
                     ref nVarsAdded, ref nVarsInOrgAlready, ref notFoundRangeCache, ref msg_INS, autofitcolumns, true, isHorizontal);

            varsAdded += nVarsAdded;
            varsExisted += nVarsInOrgAlready;
            // Each distinct key in notFoundRangeCache counts as one variable that is not in the
            // simulation.
            varsNotInSim += notFoundRangeCache.Count;

            iterNumOfTableCreations++;

            // A null result means the creation failed, and msg_INS holds the reason that gets
            // logged.
            if (tablesCreatedIndices == null)
            {
               tablesFailed++;
               log.Error(msg_INS);
            }
            else
            {
               tablesCreated += tablesCreatedIndices.Count;
               foreach (KeyValuePair<string, Microsoft.Office.Interop.Excel.Range> element in notFoundRangeCache)
               {
                  tblRanges.Add(element.Value);
               }
            }
         }
         finally
         {
            Global.Application.UnderlyingObject.ScreenUpdating = saveScreenUpdatingState;

            // Afterwards the first visible worksheet of the active workbook is selected, which
            // moves the selection away from any hidden sheet that was active.
            Msft.Sheets loSheets = Global.Application.UnderlyingObject.ActiveWorkbook.Worksheets;
            foreach (Microsoft.Office.Interop.Excel.Worksheet ws in loSheets)
            {
               if (ws.Visible == Msft.XlSheetVisibility.xlSheetVisible)
               {
                  ws.Select(Type.Missing);
                  break;
               }
            }
         }
         return tablesFailed == 0;
      }

      /// <summary>
      /// Same checks and counters as Create1DAutoTable, including the rule that tablesFailed must
      /// come in as 0. The range is first split into 1D sub-ranges with path comments, and each
      /// sub-range is converted separately. Screen updating is switched on, not off, for the loop
      /// and restored afterwards.
      /// </summary>
      internal bool Create2DAutoTable(Msft.Range rng, ref int varsAdded, ref int varsExisted, ref int varsNotInSim,
         ref int tablesCreated, ref int tablesFailed, bool isHorizontal = false)
      {
         if (rng == null || rng.Cells.Count == 0 || rng.Worksheet == null || string.IsNullOrEmpty(rng.Worksheet.Name))
         {
            string msg = Global.GetString("InvalidTableRange", Global.TgtResStr.log, this);
            log.Error(msg);
            return false;
         }

         if (!Data.SummaryGridAutoTable.ContainsAnyValidPaths(rng, false))
         {
            string msg = Global.GetString("InvalidCellComments", Global.TgtResStr.log, this);
            log.Error(msg);
            return false;
         }

         Workbook wb = Global.Application.ActiveWorkbook;
         if (wb == null)
         {
            string msg = Global.GetString("NoActiveWorkbook", Global.TgtResStr.log, this);
            log.Error(msg);
            return false;
         }

         ISimulation sim = Global.Application.ActiveWorkbook.ActiveSimulation;
         if (sim == null || sim.Active == false)
         {
            string msg = Global.GetString("NoActiveSimulation", Global.TgtResStr.log, this);
            log.Error(msg);
            return false;
         }

         string sheetName = rng.Worksheet.Name;

         // these variables are to return to the user with the number of variables added & tables converted
         varsAdded = 0;
         varsExisted = 0;
         string name = String.Empty;
         List<BelneLia.ASWXL.Data.SummaryGridAutoTable> tblRanges;
         tablesCreated = 0;  //total # of ASW tables created.
         varsNotInSim = 0;   //total # of vars in the selected range that aren't in the current sim.

         // Splits the selection into 1D pieces along the orientation given by isHorizontal.
         tblRanges = wb.DataSetController.ModelVariableController.ParentTableController.Get1DRangesWithPathComments(sheetName, rng, isHorizontal);

         bool saveScreenUpdatingState = Global.Application.UnderlyingObject.ScreenUpdating;
         Global.Application.UnderlyingObject.ScreenUpdating = true;

         try
         {
            foreach (Data.SummaryGridAutoTable tblRange in tblRanges)
            {
               List<int> tablesCreatedIndices;
               int nVarsAdded = 0;
               int nVarsInOrgAlready = 0;
               string msg_INS = string.Empty;

               Msft.Range currentTableRange = tblRange.GetRange(wb.UnderlyingObject);
               if (currentTableRange == null)
               {
                  string msg = Global.GetString("CouldNotRetrieveRange2D", Global.TgtResStr.log, this);
                  log.Error(msg);
                  tablesFailed += 1;
               }
               Dictionary<string, Microsoft.Office.Interop.Excel.Range> notFoundRangeCache = new Dictionary<string, Microsoft.Office.Interop.Excel.Range>();
               // Each piece gets its own not-found cache, so varsNotInSim adds up the missing
               // variables of all pieces.
               tablesCreatedIndices = wb.DataSetController.ModelVariableController.ParentTableController.CreateAutoTableFromCommentPaths(wb, currentTableRange,
                        ref nVarsAdded, ref nVarsInOrgAlready, ref notFoundRangeCache, ref msg_INS, true);

               varsAdded += nVarsAdded;
               varsExisted += nVarsInOrgAlready;
               varsNotInSim += notFoundRangeCache.Count;

               if (tablesCreatedIndices == null)
               {
                  tablesFailed++;
                  log.Error(msg_INS);
               }
               else
               {
                  tablesCreated += tablesCreatedIndices.Count;
               }
            }
         }
         finally
         {
            Global.Application.UnderlyingObject.ScreenUpdating = saveScreenUpdatingState;
         }

         return tablesFailed == 0;
      }

      #region "Static Methods"
      /// <summary>
      /// Static version of the instance GetWorksheet for any interop workbook: it scans by exact,
      /// case-sensitive name, treats the one listed COM code as not found and rethrows other COM
      /// errors.
      /// </summary>
      public static Msft.Worksheet GetWorksheet(Msft.Workbook workbook, string name)
      {
         Msft.Worksheet x = null;
         Msft.Sheets sheets = workbook.Worksheets;
         if (sheets != null)
         {
            try
            {
               foreach (object obj in sheets)
               {
                  string temp = COMUtil.GetProperty(obj, "Name") as string;
                  if (temp == name)
                  {
                     x = obj as Msft.Worksheet;
                     break;
                  }
               }
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
               if (Log.IsVerboseEnabled(log))
                  Log.Verbose(log, Global.GetString("FailLocateSheet", Global.TgtResStr.log, "Workbook", new string[] { name }), cex);
               // didn't find, don't need to do anything.
               if (cex.ErrorCode != unchecked((int)0x8002000B))
                  throw cex;  // don't need log4net here; will catch at a higher level.
            }
         }
         return x;
      }


      /// <summary>
      /// Copies from the input's current position to its end in 1 KB blocks and flushes the output.
      /// It rewinds neither stream, so callers set Position themselves.
      /// </summary>
      static void CopyStream(Stream input, Stream output)
      {
         byte[] buffer = new byte[1024];
         while (true)
         {
            int readBytes = input.Read(buffer, 0, buffer.Length);
            if (readBytes == 0)
               break;
            output.Write(buffer, 0, readBytes);
         }
         output.Flush();
      }
      #endregion

      #region "Private Methods"

      void UpdateWorkingDirectory()
      {
         try
         {
            // If the path cannot be read, the previous value is kept.
            _workingDirectory = UnderlyingObject.Path;
         }
         catch { }

         // Every simulation gets the workbook's directory; Simulations is null after Disconnect,
         // so the loop is skipped then.
         if (Simulations != null)
         {
            foreach (ISimulation sim in Simulations)
            {
               sim.WorkingDirectory = _workingDirectory;
            }
         }
      }

      internal Version GetPrevStoredVersion()
      {
         Version prevVer = new Version(0, 0, 0, 0);

         // Get the Storage Worksheet
         Msft.Worksheet ws = GetStorageWorksheet(false);

         if (ws != null)
         {
            Msft.Range rangec = null;
            Msft.Range range_A1value = null;

            //get version number from comment.
            rangec = ws.Cells;
            range_A1value = rangec[1, 1] as Msft.Range;

            Assembly this_assembly = Assembly.GetExecutingAssembly();
            Version this_version = this_assembly.GetName().Version;

            Match m = Regex.Match(range_A1value.Value2.ToString(), @"ASWXL Storage Version ((\d\.?)+)");
            if (!m.Success || m.Groups[1].Captures.Count == 0)
            {
               throw new ApplicationException(Global.GetString("StorageVersionIsInvalid", Global.TgtResStr.exception, "WorkBookManager"));
            }

            prevVer = new Version(m.Groups[1].Value);
         }

         return prevVer;
      }


      /// <summary>
      /// Offers to create the tables recorded in the auto table data sheet of the workbook.
      /// </summary>
      void CheckForAutoTablesToCreate()
      {
         // Returns without setting _alreadyCheckedForAutoTableData while Excel is hidden, so the
         // next activation checks again.
         if (!this.UnderlyingObject.Application.Visible)
            return;

         try
         {
            // The global flag is reset in the finally block on every exit path.
            Global.IsCreatingAutoTables = true;
            _alreadyCheckedForAutoTableData = true;

            if (UnderlyingObject == null)
               return;

            Msft.Workbook wb = UnderlyingObject;

            if (wb == null)
               return;

            Msft.Worksheet ws = AutoTableData.GetAutoTableDataSheet(wb);
            if (ws == null)
               return;

            List<AutoTableData> tableDataFromSheet = AutoTableData.GetAutoTableData(wb);
            // An auto-table data sheet with no entries is removed quietly.
            if (tableDataFromSheet == null || tableDataFromSheet.Count == 0)
            {
               try
               {
                  AutoTableData.RemoveAutoTableDataSheet(wb);
               }
               catch
               {
               }
               return;
            }

            long numberOfCellsToLink = 0;
            List<string> affectedSheetNames = new List<string>();
            bool validDataFound = false;
            foreach (AutoTableData td in tableDataFromSheet)
            {
               // Only verified entries with a sheet name, positive size and positive top-left
               // position count. Two such entries of 3x4 and 2x5 cells on the same sheet give 22
               // cells on 1 sheet.
               if (td.Verified && !String.IsNullOrEmpty(td.SheetName) && td.Width > 0 && td.Height > 0 && td.TopLeftCol > 0 && td.TopLeftRow > 0)
               {
                  if (!affectedSheetNames.Contains(td.SheetName))
                     affectedSheetNames.Add(td.SheetName);
                  numberOfCellsToLink += (td.Width * td.Height);
                  validDataFound = true;
               }

            }

            // No Auto Tables, erase the data and get out.
            if (!validDataFound)
            {
               AutoTableData.RemoveAutoTableDataSheet(wb);
               return;
            }

            StringBuilder aggregatedMessage = new StringBuilder();
            string titleMessage = Global.AppDisplayName;
            string groupCaptionMessage = string.Empty;
            StringBuilder subCaptionMessage = new StringBuilder();
            subCaptionMessage.Append(Global.GetString("AutoLinksFound", Global.TgtResStr.messageBox, this) + "\r\n" + Global.GetString("CreateLinksNow", Global.TgtResStr.messageBox, this));
            aggregatedMessage.Append(Global.GetString("NumberAutoLinkCells", Global.TgtResStr.messageBox, this));
            aggregatedMessage.Append(numberOfCellsToLink.ToString());
            aggregatedMessage.Append("\r\n");
            aggregatedMessage.Append(Global.GetString("AutoLinkSheets", Global.TgtResStr.messageBox, this));
            aggregatedMessage.Append(affectedSheetNames.Count);

            System.Windows.Forms.DialogResult result;
            Forms.FrmResultMessageBox frm;

            frm = new Forms.FrmResultMessageBox(titleMessage, subCaptionMessage.ToString(), aggregatedMessage.ToString(),
               Forms.FrmResultMessageBox.PicToShow.Table, Forms.FrmResultMessageBox.ButtonsToDisplay.YesNoCancel, false);

            frm.ShowDialog();
            result = frm.Result;

            // Anything other than Yes in the first dialog leads to a second question.
            if (result != DialogResult.Yes)
            {
               StringBuilder cancelMessage = new StringBuilder();
               cancelMessage.Append(Global.GetString("AutoLinkNotification", Global.TgtResStr.messageBox, this) + "\r\n\r\n" + Global.GetString("NotificationNote", Global.TgtResStr.messageBox, this));

               result = MessageBox.Show(cancelMessage.ToString(), titleMessage,
                  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

               // Only a No answer removes the data sheet; Yes and Cancel both return and leave it
               // in the workbook.
               if (result == DialogResult.No)  //YES means I'll come back, CANCEL means get rid of it
               {
                  try
                  {
                     AutoTableData.RemoveAutoTableDataSheet(wb);
                  }
                  catch { }

                  // Looking the sheet up again confirms whether the removal worked, and the user
                  // is told either way.
                  Msft.Worksheet wsAD = AutoTableData.GetAutoTableDataSheet(wb);
                  if (wsAD != null)
                  {
                     string msg = Global.GetString("FailedToRemoveNotification", Global.TgtResStr.messageBox, this);
                     MessageBox.Show(msg, titleMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                  }
                  else
                  {
                     string msg = Global.GetString("NotificationRemoved", Global.TgtResStr.messageBox, this) + "\r\n\r\n" + Global.GetString("IfSaveNoNotifications", Global.TgtResStr.messageBox, this);
                     MessageBox.Show(msg, titleMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                  }
               }
               return;
            }

            // Pull up the simulation if one isn't already active
            bool reopen = false;
            // A simulation is needed only when none is active; otherwise table creation starts at
            // once.
            if (this.ActiveSimulation == null || !this.ActiveSimulation.Active)
            {
               // Try to connect to a running case.
               // Use the simulation process recorded with the tables, unless the tables name different processes.
               int simPID = 0;
               string simProcName = string.Empty;
               string simFilename = string.Empty;
               // Takes the first non-zero PID recorded and gives up as soon as another entry names
               // a different non-zero PID. For example PIDs 0, 412, 412 give 412, while 412, 518
               // give 0 and no automatic connection.
               foreach (AutoTableData td in tableDataFromSheet)
               {
                  if (td.SimPID != 0)
                  {
                     if (simPID == 0)
                     {
                        // Store the new PID
                        simPID = td.SimPID;
                        simProcName = td.SimProcessName;
                        simFilename = td.SimFilename;
                     }
                     else
                     {
                        // The tables name different processes
                        if (simPID != td.SimPID)
                        {
                           // Reset the PID
                           simPID = 0;
                           break;
                        }
                     }
                  }
               }

               log.Debug(String.Format("PID = {0}, ProcessName = {1}, FileName = {2}", simPID, simProcName, simFilename));

               bool simConnected = false;

               bool ZALDETIA_Error = false;
               bool PIDFound = false;

               // Try to find a running process that has the correct PID and Process Name
               if (simPID != 0 && !String.IsNullOrEmpty(simProcName))
               {
                  try
                  {
                     System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
                     foreach (System.Diagnostics.Process process in processes)
                     {
                        log.Debug(String.Format("Process: {0}", process.ProcessName));
                        if (process.Id == simPID)
                        {
                           log.Debug("PID MATCH");
                           // The process must match on both ID and exact process name, since a PID
                           // alone may belong to an unrelated process.
                           if (String.CompareOrdinal(process.ProcessName, simProcName) == 0)
                           {
                              log.Debug("ProcessName MATCH");
                              PIDFound = true;
                              break;
                           }
                        }
                     }
                  }
                  catch
                  {
                  }
               }

               if (PIDFound)
               {
                  StringBuilder poorMessage = new StringBuilder();
                  poorMessage.Append(Global.GetString("CaseIsRunning", Global.TgtResStr.messageBox, this));

                  if (System.Windows.Forms.MessageBox.Show(poorMessage.ToString(), titleMessage,
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                  {
                     ZALDETIASimulation sim = new ZALDETIASimulation(simFilename);
                     sim.CxsCase.CaseFilePath = simFilename;

                     try
                     {
                        bool isMatch = false;

                        // A simulation already in the collection with the same case path is
                        // connected instead of the new one, so the collection gets no duplicate.
                        foreach (ISimulation iasis in this.Simulations)
                        {
                           try
                           {
                              if (iasis.FullCasePath == simFilename)
                              {
                                 ZALDETIASimulation asis = iasis as ZALDETIASimulation;
                                 if (asis != null)
                                 {
                                    asis.ConnectToRunningCaseGivenCasePath(simFilename);
                                    isMatch = true;
                                    simConnected = true;
                                    sim = asis;
                                 }

                                 break;
                              }
                           }
                           catch { }
                        }

                        // The new simulation is added to the collection only if it connected.
                        if (!isMatch)
                        {
                           sim.Filename = simFilename;
                           if (sim.ConnectToRunningCaseGivenCasePath(simFilename))
                           {
                              Simulations.Add(sim);
                              simConnected = true;
                           }
                        }
                     }
                     catch
                     {
                        ZALDETIA_Error = true;
                     }
                     // Any failure during connection shows an error and ends the whole auto-table
                     // run.
                     if (ZALDETIA_Error || sim == null || sim.CxsCase == null || !sim.Active)
                     {
                        MessageBox.Show(Global.GetString("ErrorConnectingToCase", Global.TgtResStr.messageBox, this), Global.AppDisplayName,
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                     }
                     else
                     {
                        string msg = Global.GetString("YouAreConnectedToCase", Global.TgtResStr.messageBox, this);
                        MessageBox.Show(msg, Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     }
                  }
               }

               // This path is also taken when the user declined the found running case or no
               // process matched.
               if (!simConnected)
               {
                  StringBuilder poorMessage = new StringBuilder();
                  poorMessage.Append(Global.GetString("MustSelectAndActivate", Global.TgtResStr.messageBox, this));
                  poorMessage.Append("\r\n\r\n");
                  poorMessage.Append(Global.GetString("NoteCloseBeforeConnecting", Global.TgtResStr.messageBox, this));

                  result = MessageBox.Show(poorMessage.ToString(), titleMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);

                  if (result != DialogResult.OK)
                  {
                     return;
                  }

                  ISimulation sim = null;

                  // As there were no running simulation could connect to, then prompt the user with the "Select the Simulation" dialog
                  if (Simulations == null || Simulations.Count == 0)
                  {
                     // pop up a simulation selection dialog
                     string filename = string.Empty;
                     sim = SimulationFactoryManager.BrowseForSimulation(string.Empty, ref filename);
                     if (sim == null)
                     {
                        return;
                     }
                  }
                  else
                  {
                     // Display the Simulation selection dialog
                     List<string> simList = new List<string>();
                     foreach (ISimulation ism in Simulations)
                     {
                        simList.Add(ism.Name);
                     }
                     Forms.FrmSelectSimulation frmS = new Forms.FrmSelectSimulation(simList);

                     frmS.ShowDialog();
                     // Index -1 or a closed dialog cancels. Index 0 means a new simulation, and
                     // index k selects Simulations[k - 1].
                     if (!frmS.UserClickedOk || frmS.SimulationCaseSelected == -1)
                     {
                        return;
                     }

                     // add a new simulation
                     if (frmS.SimulationCaseSelected == 0)
                     {
                        // pop up a case selection dialog
                        string filename = string.Empty;
                        sim = SimulationFactoryManager.BrowseForSimulation(string.Empty, ref filename);
                        if (sim == null)
                        {
                           return;
                        }
                     }
                     else // use existing simulation
                     {
                        sim = Simulations[frmS.SimulationCaseSelected - 1];
                        reopen = true;
                     }
                  }

                  // Now activate the simulation
                  try
                  {
                     // Activation is tried a second time if the first attempt left the simulation
                     // inactive.
                     sim.Active = true;
                     if (!sim.Active)
                     {
                        // try again, need because some simulations (OPC Gateway) don't respond the first time
                        sim.Active = true;
                     }

                     if (sim == null)
                     {
                        // the user clicked cancel
                        return;
                     }
                     else if (!sim.Active)
                     {
                        string msg = Global.GetString("SimActivationFailed", Global.TgtResStr.messageBox, this);
                        MessageBox.Show(msg, titleMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                     }

                     // -- add the simulation to the workbook's simulation collection
                     if (!reopen)
                     {
                        Simulations.Add(sim);
                     }

                     // Goes through the setter, so the ChangeSimulation access check applies and a
                     // denied change silently leaves the old value.
                     ActiveSimulation = sim;
                  }
                  catch
                  {
                     return;
                  }
               }
            }

            int nVarsAdded = 0;
            int nVarsInOrgAlready = 0;
            int nVarsNotInSim = 0;
            int nASW2DTablesAdded = 0;
            int nASW2DTablesFailed = 0;
            int nASW1DTablesAdded = 0;
            int nASW1DTablesFailed = 0;
            int nTablesConvertedSuccess = 0;
            int nTablesConvertedFail = 0;

            bool is1DTable = false;

            int idxTable = 0;
            // The loop and the progress text cover every entry, including those the validity count
            // above skipped.
            int totUsrCreatedTables = tableDataFromSheet.Count;

            foreach (AutoTableData td in tableDataFromSheet)
            {
               idxTable++;
               // These are for issuing a count during each loop iteration.  (They're re-initialized each timee for creating a table.)
               int iterVarsAdded = 0;
               int iterVarsAlreadyInOrganizer = 0;
               int iterVarsNotInSim = 0;
               int iterTablesCreated = 0;
               int iterTablesFailed = 0;

               Msft.Worksheet myWS = null;

               // Find the worksheet
               foreach (Msft.Worksheet wrksh in wb.Worksheets)
               {
                  if (string.CompareOrdinal(wrksh.Name, td.SheetName) == 0)
                  {
                     myWS = wrksh;
                     break;
                  }
               }

               // A missing sheet counts as one failed table of the entry's kind.
               if (myWS == null)
               {
                  if (!td.Is1DTable)
                     nASW2DTablesFailed++;
                  else
                     nASW1DTablesFailed++;

                  log.Error(Global.GetString("ErrorFindingWorksheet", Global.TgtResStr.log, this) + td.SheetName);
                  continue;
               }

               Msft.Range tableTopLeftRange = (Msft.Range)myWS.Cells[td.TopLeftRow, td.TopLeftCol];
               // The last row is TopLeftRow + Height - 1 and the last column TopLeftCol + Width -
               // 1. Top-left (3, 2) with Height 4 and Width 5 covers rows 3-6 and columns 2-6,
               // which is B3:F6.
               Msft.Range tableBottomRightRange = (Msft.Range)myWS.Cells[td.TopLeftRow + td.Height - 1, td.TopLeftCol + td.Width - 1];

               Msft.Range region = myWS.Range[tableTopLeftRange, tableBottomRightRange];

               // Now that we're connected, create the table
               bool ret = false;
               if (!td.Is1DTable)
               {
                  ret = Create2DAutoTable(region, ref iterVarsAdded, ref iterVarsAlreadyInOrganizer, ref iterVarsNotInSim, ref iterTablesCreated, ref iterTablesFailed,
                     isHorizontal: td.IsHorizontal);

                  nVarsAdded += iterVarsAdded;
                  nVarsInOrgAlready += iterVarsAlreadyInOrganizer;
                  nTablesConvertedSuccess += iterTablesCreated;
                  nVarsNotInSim += iterVarsNotInSim;
                  nTablesConvertedFail += iterTablesFailed;

                  if (ret)
                  {   //ret is TRUE if is OK.
                     nASW2DTablesAdded++;
                     //mark as COMPLETED, currently the only state that is not "AT".
                     td.MarkAsCompleted(wb, td.RowInDataSheet);
                  }
                  else
                  {
                     nASW2DTablesFailed++;
                  }
               }
               else
               {
                  is1DTable = true;
                  ret = Create1DAutoTable(region, ref iterVarsAdded, ref iterVarsAlreadyInOrganizer, ref iterVarsNotInSim, ref iterTablesCreated, ref iterTablesFailed,
                     autofitcolumns: td.AutoFitColumns,
                     isHorizontal: td.IsHorizontal);

                  nVarsAdded += iterVarsAdded;
                  nVarsInOrgAlready += iterVarsAlreadyInOrganizer;
                  nTablesConvertedSuccess += iterTablesCreated;
                  nVarsNotInSim += iterVarsNotInSim;
                  nTablesConvertedFail += iterTablesFailed;

                  if (ret)
                  {   //ret is TRUE if is OK.
                     nASW1DTablesAdded++;
                     td.MarkAsCompleted(wb, td.RowInDataSheet);
                  }
                  else
                  {
                     nASW1DTablesFailed++;
                  }
               }
               Global.Application.SetStatusBarText(string.Format("Creating ASW Tables: {0} of {1}. Variables Added: {2}", idxTable, totUsrCreatedTables, nVarsAdded));
            }   //end: for each table

            // After all tables exist, variables are refreshed from Excel in one pass on the active
            // workbook's controller.
            Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.UpdateVariablesFromExcel();

            // The dialog reports the 1D failure count whenever any 1D entry was processed,
            // otherwise the 2D count, so a mixed set reports only one kind.
            if (!is1DTable)
            {
               DisplayTableResultDialog((nASW2DTablesFailed > 0), nVarsAdded, nVarsInOrgAlready, nVarsNotInSim, nTablesConvertedSuccess, nASW2DTablesFailed);
            }
            else
            {
               DisplayTableResultDialog((nASW1DTablesFailed > 0), nVarsAdded, nVarsInOrgAlready, nVarsNotInSim, nTablesConvertedSuccess, nASW1DTablesFailed);
            }

            // The data sheet is removed only when no table of either kind failed; otherwise it
            // stays for another attempt.
            if (nASW2DTablesFailed == 0 && nASW1DTablesFailed == 0)
            {
               AutoTableData.RemoveAutoTableDataSheet(wb);
            }
         }
         finally
         {
            Global.IsCreatingAutoTables = false;
         }
      }


      /// <summary>
      /// The error title and the red X are chosen when errors occurred or no table was added. An
      /// extra section between separators appears when tables failed or variables were missing from
      /// the simulation.
      /// </summary>
      internal void DisplayTableResultDialog(bool errorsOccurred, int nVarsAdded, int nVarsInOrgAlready, int nVarsNotInSim, int nASWTablesAdded, int nTablesConvertedFail)
      {
         string titleMessage = errorsOccurred || nASWTablesAdded == 0 ? Global.GetString("TableGenerationWithErrors", Global.TgtResStr.messageBoxTitle, this) : Global.GetString("TableGenerationSuccess", Global.TgtResStr.messageBoxTitle, this);
         System.Text.StringBuilder aggregatedMessage = new System.Text.StringBuilder();
         aggregatedMessage.Append(Global.GetString("EntriesAddedToOrganizer", Global.TgtResStr.messageBox, this));
         aggregatedMessage.Append(nVarsAdded.ToString());
         aggregatedMessage.Append("\r\n");
         if (nVarsInOrgAlready > 0)
         {
            aggregatedMessage.Append(Global.GetString("EntriesAlreadyInOrganizer", Global.TgtResStr.messageBox, this));
            aggregatedMessage.Append(nVarsInOrgAlready.ToString());
            aggregatedMessage.Append("\r\n");
         }
         aggregatedMessage.Append("\r\n");

         aggregatedMessage.Append(Global.GetString("TablesAddedToOrganizer", Global.TgtResStr.messageBox, this));
         aggregatedMessage.Append(nASWTablesAdded.ToString());
         aggregatedMessage.Append("\r\n");

         Forms.FrmResultMessageBox.PicToShow picToShow = Forms.FrmResultMessageBox.PicToShow.GreenCheck;
         if ((nTablesConvertedFail > 0) || (nVarsNotInSim > 0))
         {
            string messageSeparator = "**************\r\n";

            // display the extra message to the user only if there is an issue adding 1 or more variables
            aggregatedMessage.Append("\r\n");
            aggregatedMessage.Append(messageSeparator);
            if (nVarsNotInSim > 0)
            {
               aggregatedMessage.Append(Global.GetString("VariablesNotFoundInCase", Global.TgtResStr.messageBox, this));
               aggregatedMessage.Append(nVarsNotInSim.ToString());
               aggregatedMessage.Append("\r\n");
            }

            if (nTablesConvertedFail > 0)
            {
               aggregatedMessage.Append(Global.GetString("TablesConvertedSuccessfully", Global.TgtResStr.messageBox, this));
               aggregatedMessage.Append(nTablesConvertedFail.ToString());
               aggregatedMessage.Append("\r\n");
            }
            aggregatedMessage.Append(messageSeparator);

            // The extra blank line is added only when no error footer follows.
            if (!errorsOccurred)
            {
               aggregatedMessage.Append("\r\n");
            }
         }

         if (errorsOccurred || nASWTablesAdded == 0)
         {
            picToShow = Forms.FrmResultMessageBox.PicToShow.RedErrorX;
         }

         if (errorsOccurred)
         {
            aggregatedMessage.Append("\r\n" + Global.GetString("OpenOrganizerToSeeErrors", Global.TgtResStr.messageBox, this) + "\r\n\r\n");
         }

         Forms.FrmResultMessageBox frm = new BelneLia.ASWXL.Forms.FrmResultMessageBox(Global.AppDisplayName, titleMessage, aggregatedMessage.ToString(),
            picToShow, Forms.FrmResultMessageBox.ButtonsToDisplay.OK, false);

         frm.ShowDialog();
      }



      /// <summary>
      /// Cleanup this dictionary of blank column row custom text; must be after a model attribute has been deleted.  This
      /// should not ever be an unbounded memory leak.  Chances are high for 100's of rows in the dictionary before
      /// the memory leak would be noticed.
      /// </summary>
      internal void CleanupBlankColumnCustomText()
      {
         // Returns early when there is no data controller.
         if (DataSetController == null || DataSetController.DataSet == null && TableBlankColContents == null && TableBlankColContents.Count == 0)
            return;

         List<string> ValidKeys = new List<string>();

         // Get all the model attributes.  If it's marked as ignored put it here.  Finish with the other data tables.
         if (DataSet.ModelAttribute != null)
         {
            // Collects keys for rows whose Ignored column equals 'true', built as the row's type
            // name plus its ID. A typed ModelAttributeRow with ID 7, for example, gives
            // "ModelAttributeRow7".
            DataRow[] mae = DataSet.ModelAttribute.Select("Ignored = 'true'");
            foreach (DataRow row in mae)
            {
               BelneLia.ASWXL.Data.ASWXLData.ModelAttributeRow mar = row as BelneLia.ASWXL.Data.ASWXLData.ModelAttributeRow;
               if (mar != null)
               {
                  ValidKeys.Add(row.GetType().Name + mar.ID.ToString());
               }
            }
         }

         if (DataSet.TagAttribute != null)
         {
            DataRow[] tae = DataSet.TagAttribute.Select("Ignored = 'true'");
            foreach (DataRow row in tae)
            {
               BelneLia.ASWXL.Data.ASWXLData.TagAttributeRow tar = row as BelneLia.ASWXL.Data.ASWXLData.TagAttributeRow;
               if (tar != null)
               {
                  ValidKeys.Add(row.GetType().Name + tar.ID.ToString());
               }
            }
         }

         if (DataSet.Tag2ModelAttribute != null)
         {
            DataRow[] t2mae = DataSet.Tag2ModelAttribute.Select("Ignored = 'true'");
            foreach (DataRow row in t2mae)
            {
               BelneLia.ASWXL.Data.ASWXLData.Tag2ModelAttributeRow t2mar = row as BelneLia.ASWXL.Data.ASWXLData.Tag2ModelAttributeRow;
               if (t2mar != null)
               {
                  ValidKeys.Add(row.GetType().Name + t2mar.ID.ToString());
               }
            }
         }

         if (DataSet.ProfileModelAttribute != null)
         {
            DataRow[] pmae = DataSet.ProfileModelAttribute.Select("Ignored = 'true'");
            foreach (DataRow row in pmae)
            {
               BelneLia.ASWXL.Data.ASWXLData.ProfileModelAttributeRow pmar = row as BelneLia.ASWXL.Data.ASWXLData.ProfileModelAttributeRow;
               if (pmar != null)
               {
                  ValidKeys.Add(row.GetType().Name + pmar.ID.ToString());
               }
            }
         }

         // Every dictionary key not in the collected list is removed, in a second pass, because a
         // Dictionary cannot be changed while it is being enumerated.
         List<string> ItemsToRemove = new List<string>();
         foreach (string s in TableBlankColContents.Keys)
         {
            if (!ValidKeys.Contains(s))
            {
               ItemsToRemove.Add(s);
            }
         }

         foreach (string s in ItemsToRemove)
         {
            TableBlankColContents.Remove(s);
         }
      }

      #endregion "Private Methods"

      #region "IDisposable"
      /// <summary>
      /// The test copy from CheckNewSerializedWb skips all teardown. For any other instance,
      /// Invalidate(false) nulls _Workbook, finds DisableEvents has nothing left to unhook because
      /// _simulations is already null, and then calls Disconnect, which returns at once because
      /// _Workbook is null. Dispose therefore only releases simulations and the interop reference,
      /// and never saves.
      /// </summary>
      public void Dispose(bool disposing)
      {
         if (!IsTmpWbForDataValidation)
         {
            // Cleared first so that ActiveSimulationChange is raised while the simulations still
            // exist.
            ActiveSimulation = null;
            if (_simulations != null)
            {
               DisableEvents();
               _simulations.Dispose();
            }

            _simulations = null;
            Invalidate(false);
         }

         // Only an explicit Dispose suppresses finalization; the finalizer passes false.
         if (disposing)
            GC.SuppressFinalize(this);
      }

      void IDisposable.Dispose()
      {
         Dispose(true);
      }

      #endregion "IDisposable"

      #region "ISerializable"
      [System.Security.Permissions.SecurityPermission(
          System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
      void ISerializable.GetObjectData(
          SerializationInfo info, StreamingContext context)
      {
         // Serialization is delegated to PersistAssist, which pairs with PersistAssist.Deserialize
         // in the protected constructor.
         PersistAssist.Serialize(this, info, context);
      }
      #endregion "ISerializable"

      #region "SimulationCollection List Change Event Handler"
      /// <summary>
      /// Keeps the rule that ActiveSimulation is either null or a member of the collection. When
      /// nothing is active, or the active simulation was removed, the first item becomes active, or
      /// null if the list is empty. For example, removing the active simulation from three leaves
      /// two, and the first of those becomes active.
      /// </summary>
      void simulations_ListChanged(object sender,
          ListChangedEventArgs e)
      {
         if (_activeSimulation == null)
         {
            if (_simulations.Count > 0)
            {
               ActiveSimulation = _simulations[0];
            }
         }
         else if (_simulations.IndexOf(_activeSimulation) == -1)
         {
            if (_simulations.Count > 0)
            {
               ActiveSimulation = _simulations[0];
            }
            else
            {
               ActiveSimulation = null;
            }
         }

         switch (e.ListChangedType)
         {
            // Added and changed items get the workbook's cached directory without it being read
            // again from Excel.
            case ListChangedType.ItemAdded:
               {
                  _simulations[e.NewIndex].WorkingDirectory =
                      _workingDirectory;
               }
               break;
            case ListChangedType.ItemChanged:
               {
                  _simulations[e.NewIndex].WorkingDirectory =
                      _workingDirectory;
               }
               break;
            case ListChangedType.Reset:
               {
                  // A reset reloads the path from Excel and pushes it to all simulations.
                  UpdateWorkingDirectory();
               }
               break;
            case ListChangedType.ItemDeleted:
            case ListChangedType.ItemMoved:
               break;
            default:
               break;
         }
      }
      #endregion "SimulationCollection List Change Event Handler"

      #region "IDeserializationCallback"
      /// <summary>
      /// Called by the formatter once the whole graph is deserialized. It restores the controller's
      /// link back to this workbook, refreshes the working directory and hooks the collection
      /// events that the protected constructor left unhooked.
      /// </summary>
      public void OnDeserialization(Object sender)
      {
         if (DataSetController.Workbook == null)
         {
            DataSetController.Workbook = this;
         }
         UpdateWorkingDirectory();
         EnableEvents();
      }
      #endregion "IDeserializationCallback"

      #region "Simulation Event Handler"
      void OnActiveSimulationChanged(WorkbookSimulationChangedEventArgs e)
      {
         UpdateCursorFromActiveSimulation();
      }

      /// <summary>
      /// Only ISimulation senders are handled. The cursor is updated for the active simulation, and
      /// run messages then decide how much is copied from the models into Excel.
      /// </summary>
      void _simulations_OnSimulationRunMessage(object sender, ISimulationEventArgs e)
      {
         ISimulation sim = sender as ISimulation;
         if (sim == null)
         {
            return;
         }

         if (sim == ActiveSimulation)
         {
            UpdateCursorFromActiveSimulation();
         }

         if ((e is SimulationRunMessageEventArgs))
         {
            SimulationRunMessageEventArgs x = ((SimulationRunMessageEventArgs)e);
            SimulationRunMessageType messageType = x.MessageType;
            switch (messageType)
            {
               // RunStarted changes nothing beyond the cursor.
               case SimulationRunMessageType.RunStarted:
                  return;
               case SimulationRunMessageType.RunStopped:
               case SimulationRunMessageType.SnapshotLoaded:
               case SimulationRunMessageType.RunRestarted:
                  // Takes three locks in order and releases them in reverse order in the finally
                  // block, so Excel is not recalculated or updated midway through copying model
                  // values into rows, tables, profile tables and tags.
                  Global.Application.SuspendUpdates++;
                  this.RangeManager.SheetCalculateLock++;
                  Global.Application.SuspendCalculations++;
                  try
                  {
                     DataSetController.ModelVariableController.UpdateRowsFromVariables(SynchronizeMode.ReceiveOnly);
                     DataSetController.ModelVarTableController.UpdateExcelFromData();
                     DataSetController.ProfileModelVarTableController.UpdateExcelFromData();
                     DataSetController.Tag2ModelController.CopyModelValuesToTags();
                  }
                  catch //swallow everything; don't block the caller
                  {
                  }
                  finally
                  {
                     Global.Application.SuspendCalculations--;
                     this.RangeManager.SheetCalculateLock--;
                     Global.Application.SuspendUpdates--;
                  }
                  return;
               // A dynamic step refreshes rows and tables but not tags. There is no catch, so an
               // exception reaches the simulation after the locks are released.
               case SimulationRunMessageType.RunDynamicStepCompleted:
                  Global.Application.SuspendUpdates++;
                  this.RangeManager.SheetCalculateLock++;
                  Global.Application.SuspendCalculations++;
                  try
                  {
                     DataSetController.ModelVariableController.UpdateRowsFromVariables(SynchronizeMode.ReceiveOnly);
                     DataSetController.ModelVarTableController.UpdateExcelFromData();
                     DataSetController.ProfileModelVarTableController.UpdateExcelFromData();
                  }
                  finally
                  {
                     Global.Application.SuspendCalculations--;
                     this.RangeManager.SheetCalculateLock--;
                     Global.Application.SuspendUpdates--;
                  }
                  return;
               default:
                  return;
            }
         }

         // [ED-3C3KM7] [HOTFIX-AOE] [GLB-CR3EFA-151] The problem is that at this point the Model is no more Solving. In this event the result should have been updated. But due to hard timing issue, the update to Excel actually fails. This problem has come forth because of the fixes of [ED-3C3KM7] which was about the accuracy of the data. Before having those fixes, the data was NOT accurate. However, the problem here is data is falling behind time.
         // Suggested fix is to put an extra nudge to update the Excel cells after the Model has fishied the Calculation.
         if (sim.CalculateState == CalculateState.Stopped)
         {
            Commands.CommandHelper.Execute(typeof(BelneLia.ASWXL.Commands.Model2ExcelCommand));
            Commands.CommandHelper.Execute(typeof(BelneLia.ASWXL.Commands.Model2TagUpdateCommand));
         }
      }

      private void UpdateCursorFromActiveSimulation()
      {
         bool normalCursor = true;

         ISimulation x = this.ActiveSimulation;

         // The wait cursor is shown only while the active simulation's solver runs outside
         // auto-solving mode; in every other case both cursors go back to default.
         if (x != null && !x.InAutoSolvingRunMode && x.SolverIsRunning)
         {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
               // Excel's own cursor is set as well as the Windows Forms one, and a failure in
               // Excel is ignored.
               Global.Application.UnderlyingObject.Cursor = Msft.XlMousePointer.xlWait;
            }
            catch
            {
            }

            normalCursor = false;
         }

         if (normalCursor)
         {
            try
            {
               Global.Application.UnderlyingObject.Cursor = Msft.XlMousePointer.xlDefault;
            }
            catch
            {
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
         }
      }

      void _simulations_ActiveChanged(object sender, ISimulationEventArgs e)
      {
         ISimulation sim = sender as ISimulation;
         if (sim == null)
            return;

         // Any simulation in the collection that becomes active pushes model values to Excel;
         // deactivation does nothing.
         if (sim.Active)
         {
            Commands.CommandHelper.Execute(typeof(BelneLia.ASWXL.Commands.Model2ExcelCommand));
         }
      }

      bool _lockUpdates;
      bool[] _savedUpdates;

      /// <summary>
      /// Going from false to true stores every simulation's LockUpdates and forces it to true;
      /// going back restores the stored values by position. For example, two simulations with
      /// LockUpdates false and true both become true, and afterwards return to false and true.
      /// Restoring is by index, so the collection should keep its order and count while locked.
      /// </summary>
      internal bool LockSimulationUpdates
      {
         get
         {
            return _lockUpdates;
         }
         set
         {
            if (_lockUpdates != value)
            {
               if (_lockUpdates == false)
               {
                  _savedUpdates = new bool[Simulations.Count];
                  for (int i = 0; i < Simulations.Count; i++)
                  {
                     _savedUpdates[i] = Simulations[i].LockUpdates;
                     Simulations[i].LockUpdates = true;
                  }
               }
               _lockUpdates = value;
               if (_lockUpdates == false && _savedUpdates != null)
               {
                  for (int i = 0; i < _savedUpdates.Length; i++)
                  {
                     Simulations[i].LockUpdates = _savedUpdates[i];
                  }
                  _savedUpdates = null;
               }
            }
         }
      }

      void _simulations_OnConnect(object sender, ISimulationConnectEventArgs e)
      {
         ISimulation sim = sender as ISimulation;
         if (sim == null)
            return;

         // Excel values are pushed into the model only when the simulation is active and the
         // connect event asks for values.
         if (sim.Active && e.NeedValues)
         {
            Commands.CommandHelper.Execute(typeof(BelneLia.ASWXL.Commands.Excel2ModelCommand));
         }
      }

      void _simulations_OnBeforeCalculate(object sender, ISimulationBeforeCalculateEventArgs e)
      {
         ISimulation sim = sender as ISimulation;
         if (sim == null)
            return;
         // Before every calculation, tag values are copied into the model, whatever the
         // simulation's state.
         Commands.CommandHelper.Execute(typeof(BelneLia.ASWXL.Commands.Tag2ModelUpdateCommand));
      }
      #endregion

      internal bool CanAccessFeature(string feature)
      {
         // A null or empty feature name and the Default group always pass. Otherwise access
         // requires at least one bit shared by the group and the feature's access flags from the
         // map.
         if (feature == null || feature.Length == 0 || this.GroupAccess == GroupAccess.Default)
            return true;
         return (this.GroupAccess & this._accessFeatureMap.GetFeatureAccess(feature)) != 0;
      }

      internal void LogAccessFailure(string feature)
      {
         if (log.IsWarnEnabled)
         {
            string desc = feature;
            // Logs the feature's description when the map knows the feature, and otherwise the raw
            // feature name.
            AccessFeature af = this._accessFeatureMap.GetFeature(feature);
            if (af != null)
               desc = af.Description;
            log.Warn(Global.GetString("AccessFailLocked", Global.TgtResStr.log, this, new string[] { desc }));
         }
      }

      internal void LockWorkbook(byte[] securedHash)
      {
         _savedHash = null;
         _restrictedHash = securedHash;
         // Goes through the GroupAccess setter, so a group change is raised if the workbook was
         // not already EndUser.
         this.GroupAccess = GroupAccess.EndUser;
      }

      internal byte[] SavedHash
      {
         get
         {
            return this._savedHash;
         }
      }

      internal bool IsSecured
      {
         get
         {
            return _restrictedHash != null;
         }
      }

      internal bool UnlockWorkbook(byte[] securedHash)
      {
         // Only a matching hash unlocks the workbook; on success the hash moves to SavedHash and
         // the next Save writes no RestrictedHash entry.
         if (SecureString.ComparePassword(_restrictedHash, securedHash))
         {
            this._savedHash = this._restrictedHash;
            this._restrictedHash = null;
            this.GroupAccess = GroupAccess.Default;
            return true;
         }
         return false;
      }

      #region IOSEWorkbook Members

      IOSESimulationCollection IOSEWorkbook.Simulations
      {
         get { return _simulations; }
      }

      /// <summary>
      /// A name that is not in the collection, or any exception while looking it up, gives null.
      /// </summary>
      public IOSESimulation GetSimulationByName(string name)
      {
         try
         {
            if (Simulations.ContainsKey(name))
            {
               return Simulations[name];
            }
         }
         catch
         { }

         return null;
      }
      #endregion

      /// <summary>
      /// Re-enters every formula on each unprotected worksheet other than the storage sheet, so
      /// that Excel parses them again. Alerts and automatic calculation are suspended meanwhile and
      /// restored in the finally block; a failure on one sheet is ignored and the others continue.
      /// </summary>
      private void FixUdfReferences()
      {
         Msft.Application xla = Global.Application.UnderlyingObject;
         if (xla == null)
            return;

         if (_Workbook != null)
         {
            if (_Workbook.Worksheets != null)
            {
               bool displayAlertsSetting = xla.DisplayAlerts;
               Msft.XlCalculation calcSetting = xla.Calculation;
               xla.DisplayAlerts = false;
               xla.Calculation = Msft.XlCalculation.xlCalculationManual;

               try
               {
                  foreach (Msft.Worksheet ws in _Workbook.Worksheets)
                  {
                     if (ws != null && ws.Name != ASWXL_Storage && ws != null)
                     {
                        // just skip object protected worksheets
                        if (ws.ProtectionMode == false)
                        {
                           try
                           {
                              xla.DisplayAlerts = false;
                              //Re-enter the "=" in front of the formulas so they are evaluated again.
                              ws.Cells.Replace("=", "=", Msft.XlLookAt.xlPart, Msft.XlSearchOrder.xlByRows, false, false, Type.Missing, Type.Missing);
                           }
                           catch
                           { }
                        }
                     }
                  }
               }
               catch { }
               finally
               {
                  xla.DisplayAlerts = displayAlertsSetting;
                  xla.Calculation = calcSetting;
               }
            }
         }

      }

      /// <summary>
      /// For each of the prefixes "OSE" and "ASW", it finds cells whose formulas contain "!" plus
      /// the prefix and writes back the formula without the part before the function name. Alerts
      /// and calculation mode are handled as in FixUdfReferences.
      /// </summary>
      private void FixUdfExternalRef()
      {
         Msft.Application xla = Global.Application.UnderlyingObject;
         if (xla == null)
            return;

         string[] funcPrefix = new string[] { "OSE", "ASW" };

         if (_Workbook != null)
         {
            if (_Workbook.Worksheets != null)
            {
               bool displayAlertsSetting = xla.DisplayAlerts;
               Msft.XlCalculation calcSetting = xla.Calculation;
               xla.DisplayAlerts = false;
               xla.Calculation = Msft.XlCalculation.xlCalculationManual;

               try
               {
                  foreach (Msft.Worksheet ws in _Workbook.Worksheets)
                  {
                     if (ws != null && ws.Name != ASWXL_Storage && ws != null)
                     {
                        // just skip object protected worksheets
                        if (ws.ProtectionMode == false)
                        {
                           try
                           {
                              //Remove the external reference in front of the UDF name in the formulas.
                              //Example:  "=!OSE.ASWGetSimulationHandle()"
                              foreach (string singleFuncPrefix in funcPrefix)
                              {
                                 string extRefString = "!" + singleFuncPrefix;

                                 xla.DisplayAlerts = false;

                                 Msft.Range formulaWithExtRef = GetExternSpecifiedASWFuncRanges(ws, extRefString);
                                 if (formulaWithExtRef != null)
                                 {
                                    foreach (Msft.Range r in formulaWithExtRef.Cells)
                                    {
                                       string orgFn = r.Formula.ToString();
                                       // Assigning a string that starts with "=" to Value2 enters
                                       // it as a formula.
                                       r.Value2 = RemoveUdfExternalRef(orgFn, singleFuncPrefix);
                                    }
                                 }
                              }
                           }
                           catch { }
                        }
                     }
                  }
               }
               catch { }
               finally
               {
                  xla.DisplayAlerts = displayAlertsSetting;
                  xla.Calculation = calcSetting;
               }
            }
         }
      }

      /// <summary>
      /// Returns a "union"ed range of all the cells in a worksheet specified that contains the extern ref given.
      /// </summary>
      /// <param name="wsToSearch">The specified worksheet.</param>
      /// <param name="stringToFind">The exter ref.</param>
      /// <returns></returns>
      private Msft.Range GetExternSpecifiedASWFuncRanges(Msft.Worksheet wsToSearch, string stringToFind)
      {
         // Collects every cell whose formula text contains stringToFind into one union range, or
         // returns null when there is none. The search starts after A1 and goes by rows; Excel's
         // FindNext wraps around, so the loop stops on a null result or when the first match's
         // address comes round again.
         Msft.Application xla = Global.Application.UnderlyingObject;
         if (xla == null)
            return null;

         Msft.Range range = null;
         Msft.Range foundCell = null;
         Msft.Range currentFoundCell = null;
         // fix 3CE47BFC;
         string firstFoundExtRef = string.Empty;
         range = wsToSearch.Cells[1, 1] as Msft.Range;

         foundCell = wsToSearch.Cells.Find(stringToFind, range,
            Msft.XlFindLookIn.xlFormulas, Msft.XlLookAt.xlPart,
            Msft.XlSearchOrder.xlByRows, Msft.XlSearchDirection.xlNext,
            false, false, Type.Missing);

         if (foundCell == null)
            return null;

         // Remember the address of the first found cell; the search stops when it wraps around to it.
         firstFoundExtRef =
            foundCell.get_Address(true, true, Msft.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

         currentFoundCell = foundCell;

         range = foundCell;

         bool keepLooping = false;
         // keepLooping becomes true when the search should stop: on a null result or when the wrap
         // reaches the first match. With matches in B2 and D5, the union is B2 and D5, and the
         // next FindNext returns B2, which ends the loop.
         while (!keepLooping)
         {
            foundCell = wsToSearch.Cells.FindNext(range);
            if (foundCell == null)
               keepLooping = true;
            else
               keepLooping = firstFoundExtRef ==
                  foundCell.get_Address(true, true, Msft.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

            if (!keepLooping)
            {
               currentFoundCell =
                  (Msft.Range)xla.Union(currentFoundCell, foundCell,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

               range = foundCell;
            }
         } //end:while
         return currentFoundCell;
      }

      /// <summary>
      /// Excel will prefix the intended OSE/ASW UDF with an "NEC." external reference for some mysterious reason.  So we will remove it.
      /// </summary>
      /// <param name="formulaWithExtRef">The old formula to be fixed.</param>
      /// <param name="functionPrefix">OSE pr ASW.</param>
      /// <returns></returns>
      private string RemoveUdfExternalRef(string formulaWithExtRef, string functionPrefix)
      {
         // Formulas not starting with "=" come back unchanged, and so does any formula without "!"
         // plus the prefix.
         if (!formulaWithExtRef.StartsWith("=", StringComparison.InvariantCultureIgnoreCase))
            return formulaWithExtRef;

         string extRefString = "!" + functionPrefix;
         int idxOfExtRef = formulaWithExtRef.IndexOf(extRefString, StringComparison.InvariantCultureIgnoreCase);
         if (idxOfExtRef < 0)
            return formulaWithExtRef;

         // Only the first occurrence is handled. For "=X!ASWFoo(1)", "!ASW" is found at index 2,
         // Substring(3) is "ASWFoo(1)", and the result is "=ASWFoo(1)".
         StringBuilder sbFixedExtRef = new StringBuilder("=");
         sbFixedExtRef.Append(formulaWithExtRef.Substring(idxOfExtRef + 1)); //remove "!"

         return sbFixedExtRef.ToString();
      }

      /// <summary>
      /// Points the OnAction macros of the sheet controls to the add-in files of the current installation.
      /// </summary>
      private void FixXLAReferences()
      {
         const string OSE_XLA_NAME = "AspenOSEWorkbook.xla";
         string ASW_XLA_NAME = ASWXLApp.XLAddinName;
         // The four collection properties are read late-bound from each worksheet; a collection
         // that cannot be read is skipped.
         string[] charts_kind = { "ChartObjects", "DrawingObjects", "OLEObjects", "Pictures" };
         string aswExcelInstallationPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
         string newASWXLAPath = System.IO.Path.Combine(aswExcelInstallationPath, ASW_XLA_NAME);
         string newOSEXLAPath = System.IO.Path.Combine(aswExcelInstallationPath, OSE_XLA_NAME);

         Msft.Sheets sheets = UnderlyingObject.Worksheets;

         foreach (object sheet in sheets)
         {
            try
            {
               if (sheet is Msft.Worksheet)
               {
                  Type stype = sheet.GetType();
                  foreach (string ckind in charts_kind)
                  {
                     object controlList = null;
                     try
                     {
                        controlList = stype.InvokeMember(ckind, BindingFlags.GetProperty |
                     BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                     BindingFlags.DeclaredOnly, null, sheet, new object[0]);
                     }
                     catch
                     { }
                     if (controlList != null)
                     {
                        System.Collections.IEnumerator ctrlListEnum = controlList.GetType().InvokeMember("GetEnumerator", BindingFlags.InvokeMethod |
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, controlList, new object[0]) as System.Collections.IEnumerator;
                        while (ctrlListEnum.MoveNext())
                        {
                           object control = ((object)ctrlListEnum.Current);

                           string onAction = COMUtil.GetProperty(control, "OnAction") as string;
                           if (onAction != null && onAction.Length > 0)
                           {
                              // An OnAction of the form "'path\file'!macro" is split on "!". Part
                              // [0] loses its quotes and gives the full path and the file name;
                              // part [1] is the macro.
                              string[] onActionNameParts = onAction.Split(new string[] { "!" }, StringSplitOptions.None);
                              if (onActionNameParts.Length > 1)
                              {
                                 string aswExcelInstallationPathFromOnAction = onActionNameParts[0].Replace(@"'", string.Empty);
                                 string onActionXLAName = System.IO.Path.GetFileName(aswExcelInstallationPathFromOnAction);
                                 if (string.Compare(onActionXLAName, ASW_XLA_NAME, true) == 0 && string.Compare(aswExcelInstallationPathFromOnAction, newASWXLAPath, true) != 0)
                                 {
                                    COMUtil.SetProperty(control, "OnAction", string.Format("'{0}'!{1}", ASW_XLA_NAME, onActionNameParts[1]));
                                 }

                                 // See 3CB55DC7: The exchange-functions method (or the OSE development XLA runtime) add the OSE.xla extern ref (because OSE OnActions exits in the OSE App-XLA?)
                                 if (string.Compare(onActionXLAName, OSE_XLA_NAME, true) == 0 && string.Compare(aswExcelInstallationPathFromOnAction, newOSEXLAPath, true) != 0)
                                 {
                                    COMUtil.SetProperty(control, "OnAction", string.Format("'{0}'!{1}", OSE_XLA_NAME, onActionNameParts[1]));
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            catch { }
         }
      }

      #region "ICustomTypeDescriptor"
      public AttributeCollection GetAttributes()
      {
         // Copies the attributes of this instance into a new collection.
         AttributeCollection attributes = TypeDescriptor.GetAttributes(this, true);

         List<Attribute> newAttributes = new List<Attribute>();

         foreach (Attribute attribute in attributes)
         {
            newAttributes.Add(attribute);
         }
         return new AttributeCollection(newAttributes.ToArray());
      }

      public string GetClassName()
      {
         return TypeDescriptor.GetClassName(this, true);
      }

      public string GetComponentName()
      {
         return TypeDescriptor.GetComponentName(this, true);
      }

      public TypeConverter GetConverter()
      {
         return TypeDescriptor.GetConverter(this, true);
      }

      public EventDescriptor GetDefaultEvent()
      {
         return TypeDescriptor.GetDefaultEvent(this, true);
      }

      public PropertyDescriptor GetDefaultProperty()
      {
         return TypeDescriptor.GetDefaultProperty(this, true);
      }

      public object GetEditor(Type editorBaseType)
      {
         return editorBaseType;
      }

      public EventDescriptorCollection GetEvents(Attribute[] attributes)
      {
         return TypeDescriptor.GetEvents(this, attributes, true);
      }
      public EventDescriptorCollection GetEvents()
      {
         return TypeDescriptor.GetEvents(this, true);
      }

      public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
      {
         PropertyDescriptorCollection propDs = TypeDescriptor.GetProperties(this, attributes, true);

         List<PropertyDescriptor> newProperties = new List<PropertyDescriptor>();

         foreach (PropertyDescriptor propD in propDs)
         {
            // Each descriptor is wrapped with this type's full name as resource base name, so
            // property grids show the wrapped descriptors rather than the plain ones.
            string resourceBaseName = this.GetType().FullName;
            PropertyDescriptorInternational pd = new PropertyDescriptorInternational(propD, resourceBaseName);
            newProperties.Add(pd);
         }
         return new PropertyDescriptorCollection(newProperties.ToArray());
      }

      public virtual PropertyDescriptorCollection GetProperties()
      {
         PropertyDescriptorCollection propDs = TypeDescriptor.GetProperties(this, true);

         List<PropertyDescriptor> newProperties = new List<PropertyDescriptor>();

         foreach (PropertyDescriptor propD in propDs)
         {
            string resourceBaseName = this.GetType().FullName;
            PropertyDescriptorInternational pd = new PropertyDescriptorInternational(propD, resourceBaseName);
            newProperties.Add(pd);
         }
         return new PropertyDescriptorCollection(newProperties.ToArray());
      }

      public object GetPropertyOwner(PropertyDescriptor pd)
      {
         // Every wrapped descriptor resolves to this instance as owner.
         return this;
      }

      #endregion "ICustomTypeDescriptor"

      [System.ComponentModel.Browsable(false)]
      public bool ASWTableActionPaneEnabled
      {
         get
         {
            return _aswTableActionPaneEnabled;
         }
         set
         {
            _aswTableActionPaneEnabled = value;
            // After the flag changes, the action pane refreshes for the current selection, which
            // is passed as null when the selection is not a range.
            if (Global.Application.ActionPaneController != null)
               Global.Application.ActionPaneController.UpdateTableActionPaneStatus(Global.Application.UnderlyingObject.Selection as Microsoft.Office.Interop.Excel.Range);
         }
      }

   }
}
