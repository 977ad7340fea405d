/*
 * Handles the events of a ternary plot control and draws a separation's result streams and curves
 * onto it. On pointer moves, the control's coordinate text is parsed into numbers that feed a
 * coordinate read-out, and the last pointer position is stored in _plotArea. Key releases delete
 * the selected plot object, together with the object paired with it. The Plot_ helpers read
 * _objResultData and _objConsep and add markers, labels and curves to _plotArea. Each one builds
 * an object in the same order: create it, give it a type with InitObj, set its points, call
 * AddObj, then CollectionAddObj. Clear_plot uses the _objLogic.DelCase flags to choose which
 * object types to remove before a redraw.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using System.Reflection;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;
using BelneLia.WpfControls.Engineering;

using BelneLia.CydaRa;

using System.Windows.Forms.Integration;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Infrastructure;
using System.Windows.Forms;


namespace BelneLia.LanroVex.MMForms.PlotForms
{
    public partial class MMConSep_TernaryPlot_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Runs on every pointer move. It updates a rubber-band line while a line is being drawn,
        /// parses the pointer's composition, refreshes the coordinate read-out when it is on, and
        /// records the position for later clicks.
        /// </summary>
        private void _plot_PointerLocation(object sender, AxPFSPlotLib._DPfsplotEvents_PointerLocationEvent e)
        {
            // While the plot waits for a line's end point, the line is redrawn from the stored
            // start to the current pointer pixel, so it follows the mouse.
            if (_plotArea.UserMode == DataHelper.DoingWhat.DW_DrawingLineEnd)
            {
                _plot.DragLine(MTriGlobals.LineStart.X, MTriGlobals.LineStart.Y, e.ix, e.iy, -1);
            }

            // The control reports the three coordinates as separate lines of one string. There
            // must be at least three lines, and each must be at least two characters long, or the
            // Substring or parse below throws.
            string[] vCoords = e.coordinate.Split('\n');
            for (int i = 0; i < vCoords.Length; i++)
            {
                // Drops each line's two-character prefix and swaps "." for the system decimal
                // symbol. The CurrentCulture parse below then reads, for example, "0.250" as 0,250
                // on a comma-decimal system.
                vCoords[i] = vCoords[i].Substring(2, vCoords[i].Length - 2).Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol());
            }

            float fpX = float.Parse(vCoords[0], NumberStyles.Float, CultureInfo.CurrentCulture);
            float fpY = float.Parse(vCoords[1], NumberStyles.Float, CultureInfo.CurrentCulture);
            float fpZ = float.Parse(vCoords[2], NumberStyles.Float, CultureInfo.CurrentCulture);
            // A CoDisplay value of 1 turns on the basis, component-name and coordinate read-out
            // elements. Any other value hides them.
            if (_plotArea.CoDisplay == 1)
            {
                PlotView.lBasis.Visibility = Visibility.Visible;
                PlotView.ComponentNames.Visibility = Visibility.Visible;
                PlotView.codisp.Visibility = Visibility.Visible;
                

                // Values are formatted to three decimals, one per line, so 0.25 shows as "0.250".
                String strCoords = fpX.ToString("#0.000") + Environment.NewLine + fpY.ToString("#0.000") + Environment.NewLine + fpZ.ToString("#0.000");
                base.ResolveUpdateParameter("p_codisp", strCoords);

            }
            else
            {
                PlotView.lBasis.Visibility = Visibility.Hidden;
                PlotView.ComponentNames.Visibility = Visibility.Hidden;
                PlotView.codisp.Visibility = Visibility.Hidden;
            }

            _plotArea.LastPX = fpX;
            _plotArea.LastPY = fpY;
            // Z is stored as the complement of the parsed X and Y rather than as the parsed third
            // value. With X 0.2 and Y 0.3, LastPZ is 0.5.
            _plotArea.LastPZ = 1.0f - fpY - fpX;
            _plotArea.LastMX = e.ix;
            _plotArea.LastMY = e.iy;
        }

        /// <summary>
        /// The delete keys remove the object in _plotArea.LastID. Objects that come in pairs are
        /// removed together, and some generated text types cannot be deleted at all.
        /// </summary>
        private void _plot_KeyUpEvent(object sender, AxPFSPlotLib._DPfsplotEvents_KeyUpEvent e)
        {
            // handles key stuff for deleting text
            IPlotobj pObj = null;

            if (e.keyCode == 46 || e.keyCode == 8) // right and left deletes
            {
                // Nothing is deleted unless there is a current selection with a positive object
                // ID.
                if (_plotArea.LastID != null && _plotArea.LastID.iObjID > 0)
                {
                    if (_plotArea.LastID.eObjType == ObjType.TextTemperature || _plotArea.LastID.eObjType == ObjType.TextFeed ||
                        _plotArea.LastID.eObjType == ObjType.TextMBProd || _plotArea.LastID.eObjType == ObjType.YTopLabel)
                    {
                        return;  // Can't delete these text types
                    }

                    // A VLLE tie line is removed together with the object whose ID is one higher.
                    // This depends on the paired object having been added right after it.
                    if (_plotArea.LastID.eObjType == ObjType.TieLineVLLE || _plotArea.LastID.eObjType == ObjType.TieLineUserVLLE) // Is type a tieline?
                    {
                        pObj = _plotArea.LastID;
                        _plotArea.CollectionRemoveObj(pObj);
                        pObj = _plotArea.FindObjByID(pObj.iObjID + 1);
                        _plotArea.CollectionRemoveObj(pObj);
                        _plotArea.Highlight = false;
                        pObj = null;
                    }
                    else if (_plotArea.LastID.eObjType == ObjType.MarkVLLE || _plotArea.LastID.eObjType == ObjType.MarkVLLEUser) // Is type a vlle marker?
                    {
                        pObj = _plotArea.LastID;
                        _plotArea.CollectionRemoveObj(pObj);
                        pObj = _plotArea.FindObjByID(pObj.iObjID - 1);
                        _plotArea.CollectionRemoveObj(pObj);
                        _plotArea.Highlight = false;
                        pObj = null;
                    }
                    else if (_plotArea.LastID.eObjType == ObjType.MarkUserPoint)
                    {
                        // The marker's attached label is detached first, so no label is left
                        // behind without its marker.
                        RemoveLabelFromMarker(_plotArea.LastID);
                        _plotArea.CollectionRemoveObj(_plotArea.LastID);
                    }
                    else if (_plotArea.LastID.eObjType == ObjType.TextUser)
                    {
                        // Deleting a user text goes through its parent marker, found by the
                        // label's ID. RemoveLabelFromMarker then handles the label, and the marker
                        // itself is not removed here.
                        int Id = _plotArea.LastID.iObjID;
                        RemoveLabelFromMarker(_plotArea.FindLabelsParent(Id));
                    }
                    else
                    {
                        _plotArea.CollectionRemoveObj(_plotArea.LastID);
                    }
                    // The selection is cleared and the plot redrawn, so a second key press cannot
                    // act on an object that has already been removed.
                    _plotArea.LastID = null;
                    _plotArea.Refresh();
                }
            }
            // Key code 27 ends the current adding mode through FinishedAdding.
            if (e.keyCode == 27)
            {
                FinishedAdding();
            }
        }

        private void _plot_PointerExit(object sender, EventArgs e)
        {
            // When the pointer leaves the plot, the read-out shows three placeholder lines,
            // matching the three-line layout written in _plot_PointerLocation.
            String fpCoordsDis = "-.--" + Environment.NewLine + "-.--" + Environment.NewLine + "-.--";
            base.ResolveUpdateParameter("p_codisp", fpCoordsDis);
        }
        private void _plot_Scrolled(object sender, AxPFSPlotLib._DPfsplotEvents_ScrolledEvent e)
        {
            _plotArea.Refresh();
        }
        
        /// <summary>
        /// Builds a WPF pack URI for an image resource in this class's assembly, under the Images
        /// folder, and loads it as a BitmapImage.
        /// </summary>
        private BitmapImage GetImage(String imageName)
        {
            StringBuilder imageNameBuilder = new StringBuilder();
            imageNameBuilder.Append("pack://application:,,,/");
            imageNameBuilder.Append(typeof(MMConSep_TernaryPlot_ViewModel).Assembly.FullName);
            imageNameBuilder.Append(";component/Images/");
            imageNameBuilder.Append(imageName);
            return new BitmapImage(new Uri(imageNameBuilder.ToString(), UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Keeps the basis label and the menu header in step with MTriGlobals.TPBasis. The header
        /// always offers the basis that is not currently shown, so a mass basis shows the
        /// change-to-molar text.
        /// </summary>
        private void CorrectBasis()
        {
            if (MTriGlobals.TPBasis == BasisType.BT_Mass)
            {
                    base.ResolveUpdateParameter("p_basis", PlotFormsResources.MassBasis);

                    ChangeBasisHeader = PlotFormsResources.ChangeToMolarBasis;

            }
            else // Molar basis
            {
                    base.ResolveUpdateParameter("p_basis", PlotFormsResources.MoleBasis);
                   
                    ChangeBasisHeader = PlotFormsResources.ChangeToMassBasis;
            }
        }

        /// <summary>
        /// Maps the three pure components onto the triangle's right, top and left axes according to
        /// MTriGlobals.CoordMode. Each case sets a component's name and temperature from the same
        /// index. For xy, component 0 goes right, 1 top and 2 left; for ZX, component 2 goes right,
        /// 0 top and 1 left. Both arrays need at least three entries. A CoordMode not listed leaves
        /// the labels unchanged.
        /// </summary>
        private void SetLabels()
        {
            switch (MTriGlobals.CoordMode)
            {
                case CoordPair.xy:
                    _plotArea.SetPlotLabelComp(PAxis.A_Right, _objResultData.m_vPureCompNames[0]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Right, _objResultData.m_vPureTemps[0]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Top, _objResultData.m_vPureCompNames[1]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Top, _objResultData.m_vPureTemps[1]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Left, _objResultData.m_vPureCompNames[2]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Left, _objResultData.m_vPureTemps[2]);
                    break;


                case CoordPair.XZ:
                    _plotArea.SetPlotLabelComp(PAxis.A_Right, _objResultData.m_vPureCompNames[0]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Right, _objResultData.m_vPureTemps[0]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Top, _objResultData.m_vPureCompNames[2]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Top, _objResultData.m_vPureTemps[2]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Left, _objResultData.m_vPureCompNames[1]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Left, _objResultData.m_vPureTemps[1]);
                    break;


                case CoordPair.YX:
                    _plotArea.SetPlotLabelComp(PAxis.A_Right, _objResultData.m_vPureCompNames[1]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Right, _objResultData.m_vPureTemps[1]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Top, _objResultData.m_vPureCompNames[0]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Top, _objResultData.m_vPureTemps[0]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Left, _objResultData.m_vPureCompNames[2]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Left, _objResultData.m_vPureTemps[2]);
                    break;


                case CoordPair.YZ:
                    _plotArea.SetPlotLabelComp(PAxis.A_Right, _objResultData.m_vPureCompNames[1]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Right, _objResultData.m_vPureTemps[1]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Top, _objResultData.m_vPureCompNames[2]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Top, _objResultData.m_vPureTemps[2]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Left, _objResultData.m_vPureCompNames[0]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Left, _objResultData.m_vPureTemps[0]);
                    break;


                case CoordPair.ZX:
                    _plotArea.SetPlotLabelComp(PAxis.A_Right, _objResultData.m_vPureCompNames[2]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Right, _objResultData.m_vPureTemps[2]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Top, _objResultData.m_vPureCompNames[0]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Top, _objResultData.m_vPureTemps[0]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Left, _objResultData.m_vPureCompNames[1]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Left, _objResultData.m_vPureTemps[1]);
                    break;

                case CoordPair.ZY:
                    _plotArea.SetPlotLabelComp(PAxis.A_Right, _objResultData.m_vPureCompNames[2]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Right, _objResultData.m_vPureTemps[2]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Top, _objResultData.m_vPureCompNames[1]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Top, _objResultData.m_vPureTemps[1]);
                    _plotArea.SetPlotLabelComp(PAxis.A_Left, _objResultData.m_vPureCompNames[0]);
                    _plotArea.SetPlotLabelTemp(PAxis.A_Left, _objResultData.m_vPureTemps[0]);
                    break;
            }
        }

        /// <summary>
        /// Writes the axis component names to the read-out, one per line in right, top, left order.
        /// The labels must already have been set through SetLabels.
        /// </summary>
        private void CodisplayLabels()
        {
            base.ResolveUpdateParameter("p_compNames",
                            _plotArea.GetPlotLabelComp(PAxis.A_Right) + Environment.NewLine +
                            _plotArea.GetPlotLabelComp(PAxis.A_Top) + Environment.NewLine +
                            _plotArea.GetPlotLabelComp(PAxis.A_Left));
        }

        /// <summary>
        /// Removes plot objects according to the DelCase flags and clears the flags that it
        /// handled. It always returns true.
        /// </summary>
        public bool Clear_plot()
        {
            // Any of flags 0 to 3 triggers the broad clear: markers, tie lines, envelopes, curves
            // and temperature and user text are all removed.
            if (_objLogic.DelCase[0] || _objLogic.DelCase[2] || _objLogic.DelCase[3] || _objLogic.DelCase[1])
            {
                _plotArea.ClearObjs(ObjType.MarkAzeotrope);

                _plotArea.ClearObjs(ObjType.MarkVLLE);

                _plotArea.ClearObjs(ObjType.TieLineLLE);
                _plotArea.ClearObjs(ObjType.TieLineVLLE);
                _plotArea.ClearObjs(ObjType.TieLineUserLLE);
                _plotArea.ClearObjs(ObjType.TieLineUserVLLE);
                _plotArea.ClearObjs(ObjType.EnvLLE);
                _plotArea.ClearObjs(ObjType.EnvVLLE);
                _plotArea.ClearObjs(ObjType.CurveResidue);
                _plotArea.ClearObjs(ObjType.CurveDistill);
                _plotArea.ClearObjs(ObjType.CurveDistillBound);
                _plotArea.ClearObjs(ObjType.CurveUser);
                _plotArea.ClearObjs(ObjType.TextTemperature);
                _plotArea.ClearObjs(ObjType.TextUser);

                // Flag 0 also removes user points and freehand lines, which the other broad-clear
                // flags keep.
                if (_objLogic.DelCase[0])
                {
                    _plotArea.ClearObjs(ObjType.MarkUserPoint);
                    _plotArea.ClearObjs(ObjType.FreeHandLine);
                }

                // Resets flags 0 through 11, so DelCase must hold at least twelve entries. Any
                // narrower flags that were also set are cleared, because the broad clear already
                // covers them.
                for (int i = 0; i <= 11; i++)
                {
                    _objLogic.DelCase[i] = false;
                }
            }
            else
            {
                // In the narrow branch, each flag group is checked on its own, so several groups
                // can be cleared in one call.
                if (_objLogic.DelCase[5])
                {
                    _plotArea.ClearObjs(ObjType.MarkAzeotrope);
                    _plotArea.ClearObjs(ObjType.CurveDistillBound);
                    _plotArea.ClearObjs(ObjType.TextTemperature);
                    _objLogic.DelCase[5] = false;
                }

                if (_objLogic.DelCase[6])
                {
                    _plotArea.ClearObjs(ObjType.CurveDistillBound);
                    _objLogic.DelCase[6] = false;
                }

                // Flags 4, 10 and 11 share one clear of the VLLE markers, the LLE and VLLE tie
                // lines and the envelopes.
                if (_objLogic.DelCase[10] || _objLogic.DelCase[11] || _objLogic.DelCase[4])
                {
                    _plotArea.ClearObjs(ObjType.MarkVLLE);
                    _plotArea.ClearObjs(ObjType.TieLineLLE);
                    _plotArea.ClearObjs(ObjType.TieLineVLLE);
                    _plotArea.ClearObjs(ObjType.TieLineUserLLE);
                    _plotArea.ClearObjs(ObjType.TieLineUserVLLE);
                    _plotArea.ClearObjs(ObjType.EnvLLE);
                    _plotArea.ClearObjs(ObjType.EnvVLLE);

                    _objLogic.DelCase[4] = false;
                    _objLogic.DelCase[10] = false;
                    _objLogic.DelCase[11] = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Draws the material-balance line as a two-point curve. Point 0 is the distillate stream
        /// and point 1 is the bottoms stream, each with three components. The stream fields must
        /// hold double arrays of at least three entries; this method has no try block, so any
        /// failure reaches the caller.
        /// </summary>
        private bool Plot_Mbalance()
        {
            IPlotobj pPlotObj = null;
            pPlotObj = new CurveObj();
            _plotArea.InitObj(pPlotObj, ObjType.MatBalLine);
            pPlotObj.iNumberOfPoints = 2;

            for (int j = 0; j <= 2; j++)
            {
                pPlotObj.SetdbPointsArr(0, j, (_objResultData.m_vDistStream as double[])[j]);
                pPlotObj.SetdbPointsArr(1, j, (_objResultData.m_vbotStream as double[])[j]);
            }

            pPlotObj.AddObj();
            _plotArea.CollectionAddObj(pPlotObj);
            return true;
        }

        /// <summary>
        /// Adds a marker and a text label at the distillate composition, with the label carrying
        /// the distillate stream name. It returns true when the composition is missing or shorter
        /// than three entries, even though nothing is drawn in that case.
        /// </summary>
        private bool Plot_Distillate()
        {
            try
            {
                if (_objResultData.m_DistilComp != null && _objResultData.m_DistilComp.Length >= 3)
                {
                    IPlotobj pPlotObj = new MarkerObj();
                    _plotArea.InitObj(pPlotObj, ObjType.MarkMBProd);
                    pPlotObj.iNumberOfPoints = 1;

                    for (int i = 0; i <= 2; i++)
                    {
                        // Each fraction must lie in [0, 1]. For example, with {0.5, 1.2, ...} the
                        // check fails at index 1 and the method returns false before AddObj, so no
                        // marker is added.
                        if (_objResultData.m_DistilComp[i] < 0 || _objResultData.m_DistilComp[i] > 1)
                        {
                            return false;
                        }
                        pPlotObj.SetdbPointsArr(0, i, _objResultData.m_DistilComp[i]);
                    }

                    pPlotObj.AddObj();
                    _plotArea.CollectionAddObj(pPlotObj);
                    int iAddedID = pPlotObj.iObjID;

                    pPlotObj = new LabelObj();
                    _plotArea.InitObj(pPlotObj, ObjType.TextMBProd);
                    pPlotObj.iNumberOfPoints = 1;

                    // The label reuses the already validated composition, so it sits on the
                    // marker.
                    for (int i = 0; i <= 2; i++)
                    {
                        pPlotObj.SetdbPointsArr(0, i, _objResultData.m_DistilComp[i]);
                    }

                    pPlotObj.vUserData = _objResultData.m_szDistillateStream;
                    pPlotObj.AddObj();
                    iAddedID = pPlotObj.iObjID;
                    _plotArea.CollectionAddObj(pPlotObj);
                    pPlotObj = _plotArea.FindObjByID(iAddedID);
                }
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does the same as Plot_Distillate for the bottoms composition, but only when m_nMatTot is
        /// 3. For any other count it adds nothing and returns true.
        /// </summary>
        private bool Plot_Bottoms()
        {
            try
            {
                if (_objConsep.m_nMatTot == 3)
                {
                    if (_objResultData.m_BotComp != null && _objResultData.m_BotComp.Length >= 3)
                    {
                        IPlotobj pPlotObj = new MarkerObj();
                        _plotArea.InitObj(pPlotObj, ObjType.MarkMBProd);
                        pPlotObj.iNumberOfPoints = 1;

                        for (int i = 0; i <= 2; i++)
                        {
                            // A fraction outside [0, 1] returns false before the marker is added,
                            // so the plot is not changed.
                            if (_objResultData.m_BotComp[i] < 0 || _objResultData.m_BotComp[i] > 1)
                            {
                                return false;
                            }

                            pPlotObj.SetdbPointsArr(0, i, _objResultData.m_BotComp[i]);
                        }

                        pPlotObj.AddObj();
                        _plotArea.CollectionAddObj(pPlotObj);

                        pPlotObj = new LabelObj();
                        _plotArea.InitObj(pPlotObj, ObjType.TextMBProd);
                        pPlotObj.iNumberOfPoints = 1;

                        for (int i = 0; i <= 2; i++)
                        {
                            pPlotObj.SetdbPointsArr(0, i, _objResultData.m_BotComp[i]);
                        }

                        pPlotObj.vUserData = _objResultData.m_szBottomsStream;
                        pPlotObj.AddObj();
                        _plotArea.CollectionAddObj(pPlotObj);
                    } 
                }
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the feed marker and a " Feed Stream" label at the feed composition, which must have
        /// at least three entries.
        /// </summary>
        private bool Plot_Feed()
        {
            try
            {
                if (_objResultData.m_vXFeed != null && _objResultData.m_vXFeed.Length >= 3)
                {
                    IPlotobj pPlotObj = new MarkerObj();
                    _plotArea.InitObj(pPlotObj, ObjType.MarkFeed);
                    pPlotObj.iNumberOfPoints = 1;

                    for (int i = 0; i <= 2; i++)
                    {
                        pPlotObj.SetdbPointsArr(0, i, _objResultData.m_vXFeed[i]);
                    }

                    pPlotObj.AddObj();
                    _plotArea.CollectionAddObj(pPlotObj);

                    // Existing feed labels are removed before the new one is added, so repeated
                    // calls keep a single feed label.
                    _plotArea.ClearObjs(ObjType.TextFeed);

                    pPlotObj = new LabelObj();
                    _plotArea.InitObj(pPlotObj, ObjType.TextFeed);
                    pPlotObj.iNumberOfPoints = 1;

                    for (int i = 0; i <= 2; i++)
                    {
                        pPlotObj.SetdbPointsArr(0, i, _objResultData.m_vXFeed[i]);
                    }

                    pPlotObj.vUserData = " Feed Stream";
                    pPlotObj.AddObj();
                    _plotArea.CollectionAddObj(pPlotObj);
                }
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Draws the decanter tie line as a two-point curve when m_nMatTot is 3 and the tie-line
        /// data exists.
        /// </summary>
        private bool Plot_Decanter()
        {
            try
            {
                if (_objConsep.m_nMatTot == 3 && _objResultData.m_vDecanterTieLine != null)
                {
                    IPlotobj pPlotObj = new CurveObj();
                    _plotArea.InitObj(pPlotObj, ObjType.TieLineDecanter);
                    pPlotObj.iNumberOfPoints = 2;

                    for (int i = 0; i <= 2; i++)
                    {
                        for (int j = 0; j <= 1; j++)
                        {
                            // The source array is indexed [component, end] and is turned around
                            // into point j, component i. For example, [1, 0] becomes point 0's
                            // second coordinate.
                            pPlotObj.SetdbPointsArr(j, i, _objResultData.m_vDecanterTieLine[i, j]);
                        }
                    }

                    pPlotObj.AddObj();
                    _plotArea.CollectionAddObj(pPlotObj);
                }
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks the column top vapour composition with a one-point curve and a "Column Vapor"
        /// label. It does this only with three components, vapour data present and a decanter
        /// configuration.
        /// </summary>
        private bool Plot_YTop()
        {
            try
            {
                if (_objConsep.m_nMatTot == 3 && _objResultData.m_vY_top != null && _objResultData.m_Decanter == Configuration.Decanter)
                {
                    IPlotobj pPlotObj = new CurveObj();
                    _plotArea.InitObj(pPlotObj, ObjType.YTopMarker);
                    pPlotObj.iNumberOfPoints = 1;

                    for (int i = 0; i <= 2; i++)
                    {
                        pPlotObj.SetdbPointsArr(0, i, _objResultData.m_vY_top[i]);
                    }

                    pPlotObj.AddObj();
                    _plotArea.CollectionAddObj(pPlotObj);

                    // Existing top labels are removed first, so there is only one label. These
                    // labels cannot be deleted with the delete key in _plot_KeyUpEvent.
                    _plotArea.ClearObjs(ObjType.YTopLabel);

                    pPlotObj = new LabelObj();
                    _plotArea.InitObj(pPlotObj, ObjType.YTopLabel);
                    pPlotObj.iNumberOfPoints = 1;

                    for (int i = 0; i <= 2; i++)
                    {
                        pPlotObj.SetdbPointsArr(0, i, _objResultData.m_vY_top[i]);
                    }

                    pPlotObj.vUserData = "Column Vapor";
                    pPlotObj.AddObj();
                    _plotArea.CollectionAddObj(pPlotObj);
                }
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Draws the rectifying feasibility curve from m_nRectFeasibility points. An exception is
        /// logged instead of being returned, so the caller always continues.
        /// </summary>
        private void Plot_FeasibleRectifyCurve()
        {
            try
            {
                // The data is stored component-first, as [component, point], and the loop turns it
                // around. With a count of 4, points 0 to 3 each read their three components from
                // column i.
                double[,] vFeasibility = _objResultData.m_vRectFeasibilty as double[,];
                int nRectFeasibility = _objResultData.m_nRectFeasibility;
                IPlotobj pPlotObj = new CurveObj();
                // The point count is set before InitObj here. The other helpers set it after
                // InitObj.
                pPlotObj.iNumberOfPoints = nRectFeasibility;
                _plotArea.InitObj(pPlotObj, ObjType.FeasibleRetify);

                for (int i = 0; i < nRectFeasibility; i++)
                {
                    for (int j = 0; j <= 2; j++)
                    {
                        pPlotObj.SetdbPointsArr(i, j, vFeasibility[j, i]);
                    }
                }

                pPlotObj.AddObj();
                _plotArea.CollectionAddObj(pPlotObj);
            }
            catch (Exception e)
            {
                SystemEnvironment.Logger.Log(e.ToString(), Microsoft.Practices.Composite.Logging.Category.Exception, Microsoft.Practices.Composite.Logging.Priority.Low);
            }
        }

        /// <summary>
        /// Mirrors Plot_FeasibleRectifyCurve for the stripping feasibility data: the same
        /// [component, point] layout, turned around into the curve's points, and any exception is
        /// logged.
        /// </summary>
        private void Plot_FeasibleStripCurve()
        {
            try
            {
                double[,] vFeasibility = _objResultData.m_vStripFeasibility as double[,];
                int nStripFeasibility = _objResultData.m_nStripFeasibility;
                IPlotobj pPlotObj = new CurveObj();
                pPlotObj.iNumberOfPoints = nStripFeasibility;
                _plotArea.InitObj(pPlotObj, ObjType.FeasibleStrip);

                for (int i = 0; i < nStripFeasibility; i++)
                {
                    for (int j = 0; j <= 2; j++)
                    {
                        pPlotObj.SetdbPointsArr(i, j, vFeasibility[j, i]);
                    }
                }

                pPlotObj.AddObj();
                _plotArea.CollectionAddObj(pPlotObj);
            }
            catch (Exception e)
            {
                SystemEnvironment.Logger.Log(e.ToString(), Microsoft.Practices.Composite.Logging.Category.Exception, Microsoft.Practices.Composite.Logging.Priority.Low);
            }
        }

        /// <summary>
        /// Draws the rectifying profile only when m_nMode is 1. Any other mode returns without
        /// changing the plot.
        /// </summary>
        private void Plot_RectifyCurve()
        {
            if (_objConsep.m_nMode != 1)
            {
                return;
            }

            try
            {
                // m_vx_rect uses the same [component, point] layout as the feasibility data.
                // m_nn_rect sets how many points are copied, so the array needs at least that many
                // columns or the loop throws, and the error is logged.
                double[,] vx_rect = _objResultData.m_vx_rect as double[,];
                int nn_rect = _objResultData.m_nn_rect;

                IPlotobj pPlotObj = new CurveObj();
                pPlotObj.iNumberOfPoints = nn_rect;
                _plotArea.InitObj(pPlotObj, ObjType.Rectify);

                for (int i = 0; i < nn_rect; i++)
                {
                    for (int j = 0; j <= 2; j++)
                    {
                        pPlotObj.SetdbPointsArr(i, j, vx_rect[j, i]);
                    }
                }

                pPlotObj.AddObj();
                _plotArea.CollectionAddObj(pPlotObj);
            }
            catch (Exception e)
            {
                SystemEnvironment.Logger.Log(e.ToString(), Microsoft.Practices.Composite.Logging.Category.Exception, Microsoft.Practices.Composite.Logging.Priority.Low);
            }
        }
    }
}
