/*
 * A page wrapper keeps unmanaged grid pointers, a style sheet, a sheet name, a sheet handle and
 * several flags, and is paired with a manager type. The manager adds nothing beyond its base
 * constructor. The wrapper's constructor clears the grid pointers and sets the handle to -1, which
 * IsSetAsDefault reads as "default". Dispose tears down the CTG controls before the base class
 * releases its own resources.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BelneLia.Adb.Interfaces;
using BelneLia.Aspen.ActiveDoc.Interfaces;
using BelneLia.Aspen.Form;
using BelneLia.Aspen.Interfaces;
using BelneLia.Aspen.Script;
using BelneLia.Aspen.Samples;
using BelneLia.Aspen.WinUI.ViewFramework;
using BelneLia.Plant.Client.EXPA.Exchanger;
using WinUI.Analysis;
using BelneLia.Aspen;
using BelneLia.Aspen.Util;
using BelneLia.Aspen.WinUI.GenUtil;
using BelneLia.Aspen.WinUI.GenUtil.Interfaces;
using BelneLia.Aspen.Forms.Common;
using Microsoft.Win32;
using BelneLia.Aspen.WinUI.Customize;
using BelneLia.CimIO;
using BelneLia.Aspen.Engine;
using BelneLia.Aspen.MMUtil;
using BelneLia.Aspen.SimulationEngine;
using MapiFParamClass;
using BelneLia.Aspen.TaskLib;
using BelneLia.LanroVex.MMLocal;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// Adds no members; it exists as the manager type the page wrapper's constructor takes.
    /// </summary>
    public class EOVariablePageWrapperManager : BasePageWrapperManager
    {
        public EOVariablePageWrapperManager()
            : base()
        {
        }
    };

    public partial class EOVariablePageWrapper : BasePageWrapper
    {
        /// <summary>
        /// Store the row data for Sorted Variable Data which will be used to restore the visual rows.
        /// </summary>
        private IList<EOVariableCellValue>[] savedRowData = null;
        /// <summary>
        ///  this flags that the row data was saved so that the page default save will look for row data
        /// </summary>
        private bool _saveRowData = false;
        /// <summary>
        /// Backing field for SheetName; it starts null until a caller assigns it.
        /// </summary>
        private string _sheetName;

        // Set this flag when it is in AutoSave 
        private bool _autoSaveFlagged = false;

        // Set this flag when the default checkbox is checked
        private bool _defaultFlagged = false;

        // Setting up for currently selected sheet's handle
        private long _ssHandle = -1;

        // Setting up for the temp filter string to update spreadsheet
        private string _filterHeader;


        /// <summary>
        /// The same manager is also passed to the base constructor; this field keeps a typed
        /// reference to it.
        /// </summary>
        public EOVariablePageWrapperManager _wrapperManager;
        /// <summary>
        /// Raw pointers to native grid objects. The constructor sets all four to null, so check
        /// each for null before dereferencing.
        /// </summary>
        public unsafe CEOGrid *m_pGrid;
        public unsafe CEOGridData *m_pData;
        public unsafe CEOGrid *m_pGridAB;
        public unsafe CEOGridData *m_pDataAB;
        public IHStyleSheet _pSheet;

        /// <summary>
        /// If a step after the base constructor throws, the catch disposes the base part and
        /// rethrows the original exception, so the caller never receives a half-built wrapper.
        /// </summary>
        public unsafe EOVariablePageWrapper(EOVariablePageWrapperManager wrapperManager)
            : base(wrapperManager)
        {
            try
            {
                m_pGrid = null;
                m_pData = null;
                m_pGridAB = null;
                m_pDataAB = null;
                // -1 marks "no sheet selected"; any value of 0 or below makes IsSetAsDefault
                // return true.
                _ssHandle = -1;

                _wrapperManager = wrapperManager;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        #region IsVariableMode
        /// <summary>
        /// Always true for this wrapper; U1 marshals the bool as a single byte for native callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsVariableMode()
        {
            return true;
        }
        #endregion

        #region IsSetAsDefault
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsSetAsDefault()
        {
            // Only a positive handle counts as a specific sheet. For example, -1 or 0 gives true
            // and 5 gives false.
            return (_ssHandle > 0) ? false : true;
        }
        #endregion

        #region Properties

        public string SheetName
        {
            get { return _sheetName; }
            set { _sheetName = value; }
        }


        public long SSHandle
        {
            get { return _ssHandle; }
            set { _ssHandle = value; }
        }

        /// <summary>
        /// 'new' hides a base member of the same name; this version is read-only and reports
        /// _saveRowData, which starts false.
        /// </summary>
        public new bool SaveRowData
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _saveRowData; }
        }
        #endregion
        /// <summary>
        /// The attribute lets this method's exception handling see process-corrupted-state
        /// exceptions raised from native code.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            {
                if (disposing)
                {
                    try
                    {
                        // Runs inside try/finally so base.Dispose(true) still runs even if tearing
                        // down the controls throws.
                        DestroyCTGControls();
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                }
                else
                {
                    // On the finalizer path only the base class's own cleanup runs, and the CTG
                    // controls are not touched.
                    base.Dispose(false);
                }
            }
        }
    };
}
