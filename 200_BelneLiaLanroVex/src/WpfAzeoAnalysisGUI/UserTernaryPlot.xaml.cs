/*
 * Drives an interactive ternary diagram: a WPF user control wraps the plot control triPlot1, feeds
 * it results computed by a CDistillationMap, and keeps the toolbar in step with the plot's state.
 * The host sets DistillationMapObj before the control loads, because the Loaded handler and nearly
 * every handler read it. PlotMap is the main path: it uses the map object's change flags to decide
 * which plotted objects to delete, asks the map to regenerate, replots envelopes, tie lines,
 * azeotropes, boundaries and iso-volatility curves, and then clears those flags. Plot events such
 * as mouse stops and point picks call back into DistillationMapObj.m_IDistillationMap for boiling
 * points, tie lines and curves. Progress is reported through the UpdateStatusBar and InProgress
 * events, which are raised directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using System.Resources;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.Images;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    /// <summary>
    /// Interaction logic for UserTernaryPlot.xaml
    /// </summary>
    public partial class UserTernaryPlot : UserControl
    {
        /// <summary>
        /// Puts the plot in an XY right-angled layout with no grid, then subscribes to every plot
        /// event this control handles. The work that needs DistillationMapObj waits for Loaded,
        /// because that property is not yet set while the constructor runs.
        /// </summary>
        public UserTernaryPlot()
        {
            InitializeComponent();

            this.Loaded += UserTernaryPlot_Loaded;

            //Initializing plot window
            triPlot1.Title = "";
            triPlot1.Coordinates = CoordPair.XY;
            // SetCoordinates comes right after Coordinates is assigned so that the new pair takes
            // effect. PlotMap repeats this pairing after it relabels the axes.
            triPlot1.SetCoordinates();
            triPlot1.PlotType = PlotType.RightAngled;
            triPlot1.Grid = false;

            //Events
            triPlot1.RegionDefined +=  new EventHandler(triPlot1_RegionDefined);
            triPlot1.UpdatePlotTypeToolbar += new EventHandler(triPlot1_UpdatePlotTypeToolbar);
            triPlot1.ZoomFull += new EventHandler(triPlot1_ZoomFull);
            triPlot1.ZoomIn += new EventHandler(triPlot1_ZoomIn);
            triPlot1.MouseStopped += new EventHandler<MouseStoppedEventArgs>(triPlot1_MouseStopped);
            triPlot1.UnpressButton += new EventHandler<UnpressButtonEventArgs>(triPlot1_UnpressButton);
            triPlot1.AddBoilingPoint += new EventHandler<AddBoilingPointEventArgs>(triPlot1_AddBoilingPoint);
            triPlot1.KeyUp += new EventHandler<KeyUpEventArgs>(triPlot1_KeyUp);
            triPlot1.AddTieLine += new EventHandler<AddTieLineArgs>(triPlot1_AddTieLine);
            triPlot1.AddCurve += new EventHandler<AddCurveEventArgs>(triPlot1_AddCurve);
            triPlot1.Relayout += new EventHandler(triPlot1_Relayout);
        }

        /// <summary>
        /// Set once the first Loaded has run. WPF can raise Loaded again, for example when the
        /// control is re-parented, and this flag keeps later raises from overwriting the plot
        /// settings.
        /// </summary>
        private bool _hasLoaded;
        /// <summary>
        /// On the first load, zooms to the full view, enables the curve buttons according to the
        /// plot's AddCurveOption, and copies the conditions held in DistillationMapObj (pressure,
        /// temperature, models and phase count) into the plot's PD_ properties as strings.
        /// </summary>
        void UserTernaryPlot_Loaded(object sender,RoutedEventArgs e)
        {
            if (_hasLoaded)
                return;// after the first time, don't do the following as the user may have changed them after opening the window

            triPlot1.PlotZoomFull();
            // AddCurveOption must therefore be set through this control's setter before the first
            // load, or the curve buttons keep the plot's default.
            tbBtnCurve.IsEnabled = triPlot1.AddCurveOption;
            tbBtnCurveValue.IsEnabled = triPlot1.AddCurveOption;

            triPlot1.PD_PressureValue = DistillationMapObj.m_dbPressure.ToString();
            triPlot1.PD_PressureUnits = DistillationMapObj.m_sPressureUnits;
            triPlot1.PD_ModelName = DistillationMapObj.m_szVLEModel;
            triPlot1.PD_LLEModelName = DistillationMapObj.m_szLLEModel;
            triPlot1.PD_TempValue = DistillationMapObj.m_dbTemp.ToString();
            triPlot1.TempUnits = DistillationMapObj.m_sTempUnits;
            triPlot1.PD_Phases = DistillationMapObj.m_nPhase.ToString();

            _hasLoaded = true;
        }

        /// <summary>
        /// The data source for every calculation and label. Each handler in this control
        /// dereferences it, so it must be assigned before the control is shown or the plot raises
        /// events.
        /// </summary>
        public CDistillationMap DistillationMapObj
        {
            get;
            set;
        }

        /// <summary>
        /// Ends whatever pick mode the plot is in and unchecks the tie-line and curve toggles so
        /// they match the plot's state. The Escape key handler does the same.
        /// </summary>
        public void FinishedAdding()
        {
            triPlot1.FinishedAdding();
            tbBtnTieLine.IsChecked = false;
            tbBtnCurve.IsChecked = false;
        }

        /// <summary>
        /// Enables or disables one toolbar button chosen by name. Only the four names in the switch
        /// have an effect; any other name is ignored without error.
        /// </summary>
        public void SetToolbar(string name, bool status)
        {
            switch (name)
            {
                case "TieLine":
                    tbBtnTieLine.IsEnabled = status;
                    break;
                case "TieLineValue":
                    tbBtnTieLineValue.IsEnabled = status;
                    break;
                case "Marker":
                    tbBtnMarker.IsEnabled = status;
                    break;
                case "MarkerValue":
                    tbBtnMarkerValue.IsEnabled = status;
                    break;
            }
        }

        /// <summary>
        /// Write-only pass-through to the plot. The Loaded handler reads the plot's value back to
        /// decide whether the curve buttons start enabled.
        /// </summary>
        public bool AddCurveOption
        {
            set
            {
                triPlot1.AddCurveOption = value;
            }
        }
        /// <summary>
        /// Repaints the plot without rebuilding anything. FroceRedraw below instead asks the plot
        /// to redraw with false, the same flag PlotMap passes when the mole/mass basis has not
        /// changed.
        /// </summary>
        public void ForceRefresh()
        {
            triPlot1.Refresh();
        }

        public void FroceRedraw()
        {
            triPlot1.Redraw(false);
        }

        /// <summary>
        /// Raised with status text while work is in progress. An empty string clears the status
        /// bar, which is what every exit path sends. Both events are invoked without a null check,
        /// so a host must subscribe to them before calling PlotMap or triggering plot events.
        /// </summary>
        public event EventHandler<UpdateStatusEventArgs> UpdateStatusBar;
        /// <summary>
        /// Raised with true when a tie line or curve calculation starts and with false when it ends
        /// or fails.
        /// </summary>
        public event EventHandler<InPropgressEventArgs> InProgress;

        /// <summary>
        /// Rebuilds the diagram from DistillationMapObj. It returns -1 if map generation fails
        /// (after showing an error), 0 if generation returns 0, and 1 otherwise, including when
        /// nothing has changed and only a refresh is done. Work is chosen from the flags: a first
        /// plot or m_ReCalcEverything clears everything and recalculates all; a plain input change
        /// deletes only the object types whose m_CalcThis and m_ReCalcThis entries are both set.
        /// </summary>
        public int PlotMap()
        {
            // These four flags decide which objects are redrawn after generation. They start false
            // so that an incremental update redraws only what was deleted below.
            bool bReCalculateAzeo = false;
            bool bReCalculateResidueCurves = false;
            bool bReCalculateIsoVolCurves = false;
            bool bReCalculateTieLines = false;

            BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper.ObjID wtObj = null;

            // Any active pick mode is cancelled first, so a user click cannot start a tie line or
            // curve against data that is about to be replaced.
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;

            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            triPlot1.MousePointer(PointerTypes.MsPointer);
            // If none of these conditions holds, the whole block is skipped and the method only
            // refreshes, resets the status and clears the flags at the end.
            if (DistillationMapObj.m_bInputChanged || DistillationMapObj.m_ReCalcEverything || DistillationMapObj.m_PlottedBefore==false)
            {
                if (DistillationMapObj.m_ReCalcEverything || DistillationMapObj.m_PlottedBefore==false)
                {
                    bReCalculateAzeo = true;
                    bReCalculateResidueCurves = true;
                    bReCalculateIsoVolCurves = true;
                    bReCalculateTieLines = true;

                    // A full rebuild empties the plot, so no per-type deletion is needed on this
                    // path. m_ReCalcEverything is cleared at once, which means the test after
                    // generation relies on m_bInputChanged or m_PlottedBefore.
                    triPlot1.Clear();
                    DistillationMapObj.m_ReCalcEverything = false;
                }
                else
                {
                    // Walks the view indices 0 through 8. Only the azeotrope,
                    // distillation-boundary and iso-volatility cases have work here; every other
                    // index falls through the switch untouched.
                    for (int i = 0; i <= 8; i++)
                    {
                        if (DistillationMapObj.m_CalcThis[i] && DistillationMapObj.m_ReCalcThis[i])
                        {
                            switch ((chkView)i)
                            {
                                case chkView.CV_Azeotropes:
                                    // ObjectType returns one plotted object of the given type, or
                                    // one whose Id is -1 when none is left. The loop deletes
                                    // objects one at a time until that sentinel appears, and then
                                    // RemoveFromArray drops the type's stored entries. The same
                                    // pattern repeats for each type below.
                                    do
                                    {
                                        wtObj = triPlot1.ObjectType(ObjType.MarkAzeotrope);
                                        if (wtObj.Id != -1) triPlot1.DeleteItem(wtObj, true);
                                    } while (wtObj.Id != -1);
                                    triPlot1.RemoveFromArray(ObjType.MarkAzeotrope);
                                    do
                                    {
                                        wtObj = triPlot1.ObjectType(ObjType.TextAzeotrope);
                                        if (wtObj.Id != -1) triPlot1.DeleteItem(wtObj, true);
                                    } while (wtObj.Id != -1);
                                    triPlot1.RemoveFromArray(ObjType.TextAzeotrope);
                                    bReCalculateAzeo = true;
                                    break;
                                case chkView.CV_DisBound:
                                    do
                                    {
                                        wtObj = triPlot1.ObjectType(ObjType.CurveDistillBound);
                                        if (wtObj.Id != -1) triPlot1.DeleteItem(wtObj, true);
                                    } while (wtObj.Id != -1);
                                    // The distillation boundary is replotted together with the
                                    // residue-curve data, so removing it sets the residue-curve
                                    // redraw flag rather than a flag of its own.
                                    bReCalculateResidueCurves = true;
                                    break;
                                case chkView.CV_IsovolCurve:
                                    do
                                    {
                                        wtObj = triPlot1.ObjectType(ObjType.CurveIso);
                                        if (wtObj.Id != -1) triPlot1.DeleteItem(wtObj, true);
                                    } while (wtObj.Id != -1);
                                    bReCalculateIsoVolCurves = true;
                                    break;
                            }
                        }
                    }

                    // A pressure change makes every residue and distillation curve, every marker
                    // label and every stored LLE/VLLE tie line and marker stale. All of them are
                    // removed even though their view flags may not be set, and the flag is cleared
                    // so the next call does not remove them again.
                    if (DistillationMapObj.m_PressureChanged)
                    {
                        do
                        {
                            wtObj = triPlot1.ObjectType(ObjType.CurveResidue);
                            if (wtObj.Id != -1) triPlot1.DeleteItem(wtObj, true);
                        } while (wtObj.Id != -1);
                        do
                        {
                            wtObj = triPlot1.ObjectType(ObjType.CurveDistill);
                            if (wtObj.Id != -1) triPlot1.DeleteItem(wtObj, true);
                        } while (wtObj.Id != -1);
                        triPlot1.RemoveAllLabelsFromMarker();
                        triPlot1.RemoveFromArray(ObjType.TieLineLLE);
                        triPlot1.RemoveFromArray(ObjType.TieLineUserLLE);
                        triPlot1.RemoveFromArray(ObjType.TieLineVLLE);
                        triPlot1.RemoveFromArray(ObjType.TieLineUserVLLE);
                        triPlot1.RemoveFromArray(ObjType.MarkVLLE);
                        triPlot1.RemoveFromArray(ObjType.MarkVLLEUser);
                        DistillationMapObj.m_PressureChanged = false;
                    }
                }

                UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(Localization.WpfAzeoAnalysisGUIResources.InitializingPropertyCalculation));

                // Runs the property calculation. Its return value selects the branch below: -1 is
                // a failure, 0 stops quietly, 1 continues and marks the map as plotted. Any other
                // value also continues, but without changing those flags.
                int iRetVal=DistillationMapObj.GenerateTernaryMap();

                if (iRetVal == -1)
                {
                    // Both early exits restore the arrow cursor, clear the status and end the busy
                    // state, because the normal clean-up at the end of the method is skipped.
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                    UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
                    InProgress.Invoke(this, new InPropgressEventArgs(false));
                    AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.TernaryMapGenerationFailed);
                    return -1;
                }
                else if (iRetVal == 0)
                {
                    this.Cursor = System.Windows.Input.Cursors.Arrow;
                    UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
                    InProgress.Invoke(this, new InPropgressEventArgs(false));
                    return 0;

                }
                else if (iRetVal == 1)
                {
                    // This marks the first successful plot and forces the axis labels to be reset.
                    // Example: on the first call m_PlottedBefore is false, so it becomes true
                    // here, and the next call with unchanged input skips the whole rebuild.
                    if (DistillationMapObj.m_bInputChanged || DistillationMapObj.m_ReCalcEverything || DistillationMapObj.m_PlottedBefore == false)
                    {
                        DistillationMapObj.m_PlottedBefore = true;
                        bReCalculateTieLines = true;
                    }
                }

                this.Cursor = System.Windows.Input.Cursors.Wait;

                // The plot's temperature units or mole/mass basis may lag behind the map's display
                // settings. Redraw is given true only when the basis itself changed, so existing
                // objects are rescaled only in that case.
                if ((triPlot1.TempUnits.Equals(DistillationMapObj.m_sDisplayTempUnits) == false) || (triPlot1.BasisType != DistillationMapObj.m_nBasis))
                {
                    triPlot1.TempUnits = DistillationMapObj.m_sDisplayTempUnits;
                    bool bChangedMoleMass=false;
                    if (triPlot1.BasisType != DistillationMapObj.m_nBasis)
                    {
                        triPlot1.BasisType = DistillationMapObj.m_nBasis;
                        bChangedMoleMass = true;
                    }
                    triPlot1.Redraw(bChangedMoleMass);
                }

                if (bReCalculateTieLines)
                {
                    // The axis labels come from the first three pure-component names, in the same
                    // order used for the pure temperatures and weights below.
                    triPlot1.LabelX = DistillationMapObj.m_vPureCompNames[0];
                    triPlot1.LabelY1 = DistillationMapObj.m_vPureCompNames[1];
                    triPlot1.LabelY2 = DistillationMapObj.m_vPureCompNames[2];
                    triPlot1.Coordinates = CoordPair.XY;
                }

                triPlot1.SetPureTemperatures(DistillationMapObj.m_vPureTemps[0], DistillationMapObj.m_vPureTemps[1],
                                             DistillationMapObj.m_vPureTemps[2], (int)triPlot1.Coordinates);

                triPlot1.SetCoordinates();
                triPlot1.Refresh();

                // Despite its name, this array is filled from GetMoleWt for each of the three
                // components.
                double[] vPureCompTemps = new double[3];
                for (int i = 0; i < 3; i++)
                {
                    vPureCompTemps[i] = DistillationMapObj.GetMoleWt(DistillationMapObj.m_vPureCompNames[i]);
                }

                // The map and the plot each get their own clone, so changing one array later does
                // not change the other.
                DistillationMapObj.m_vPureMole = (double[])vPureCompTemps.Clone();
                triPlot1.Mol_Wt = (double[])vPureCompTemps.Clone();

                double dbTemp;

                // Tieline lle first so the display clears off vle lines
                if (DistillationMapObj.m_CalcThis[(int)chkView.CV_TieLineLLE])
                {
                    // The LLE envelope is recalculated only when it is enabled and still marked
                    // for recalculation. The old envelope, LLE tie lines, VLLE markers and all
                    // user-added tie lines are removed first so they cannot outlive the new
                    // envelope.
                    if (DistillationMapObj.m_ReCalcThis[(int)chkView.CV_TieLineLLE])
                    {

                        wtObj = triPlot1.ObjectType(ObjType.EnvLLE);
                        if (wtObj.Id != -1) triPlot1.DeleteItem(wtObj, true);
                        triPlot1.RemoveFromArray(ObjType.TieLineLLE);
                        triPlot1.RemoveFromArray(ObjType.MarkVLLE);
                        triPlot1.RemoveFromArray(ObjType.TieLineUserLLE);
                        triPlot1.RemoveFromArray(ObjType.TieLineUserVLLE);
                        triPlot1.RemoveFromArray(ObjType.MarkVLLEUser);

                        triPlot1.DisplayItem(true, ObjType.EnvLLE);

                        UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(Localization.WpfAzeoAnalysisGUIResources.CalculatingEnvelope));

                        // KTemp converts the map's temperature into the units the engine expects,
                        // and a negative result is rejected before the engine is called. Only the
                        // pressure and the temperature are pushed into m_IDistillationMap before
                        // ComputeEnvelopeLLE.
                        dbTemp = AzeoGUIGlobals.KTemp(DistillationMapObj.m_dbTemp, DistillationMapObj.m_sTempUnits);
                        if (dbTemp < 0)
                        {
                            AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.LLETempInvalid);
                        }
                        else
                        {
                            DistillationMapObj.m_IDistillationMap.Temperature = AzeoGUIGlobals.KTemp(DistillationMapObj.m_dbTemp, DistillationMapObj.m_sTempUnits);
                            DistillationMapObj.m_IDistillationMap.Pressure = AzeoGUIGlobals.KPressure(DistillationMapObj.m_dbPressure, DistillationMapObj.m_sPressureUnits);
                            // The envelope and the tie lines run in separate try blocks so that a
                            // failed envelope skips the tie lines. The recalculation flag is
                            // cleared only when both succeed, so a failed step is tried again on
                            // the next PlotMap.
                            bool bLLESucceeded = true;
                            try
                            {
                                DistillationMapObj.m_IDistillationMap.ComputeEnvelopeLLE();

                                object EnvelopeData;
                                DistillationMapObj.m_IDistillationMap.GetCurveLLE(out EnvelopeData);
                                triPlot1.PlotEvenlope(EnvelopeData, ObjType.EnvLLE);
                            }
                            catch (Exception)
                            {
                                AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.CalculateLLEEvelopeFailed);
                                bLLESucceeded = false;
                            }
                            if (bLLESucceeded)
                            {
                                try
                                {
                                    object tieLineEnvelopeData;
                                    DistillationMapObj.m_IDistillationMap.GetTielinesLLE(out tieLineEnvelopeData);
                                    triPlot1.PlotTieLine(tieLineEnvelopeData, ObjType.TieLineLLE, null);
                                }
                                catch (Exception)
                                {
                                    AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.CalculateLLETieLinesFailed);
                                    bLLESucceeded = false;
                                }
                            }
                            if (bLLESucceeded)
                            {
                                triPlot1.Redraw(false);
                                DistillationMapObj.m_ReCalcThis[(int)chkView.CV_TieLineLLE] = false;
                            }
                        }
                    }
                }
                else
                {
                    // While the LLE view is off its flag is held at true, so switching the view on
                    // later forces a fresh calculation instead of reusing stale data.
                    DistillationMapObj.m_ReCalcThis[(int)chkView.CV_TieLineLLE] = true;
                }

                if (DistillationMapObj.m_CalcThis[(int)chkView.CV_TieLine])
                {
                    if (DistillationMapObj.m_ReCalcThis[(int)chkView.CV_TieLine])
                    {

                        wtObj = triPlot1.ObjectType(ObjType.EnvVLLE);
                        if (wtObj.Id != -1) triPlot1.DeleteItem(wtObj, true);
                        triPlot1.RemoveFromArray(ObjType.TieLineVLLE);
                        triPlot1.RemoveFromArray(ObjType.MarkVLLE);
                        triPlot1.RemoveFromArray(ObjType.TieLineUserLLE);
                        triPlot1.RemoveFromArray(ObjType.TieLineUserVLLE);
                        triPlot1.RemoveFromArray(ObjType.MarkVLLEUser);

                        triPlot1.DisplayItem(true, ObjType.EnvVLLE);

                        UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(Localization.WpfAzeoAnalysisGUIResources.CalculatingEnvelope));

                        // For VLLE only the pressure is set. GetCurveVLLE also returns a
                        // temperature, which is stored in m_dbPlaitTemp on the map.
                        DistillationMapObj.m_IDistillationMap.Pressure = AzeoGUIGlobals.KPressure(DistillationMapObj.m_dbPressure, DistillationMapObj.m_sPressureUnits);
                        bool bVLLESucceeded = true;
                        try
                        {
                            object EnvelopeData;
                            double dbTemp1 = 0.0;
                            DistillationMapObj.m_IDistillationMap.ComputeEnvelopeVLLE();
                            DistillationMapObj.m_IDistillationMap.GetCurveVLLE(out EnvelopeData, out dbTemp1);
                            DistillationMapObj.m_dbPlaitTemp = dbTemp1;
                            triPlot1.PlotEvenlope(EnvelopeData, ObjType.EnvVLLE);
                        }
                        catch (Exception)
                        {
                            AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.CalculateVLLEEvenlopeFailed);
                            bVLLESucceeded = false;
                        }

                        if (bVLLESucceeded)
                        {
                            try
                            {
                                object tieLineEnvelopeData;
                                object tieLineTempData;
                                // The VLLE tie lines carry a third data set, which is passed to
                                // PlotTieLine as its last argument; the LLE path passes null
                                // there. The flag is cleared only when plotting succeeds.
                                DistillationMapObj.m_IDistillationMap.GetTielinesVLLE(out tieLineEnvelopeData, out tieLineTempData);
                                triPlot1.PlotTieLine(tieLineEnvelopeData, ObjType.TieLineVLLE, tieLineTempData);
                                triPlot1.Redraw(false);
                                DistillationMapObj.m_ReCalcThis[(int)chkView.CV_TieLine] = false;
                            }
                            catch (Exception)
                            {
                                AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.CalculateVLLETeLinesFailed);
                            }
                        }
                    }
                }
                else
                {
                    DistillationMapObj.m_ReCalcThis[(int)chkView.CV_TieLine] = true;
                }

                // Walks view indices 0 through 10, but only the three cases below draw anything.
                // Each one draws only when its recalculation flag was set earlier in this call, so
                // objects that were not deleted are not duplicated.
                for (int i = 0; i <= 10; i++)
                {
                    if (DistillationMapObj.m_CalcThis[i])
                    {
                        switch ((chkView)i)
                        {
                            case chkView.CV_Azeotropes:
                                // Azeotropes are plotted only if the map found at least one.
                                // m_nAzeotropes is passed along with the arrays as the count of
                                // entries to use.
                                if (bReCalculateAzeo && DistillationMapObj.m_nAzeotropes > 0)
                                {
                                    triPlot1.PlotAzeotropes(DistillationMapObj.m_vAzeotropes, DistillationMapObj.m_nAzeotropes, DistillationMapObj.m_vAzeoTemps);
                                }
                                break;
                            case chkView.CV_DisBound:
                                // The boundary is drawn only when residue curves are enabled as
                                // well, since the boundary case is driven by the residue-curve
                                // flag.
                                if (DistillationMapObj.m_CalcThis[(int)chkView.CV_ResCurve])
                                {
                                    if (bReCalculateResidueCurves)
                                    {
                                        triPlot1.PlotDistillationBoundary(DistillationMapObj.m_vCurve, DistillationMapObj.m_vCurveDir);
                                    }
                                }
                                break;
                            case chkView.CV_IsovolCurve:
                                if (bReCalculateIsoVolCurves && DistillationMapObj.m_nIsoCurvePoints > 0)
                                {
                                    triPlot1.PlotIsoCurve(DistillationMapObj.m_vIsoCurve);
                                }
                                break;
                        }
                    }
                }

                UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(Localization.WpfAzeoAnalysisGUIResources.UpdatingPlot));

                // The unit and basis check is repeated after plotting, in case the map's display
                // settings differ from what the objects were just drawn with. Here Redraw is
                // always called with false.
                if ((triPlot1.TempUnits.Equals(DistillationMapObj.m_sDisplayTempUnits) == false) || (triPlot1.BasisType != DistillationMapObj.m_nBasis))
                {
                    triPlot1.TempUnits = DistillationMapObj.m_sDisplayTempUnits;
                    triPlot1.BasisType = DistillationMapObj.m_nBasis;
                    triPlot1.Redraw(false);
                }
            }

            triPlot1.Refresh();

            this.Cursor = System.Windows.Input.Cursors.Arrow;
            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
            InProgress.Invoke(this, new InPropgressEventArgs(false));
            // Every path that reaches this point clears these flags, so the next call rebuilds
            // only if new changes set them again.
            DistillationMapObj.m_ReCalcEnvelope = false;
            DistillationMapObj.m_ReCalcTernary = false;
            DistillationMapObj.m_ReCalcEverything = false;
            DistillationMapObj.m_PressureChanged = false;
            return 1;
        }

        /// <summary>
        /// Shows or hides one object type. Residue and distillation curves also control the curve
        /// buttons: hiding them unchecks the curve toggle and returns the plot to normal pointer
        /// mode, so no curve can be added while they are hidden.
        /// </summary>
        public void DisplayItem(bool state, ObjType what)
        {
            if ((what==ObjType.CurveResidue) || (what == ObjType.CurveDistill))
            {
                tbBtnCurve.IsEnabled = state;
                tbBtnCurveValue.IsEnabled = state;
                if (state == false)
                {
                    tbBtnCurve.IsChecked = false;
                    triPlot1.UserMode = DoingWhat.DW_BeingNormal;
                    triPlot1.MousePointer(PointerTypes.MsPointer);
                }
            }
            triPlot1.DisplayItem(state, what);
            triPlot1.Refresh();
        }

        /// <summary>
        /// The plot raises this after the user selects a zoom region, which enables Zoom In.
        /// </summary>
        void triPlot1_RegionDefined(object sender, EventArgs e)
        {
            tbBtnZoomIn.IsEnabled = true;
        }

        /// <summary>
        /// Keeps the plot-type button image in step with the current type. Equilateral shows the
        /// triright icon and RightAngled shows the 3d icon, the same pairing tbBtnChangePlot_Click
        /// sets.
        /// </summary>
        void triPlot1_UpdatePlotTypeToolbar(object sender, EventArgs e)
        {
            switch (triPlot1.PlotType)
            {
                case PlotType.Equilateral:
                    tbBtnChangePlotImage.Source = ImageResources.GetImageSource("triright.ico");
                    break;
                case PlotType.RightAngled:
                    tbBtnChangePlotImage.Source = ImageResources.GetImageSource("3d.ico");
                    break;
            }
        }


        /// <summary>
        /// After a zoom in, further zoom-in needs a new region, while zoom-out and full view become
        /// possible.
        /// </summary>
        void triPlot1_ZoomIn(object sender, EventArgs e)
        {
            tbBtnZoomIn.IsEnabled = false;
            tbBtnZoomOut.IsEnabled = true;
            tbBtnZoomFull.IsEnabled = true;
        }

        /// <summary>
        /// At full extent no zoom button applies until a new region is defined.
        /// </summary>
        void triPlot1_ZoomFull(object sender, EventArgs e)
        {
            tbBtnZoomIn.IsEnabled = false;
            tbBtnZoomOut.IsEnabled = false;
            tbBtnZoomFull.IsEnabled = false;
        }

        /// <summary>
        /// Shows the boiling temperature under a resting mouse. The third fraction is derived so
        /// that the three sum to one: X 0.2 and Y 0.5 give 0.3.
        /// </summary>
        void triPlot1_MouseStopped(object sender, MouseStoppedEventArgs e)
        {
            double[] vXYZ = {e.X,e.Y,1.0 - e.X - e.Y};
            
            try
            {
                double dbTemp;
                DistillationMapObj.m_IDistillationMap.GetBoilingPoint(vXYZ, out dbTemp);
                // CTemp converts the engine's result into the plot's current temperature units for
                // display.
                triPlot1.ShowBalloon(AzeoGUIGlobals.CTemp(dbTemp, triPlot1.TempUnits,true));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The plot asks for one toggle to be released when it ends a pick mode itself. Unknown
        /// button names are ignored.
        /// </summary>
        void triPlot1_UnpressButton(object sender, UnpressButtonEventArgs e)
        {
            switch (e.Button)
            {
                case "TieLine":
                    tbBtnTieLine.IsChecked = false;
                    break;
                case "Marker":
                    tbBtnMarker.IsChecked = false;
                    break;
                case "DrawLine":
                    tbBtnDrawLine.IsChecked = false;
                    break;
            } 
        }

        // Add boiling point
        void triPlot1_AddBoilingPoint(object sender, AddBoilingPointEventArgs e)
        {
            double[] vXYZ = {e.X,e.Y,1.0 - e.X - e.Y};

            try
            {
                double dbTemp;
                DistillationMapObj.m_IDistillationMap.GetBoilingPoint(vXYZ, out dbTemp);
                triPlot1.MarkerText(AzeoGUIGlobals.CTemp(dbTemp, triPlot1.TempUnits,true));
            }
            catch (Exception)
            {
            }
            InProgress.Invoke(this, new InPropgressEventArgs(false));
        }

        // escape key
        void triPlot1_KeyUp(object sender, KeyUpEventArgs e)
        {
            // The same reset as FinishedAdding, run from the keyboard.
            if (e.KeyCode == 27)
            {
                triPlot1.FinishedAdding();
                tbBtnCurve.IsChecked = false;
                tbBtnTieLine.IsChecked = false;
            }
        }

        //Add the tie line
        void triPlot1_AddTieLine(object sender, AddTieLineArgs e)
        {
            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(Localization.WpfAzeoAnalysisGUIResources.CalculatingTieLine));
            InProgress.Invoke(this, new InPropgressEventArgs(true));

            double[] vXYZ = {e.X,e.Y,1.0 - e.X - e.Y};
            // With neither tie-line view enabled nothing is calculated, but the plot is still
            // refreshed and the status reset below.
            if (DistillationMapObj.m_CalcThis[(int)chkView.CV_TieLine] || DistillationMapObj.m_CalcThis[(int)chkView.CV_TieLineLLE])
            {
                try
                {
                    object vX = null;
                    object vY = null;
                    object vZ = null;

                    if (DistillationMapObj.m_CalcThis[(int)chkView.CV_TieLine])
                    {
                        DistillationMapObj.m_IDistillationMap.GetNewTieLineVLLE(vXYZ, out vX, out vY, out vZ);
                    }
                    else if (DistillationMapObj.m_CalcThis[(int)chkView.CV_TieLineLLE])
                    {
                        DistillationMapObj.m_IDistillationMap.GetNewTieLineLLE(vXYZ, out vX, out vY);
                    }

                    // The engine returns untyped objects, which are cast to double arrays. In the
                    // LLE path vZ stays null and vZt is used only in the VLLE branch. A failed
                    // cast or lookup lands in the catch below.
                    double[] vXt = vX as double[];
                    double[] vYt = vY as double[];
                    double[] vZt = vZ as double[];

                    // A first X value of -999 makes the code cancel the add mode, uncheck the
                    // tie-line toggle and show a warning box instead of plotting anything.
                    if (vXt[0] == -999)
                    {
                        triPlot1.FinishedAdding();
                        tbBtnTieLine.IsChecked = false;
                        BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(Window.GetWindow(this), Localization.WpfAzeoAnalysisGUIResources.MixtureMiscible,
                                                                            Localization.WpfAzeoAnalysisGUIResources.Mixture_Miscible_Title,
                                                                            BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK,
                                                                            BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.Warning,
                                                                            false, 1, "tormedor.chm", -1);
                    }
                    else
                    {
                        // Row 0 holds the three fractions of the first end and row 1 those of the
                        // second. Example: vXt {0.1, 0.7, 0.2} and vYt {0.8, 0.1, 0.1} become the
                        // two ends of the line.
                        double[,] pd = new double[2, 3];

                        for (int i = 0; i < 3; i++)
                        {
                            pd[0, i] = vXt[i];
                        }

                        for (int i = 0; i < 3; i++)
                        {
                            pd[1, i] = vYt[i];
                        }

                        if (DistillationMapObj.m_CalcThis[(int)chkView.CV_TieLine])
                        {
                            // For VLLE the third point goes into its own one-row array, which
                            // PlotTieLine takes as its extra data.
                            double[,] pdVapor = new double[1, 3];

                            for (int i = 0; i < 3; i++)
                            {
                                pdVapor[0, i] = vZt[i];
                            }

                            triPlot1.PlotTieLine(pd, ObjType.TieLineUserVLLE, pdVapor);
                        }
                        else
                        { 
                            triPlot1.PlotTieLine(pd, ObjType.TieLineUserLLE, null);
                        }
                    }
                }
                catch (Exception)
                {
                    AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.GetNewLineFailed);
                }
            }

            triPlot1.Refresh();
            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
            InProgress.Invoke(this, new InPropgressEventArgs(false));
        }

        /// <summary>
        /// Adds a residue curve or a distillation curve starting at the picked point. Here all
        /// three fractions come from the event rather than being derived.
        /// </summary>
        void triPlot1_AddCurve(object sender, AddCurveEventArgs e)
        {
            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(Localization.WpfAzeoAnalysisGUIResources.CalculatingCurve));
            InProgress.Invoke(this, new InPropgressEventArgs(true));

            double[] vXYZ = {e.X,e.Y,e.Z};

            int nSteps = 0;
            object vCurve = null;
            ObjType eCT = ObjType.None;

            // A CurveType of 0 selects a residue curve and any other value selects a distillation
            // curve. The chosen type is recorded so the plot can show and hide the curve with its
            // group.
            if ((int)DistillationMapObj.CurveType == 0)
            {
                try
                {
                    DistillationMapObj.m_IDistillationMap.GetResidueCurve(vXYZ, out nSteps, out vCurve);
                    eCT = ObjType.CurveResidue;
                }
                catch (Exception)
                {
                    // On failure the status and busy state are reset before returning, because the
                    // shared clean-up at the end of the method is skipped.
                    AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.GetResidueCurveFailed);
                    UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
                    InProgress.Invoke(this, new InPropgressEventArgs(false));
                    return;
                }
            }
            else
            {
                try
                {
                    DistillationMapObj.m_IDistillationMap.GetDistillationCurve(vXYZ, out nSteps, out vCurve);
                    eCT = ObjType.CurveDistill;
                }
                catch (Exception)
                {
                    AzeoGUIGlobals.ErrorBomb(Localization.WpfAzeoAnalysisGUIResources.GetDisitillationCurveFailed);
                    UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
                    InProgress.Invoke(this, new InPropgressEventArgs(false));
                    return;
                }
            }

            // The engine's curve is cast to a two-dimensional array, and nSteps tells the plot how
            // many of its points to use.
            triPlot1.PlotCurve((double[,])vCurve, eCT, nSteps);

            triPlot1.Refresh();

            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
            InProgress.Invoke(this, new InPropgressEventArgs(false));
        }

        /// <summary>
        /// Moves the single plot toolbar to the tray that matches the plot's ToolBarPos. All three
        /// trays are cleared first, so the toolbar is never in two trays; a value not in the switch
        /// leaves it in none.
        /// </summary>
        void triPlot1_Relayout(object sender, EventArgs e)
        {
            topToolbarTray.ToolBars.Clear();
            bottomToolbarTray.ToolBars.Clear();
            rightToolbarTray.ToolBars.Clear();

            switch (triPlot1.ToolBarPos)
            {
                case ToolBarPosition.Right:
                    rightToolbarTray.ToolBars.Add(toolbarPlot);
                    break;
                case ToolBarPosition.Top:
                    topToolbarTray.ToolBars.Add(toolbarPlot);
                    break;
                case ToolBarPosition.Bottom:
                    bottomToolbarTray.ToolBars.Add(toolbarPlot);
                    break;
            }

        }

        /// <summary>
        /// Each tool button first returns the plot to normal mode and unchecks the other toggles,
        /// so only one pick mode is active at a time. For the toggle buttons, the checked state
        /// after the click decides whether to start or stop.
        /// </summary>
        private void tbBtnTieLine_Click(object sender, RoutedEventArgs e)
        {
            //Reset if another is asking for next point
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            // IsChecked is a nullable bool, so a null value counts as unchecked and stops the
            // mode.
            if (tbBtnTieLine.IsChecked.HasValue && tbBtnTieLine.IsChecked.Value) 
            {
                //Start
                triPlot1.TieLineAdd_Start(true);
            }
            else 
            {
                //Stop
                triPlot1.FinishedAdding();
            }
        }

        /// <summary>
        /// The value-entry variants start their own mode and uncheck every toggle, since they have
        /// no toggle state of their own.
        /// </summary>
        private void tbBtnTieLineValue_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;
            triPlot1.TielineAddValue_Start();
        }

        private void tbBtnCurve_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            // Checked starts curve picking; unchecking ends it through FinishedAdding.
            if (tbBtnCurve.IsChecked.HasValue && tbBtnCurve.IsChecked.Value)
            {
                // Start
                triPlot1.CurveAdd_Start(true);
            }
            else
            {
                // Stop
                triPlot1.FinishedAdding();
            }
        }

        /// <summary>
        /// Starts curve entry by value after clearing every toggle, including the curve toggle
        /// itself.
        /// </summary>
        private void tbBtnCurveValue_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            triPlot1.CurveAddValue_Start();
        }

        private void tbBtnMarker_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            // Checked starts marker placement; unchecking ends it through FinishedAdding.
            if (tbBtnMarker.IsChecked.HasValue && tbBtnMarker.IsChecked.Value)
            {
                // Start
                triPlot1.MarkerAdd_Start();
            }
            else
            {
                // Stop
                triPlot1.FinishedAdding();
            }
        }

        /// <summary>
        /// Starts marker entry by value after clearing every toggle, including the marker toggle
        /// itself.
        /// </summary>
        private void tbBtnMarkerValue_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            triPlot1.MarkerAddValue_Start();
        }

        private void tbBtnDrawLine_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;


            // Checked starts line drawing; unchecking ends it through FinishedAdding.
            if (tbBtnDrawLine.IsChecked.HasValue && tbBtnDrawLine.IsChecked.Value)
            {
                // Start
                triPlot1.DrawLine_Start();
            }
            else
            {
                // Stop
                triPlot1.FinishedAdding();
            }
        }

        /// <summary>
        /// Copies the current conditions into the plot's PD_ properties right before printing, so
        /// the printout shows values that may have changed since the control loaded.
        /// </summary>
        private void tbBtnPrint_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            triPlot1.PD_PressureValue = DistillationMapObj.m_dbPressure.ToString();
            triPlot1.PD_PressureUnits = DistillationMapObj.m_sPressureUnits;
            triPlot1.PD_ModelName = DistillationMapObj.m_szVLEModel;
            triPlot1.PD_LLEModelName = DistillationMapObj.m_szLLEModel;
            triPlot1.PD_TempValue = DistillationMapObj.m_dbTemp.ToString();
            triPlot1.PD_TempUnits = DistillationMapObj.m_sTempUnits;
            triPlot1.PD_Phases = DistillationMapObj.m_nPhase.ToString();

            triPlot1.PrintPlot();
        }

        /// <summary>
        /// Delegates to the plot's Copy with no mode reset.
        /// </summary>
        private void tbBtnCopy_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.Copy();
        }

        /// <summary>
        /// The image is set for the type the plot is about to switch to, before SwapPlotType runs,
        /// matching what the plot-type toolbar event shows for that type.
        /// </summary>
        private void tbBtnChangePlot_Click(object sender, RoutedEventArgs e)
        {
            if (triPlot1.PlotType == PlotType.RightAngled)
            {
                tbBtnChangePlotImage.Source = ImageResources.GetImageSource("triright.ico");
            }
            else
            {
                tbBtnChangePlotImage.Source = ImageResources.GetImageSource("3d.ico");
            }
            triPlot1.SwapPlotType();
        }


        /// <summary>
        /// Rotate and flip are passed straight to the plot and leave any active pick mode as it is.
        /// </summary>
        private void tbBtnRotate_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.RotatePoints();
        }

        private void tbBtnFlip_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.FlipPoints();
        }

        /// <summary>
        /// Zooms into the region chosen earlier. The button is enabled only after RegionDefined,
        /// and the ZoomIn event then updates the other buttons.
        /// </summary>
        private void tbBtnZoomIn_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            triPlot1.ZoomInRegion();
            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(Localization.WpfAzeoAnalysisGUIResources.ZoomedIn));
        }

        private void tbBtnZoomOut_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            triPlot1.ZoomOutRegion();
            // A ZoomCount of 1 is treated as the full view, so zoom-out and full are disabled and
            // the zoom status text is cleared.
            if (triPlot1.ZoomCount == 1)
            {
                tbBtnZoomOut.IsEnabled = false;
                tbBtnZoomFull.IsEnabled = false;
                UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
            }

        }

        /// <summary>
        /// Returns straight to the full view. Zoom In stays as it was until a new region is
        /// defined.
        /// </summary>
        private void tbBtnZoomFull_Click(object sender, RoutedEventArgs e)
        {
            triPlot1.UserMode = DoingWhat.DW_BeingNormal;
            tbBtnCurve.IsChecked = false;
            tbBtnTieLine.IsChecked = false;
            tbBtnMarker.IsChecked = false;
            tbBtnDrawLine.IsChecked = false;

            triPlot1.PlotZoomFull();
            tbBtnZoomOut.IsEnabled = false;
            tbBtnZoomFull.IsEnabled = false;
            UpdateStatusBar.Invoke(this, new UpdateStatusEventArgs(""));
        }

        private void tbBtnGridToggle_Click(object sender, RoutedEventArgs e)
        {
            // The checked state of the grid toggle is cast straight to the plot's grid setting.
            triPlot1.Grid = (bool)tbBtnGridToggle.IsChecked;
        }

    }
}
