/*
 * Creates, reuses, hides and destroys Office custom task panes, keeping one pane per string ID in
 * a dictionary. CreateTaskPane reuses the stored pane while it still belongs to the active Excel
 * window, and otherwise destroys it and builds a new one. CreatePane chooses a WPF or WinForms
 * wrapper by the control's type and hands it the control. Window activation purges entries whose
 * pane can no longer be read, a workbook disconnect with no active workbook hides all panes, and
 * Uninitialize deletes them all and drops the factory.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.ASWXL;
using Microsoft.Office.Core;
using static BelneLia.ASWXL.ASWXLApp;

namespace BelneLia.ASWXL.CustomTaskPanes
{
    public class CustomTaskPaneHelper
    {
        private Microsoft.Office.Core.ICTPFactory _ctpFactory;
        /// <summary>
        /// Owns the panes it holds: DestroyTaskPane and Uninitialize are the paths that delete
        /// them.
        /// </summary>
        private Dictionary<string, CustomTaskPane> _ctpDic = new Dictionary<string, CustomTaskPane>();

        public CustomTaskPaneHelper(Microsoft.Office.Core.ICTPFactory ctpFac)
        {
            _ctpFactory = ctpFac;
            Global.Application.ExcelWindowActivate += Excel_WindowActivate;
            Global.Application.WorkbookDisconnect += ASW_Disconnect;
        }
        private void ASW_Disconnect(object sender, WorkbookEventArgs e)
        {
            // Panes are hidden only when no workbook remains active after the disconnect; they are
            // kept in the dictionary.
            if (Global.Application == null || Global.Application.ActiveWorkbook == null)
            {
                //Hide all CTPs after Workbook is Disconnected.
                HideAllCTPs();
            }
        }

        private void Excel_WindowActivate(object sender, ExcelWindowEventArgs e)
        {
            CheckForDestroyedCTPs();
        }

        public void DestroyTaskPane(string ID)
        {
            // An unknown ID is a no-op.
            if (TaskPaneExists(ID))
            {
                CustomTaskPane pane = _ctpDic[ID];
                CTPWrappers.ICTPWrapper ctpWrapper = null;
                try
                {
                    // The wrapper's content is cleared before deletion; each step has its own try
                    // so a pane whose window is already gone can still be removed from the
                    // dictionary.
                    ctpWrapper = pane.ContentControl as CTPWrappers.ICTPWrapper;
                    if (ctpWrapper != null)
                        ctpWrapper.SetContent(null);
                }
                catch { }
                ctpWrapper = null;
                try
                {
                    pane.Delete();
                }
                catch { }
                // Removed even if Delete failed, so the ID is free for a new pane.
                _ctpDic.Remove(ID);
                Marshal.ReleaseComObject(pane);
                pane = null;
            }
        }



        /// <summary>
        /// Width and Height of -1 mean leave the pane's size as Office sets it.
        /// </summary>
        public CustomTaskPane CreateTaskPane(string ID, string title, object control, bool Visible = true, MsoCTPDockPosition dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight, MsoCTPDockPositionRestrict dockRestrict = MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNone, int Width = -1, int Height = -1)
        {
            if (_ctpFactory == null)
                return null;

            CustomTaskPane pane = null;
            if (_ctpDic.ContainsKey(ID))
            {
                pane = _ctpDic[ID];
                Microsoft.Office.Interop.Excel.Window window = pane.Window as Microsoft.Office.Interop.Excel.Window;
                // A stored pane is kept only while its window handle matches the active window;
                // otherwise it is destroyed and rebuilt there. When the pane is kept, the control
                // argument is not used.
                if (window.Hwnd != Global.Application.UnderlyingObject.ActiveWindow.Hwnd)
                {
                    DestroyTaskPane(ID);
                    pane = CreatePane(title, control);
                }
            }
            else
            {
                pane = CreatePane(title, control);
            }
            // Null when the factory call failed or the control is neither a WPF nor a WinForms
            // UserControl.
            if (pane == null)
                return null;
            pane.DockPosition = dockPosition;
            pane.DockPositionRestrict = dockRestrict;
            // Only the size along the docked edge is applied; for example, Right with Width 300
            // and Height 200 sets the width only, while Floating applies both.
            switch (dockPosition)
            {
                case MsoCTPDockPosition.msoCTPDockPositionLeft:
                case MsoCTPDockPosition.msoCTPDockPositionRight:
                    if (Width != -1)
                        pane.Width = Width;
                    break;
                case MsoCTPDockPosition.msoCTPDockPositionTop:
                case MsoCTPDockPosition.msoCTPDockPositionBottom:
                    if (Height != -1)
                        pane.Height = Height;
                    break;
                case MsoCTPDockPosition.msoCTPDockPositionFloating:
                    if (Width != -1)
                        pane.Width = Width;
                    if (Height != -1)
                        pane.Height = Height;
                    break;
            }
            pane.Visible = Visible;
            // Adds a new ID or replaces the entry for a rebuilt pane.
            if (!_ctpDic.ContainsKey(ID))
                _ctpDic.Add(ID, pane);
            else
                _ctpDic[ID] = pane;
            return pane;
        }

        private void HideAllCTPs()
        {
            if (_ctpDic != null)
            {
                foreach (var pair in _ctpDic)
                {
                    CustomTaskPane pane = pair.Value;
                    if (pane != null)
                    {
                        try
                        {
                            // A pane whose window or Excel is gone throws here; the loop goes on
                            // to the rest.
                            pane.Visible = false;
                        }
                        catch(COMException){
                            //do nothing, Pane or excel are likely destroyed.
                        }
                    }
                }
            }
        }

        private void CheckForDestroyedCTPs()
        {
            List<string> removeList = new List<string>();
            // The dictionary is not changed inside the loop; keys to drop are collected first and
            // destroyed afterwards.
            foreach (var pair in _ctpDic)
            {
                bool ctpWindowValid = true;
                try
                {
                    //Accessing ContentControl will generate an error if the underlying window is destroyed
                    CustomTaskPane pane = pair.Value;
                    object temp = pane.ContentControl;
                    // Reached only when reading ContentControl succeeded; the pane stays in the
                    // dictionary.
                    ctpWindowValid = false;
                }
                catch(COMException)
                {
                }
                if (ctpWindowValid)
                {
                    // Reached only when ContentControl threw a COMException, so the pane's window
                    // is gone and its entry is destroyed.
                    removeList.Add(pair.Key);
                }
            }
            foreach (var key in removeList)
            {
                DestroyTaskPane(key);
            }
        }

        private bool TaskPaneExists(string ID)
        {
            return _ctpDic.ContainsKey(ID);
        }
        private CustomTaskPane CreatePane(string title, object control)
        {
            CustomTaskPane ctp = null;
            object control2=null;
            // A Type is instantiated through its public parameterless constructor, which it must
            // have; any other object is hosted as given.
            if (control is Type)
            {
                Type controlType = control as Type;
                ConstructorInfo constructorInfo = controlType.GetConstructor(Type.EmptyTypes);
                control2 = constructorInfo.Invoke(new object[] { });
            }
            else
            {
                control2 = control;
            }
            try
            {
                // The wrapper ProgID is chosen by the control's UI framework; any exception from
                // CreateCTP leaves ctp null.
                if (control2 is System.Windows.Controls.UserControl)
                    ctp = _ctpFactory.CreateCTP("CTPWPFWrapper.38", title, System.Type.Missing);
                else if (control2 is System.Windows.Forms.UserControl)
                    ctp = _ctpFactory.CreateCTP("CTPWFWrapper.38", title, System.Type.Missing);
            }
            catch (Exception)
            {
            }

            if (ctp != null)
            {
                // The wrapper hosts the control; this step is skipped when the content is not an
                // ICTPWrapper.
                var ctpWrapper = ctp.ContentControl as CTPWrappers.ICTPWrapper;
                if (ctpWrapper != null)
                    ctpWrapper.SetContent(control2);
            }
            return ctp;
        }

        public void Uninitialize()
        {
            foreach (var pair in _ctpDic)
            {
                try
                {
                    pair.Value.Delete();
                }
                catch(COMException)
                {
                    //Ignore destroyed CTPs, we are unloading.
                }
            }
            // With the factory cleared, any later CreateTaskPane returns null.
            _ctpDic.Clear();
            _ctpFactory = null;
        }
    }
}
