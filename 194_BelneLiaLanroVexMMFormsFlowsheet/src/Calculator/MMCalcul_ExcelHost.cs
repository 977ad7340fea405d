/*
 * Hosts an embedded Excel COM object in a WinForms control and paints it through OLE, showing a
 * light gray panel when there is nothing to draw. The caller sets ExcelObject, DataProvider and
 * Path. Edit uses all three to invoke a custom action, opens the object through the action's
 * result, and starts a five-second repaint timer, which cancelPaintTimer stops. Exceptions in
 * painting and editing are caught and ignored, so these paths do not throw.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator {
    public partial class MMCalcul_ExcelHost : UserControl {
        /// <summary>
        /// OleRun puts the object into its running state, so the OleDraw call that follows can
        /// render it.
        /// </summary>
        [DllImport("ole32.dll")]
        private static extern int OleRun([MarshalAs(UnmanagedType.IUnknown)] object pExcelObject);
        [DllImport("ole32.dll")]
        private static extern int OleDraw([MarshalAs(UnmanagedType.IUnknown)] object pExcelObject, uint dwAspect, IntPtr hdcDraw, [In] ref Rectangle lprcBounds);

        public MMCalcul_ExcelHost() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Created on the first successful Edit and kept until cancelPaintTimer runs; null means no
        /// periodic repaint is active.
        /// </summary>
        private Timer paintTimer = null;

        /// <summary>
        /// Invalidate followed by Update forces a synchronous repaint, so the OLE drawing is
        /// refreshed on every timer tick.
        /// </summary>
        void timedPaint(object sender, EventArgs e) {
            Invalidate();
            Update();
        }

        /// <summary>
        /// Calling this when no timer exists does nothing, so repeated calls are harmless.
        /// </summary>
        public void cancelPaintTimer() {
            if (paintTimer != null) {
                paintTimer.Dispose();
                paintTimer = null;
            }
        }

        object _excel;
        public object ExcelObject {
            get {
                return _excel;
            }
            set {
                // Assigning the same reference does nothing. Otherwise the previous COM object is
                // released before it is replaced, and any failure in that release is ignored.
                if (_excel != value) {
                    try {
                        if (_excel != null)
                            Marshal.ReleaseComObject(_excel);
                    }
                    catch (Exception) {
                        //do nothing
                    }
                    _excel = value;
                }
            }
        }

        public CxsDataProvider DataProvider {
            get;
            set;
        }

        public string Path {
            get;
            set;
        }

        protected override void OnPaint(PaintEventArgs pea) {
            Graphics graphics = pea.Graphics;
            try {
                if (ExcelObject != null && DataProvider != null) {
                    // A missing case, a missing solver or a converged solver gets a plain light
                    // gray fill; the Excel content is drawn only in the remaining case.
                    if (DataProvider.Case == null || DataProvider.Case.Solver == null || DataProvider.Case.Solver.RunState == CxsSolverRunState.Converged) {
                        graphics.Clear(Color.LightGray);
                    }
                    else {
                        graphics.Clear(Color.White);
                        IntPtr hdc = graphics.GetHdc();
                        // The drawing area is inset by one pixel on each side to leave room for
                        // the border. For a 200 by 100 client area, the rectangle starts at (1,1)
                        // and is 198 by 98.
                        double ww = this.ClientRectangle.Width - 2;
                        double wh = this.ClientRectangle.Height - 2;
                        Rectangle rect = new Rectangle(1, 1, (int)ww, (int)wh);
                        try {
                            OleRun(ExcelObject);
                            OleDraw(ExcelObject, 1, hdc, ref rect);
                            // The device context is released on both the success and the failure
                            // path, because the Graphics object cannot be drawn on while its HDC
                            // is held.
                            graphics.ReleaseHdc(hdc);
                        }
                        catch (Exception) {
                            graphics.ReleaseHdc(hdc);
                            graphics.Clear(Color.LightGray);
                        }
                    }
                }
                else {
                    graphics.Clear(Color.LightGray);
                }

                // Width-1 and Height-1 put the border on the last visible pixel column and row.
                graphics.DrawRectangle(Pens.Black, 0, 0, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
            }
            catch (Exception) {
            }
        }

        public void Edit() {
            if (DataProvider == null || ExcelObject == null) {
                return;
            }

            try {

                // The action receives Path as its argument; the later steps run only when the
                // action reports success.
                CxvActionResult result = DataProvider.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, Path);

                if (result.Succeeded) {
                    object o = result.Result;
                    Type t = o.GetType();
                    // Late-bound calls: DoObjectVerb is invoked with -2 on the action's result,
                    // then Activate is invoked on the Excel object itself.
                    t.InvokeMember("DoObjectVerb", BindingFlags.InvokeMethod, null, o, new object[] { -2 });

                    Type te = ExcelObject.GetType();
                    te.InvokeMember("Activate", BindingFlags.InvokeMethod, null, ExcelObject, null);

                    // Only one timer is ever created, however often Edit succeeds.
                    if (paintTimer == null) {
                        paintTimer = new Timer();
                        paintTimer.Interval = 5000;
                        paintTimer.Tick += timedPaint;
                        paintTimer.Start();
                    }

                    Marshal.ReleaseComObject(t);
                }
            }
            catch (Exception) {
                //swallow exceptions
            }
        }

    }

}
