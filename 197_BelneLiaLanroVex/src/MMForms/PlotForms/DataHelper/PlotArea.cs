/*
 * Manages a ternary plot drawn by a plot control: it keeps the plot objects in a sorted collection
 * keyed by "po" plus each object's ID, styles each object from a table of per-type display
 * settings, and redraws them when the coordinate order, temperature unit or settings change. The
 * control must be assigned through PlotControlPtr before InitPlot, which applies defaults,
 * overlays values saved under the current user's registry, and configures the control. Rotate and
 * flip change the shared coordinate mode in MTriGlobals, permute the axis names and temperatures
 * to match, recompute CO1/CO2 and redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

// ReSharper disable once CheckNamespace
namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    #region Using Directives

    using System.Globalization;
    using System.Reflection;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using BelneLia.LanroVex.WpfPropertyControl.DataHelper;
    using AxPFSPlotLib;
    using Microsoft.Win32;

    #endregion

    /// <summary>
    /// Holds the plot control reference, the object collection and the display settings. Every
    /// member that dereferences oMyPlot or cPObj throws NullReferenceException once ReleaseRefs has
    /// run.
    /// </summary>
    public class PlotArea
    {
        #region Member variables
        public string PD_PressureValue;
        public string PD_PressureUnits;
        public string PD_TempValue;
        public string PD_TempUnits;
        public string PD_ModelName;
        public string PD_LLEModelName;
        public string PD_Phases;
        /// <summary>
        /// The plot control that almost every call forwards to. It is null until PlotControlPtr is
        /// set, so InitPlot and every drawing method must come after that assignment.
        /// </summary>
        private AxPfsplot oMyPlot;

        /// <summary>
        /// Plot objects keyed by "po" followed by the object's ID. The default string comparer
        /// sorts by text, not by number, so "po10" is enumerated before "po2". Redraw,
        /// FindObjByType and the restyle loop all follow that order.
        /// </summary>
        private SortedDictionary<string, IPlotobj> cPObj = new SortedDictionary<string, IPlotobj>();

        /// <summary>
        /// Three component names and pure-component temperatures, one slot per axis. Rotate and
        /// flip permute both arrays in the same way, so each name stays paired with its
        /// temperature.
        /// </summary>
        private readonly PLabels PlotLabels = new PLabels();

        /// <summary>
        /// Mass or mole basis. Copy reads it only to choose the word in the temporary title.
        /// </summary>
        private BasisType TPBasis;
        /// <summary>
        /// Temperature unit text used in every label and handed to each object. It is set through
        /// PlotDisplayUnit.
        /// </summary>
        private string DisplayTempUnit;

        public bool AddManyTimes;
        public double ZoomMode;
        public float LastPX;
        public float LastPY;
        public float LastPZ;
        /// <summary>
        /// Mouse position read by ShowBalloon, which truncates both values to short and shifts the
        /// text by 20 in y.
        /// </summary>
        public double LastMX;
        public double LastMY;
        /// <summary>
        /// Starts as a new CurveObj rather than null, so code that reads it before any selection
        /// gets a non-null object.
        /// </summary>
        public IPlotobj LastID = new CurveObj();
        public DoingWhat UserMode;
        public bool Highlight;
        public int iIDOffset;        

        // ReSharper disable InconsistentNaming
        private struct Prop_Font
        {
            /// <summary>
            /// Font face and size applied to the text object types only.
            /// </summary>
            public string PName;
            public int PSize;
        };

        /// <summary>
        /// Line style, colour, two marker shapes and a marker size. PMarker2 is applied, edited,
        /// loaded and saved only for the tie-line entry; the other Prop_Line entries never pass it
        /// to an object.
        /// </summary>
        private struct Prop_Line
        {
            public TPLine PLine;
            public TPColour PColour;
            public TPMarkerShape PMarker;
            public TPMarkerShape PMarker2;
            public int PMarkerSize;
        };

        /// <summary>
        /// Same as Prop_Line without the second marker. It is used for the curve styles and the
        /// column-section profile styles.
        /// </summary>
        private struct Prop_Curve
        {
            public TPLine PLine;
            public TPColour PColour;
            public TPMarkerShape PMarker;
            public int PMarkerSize;
        };

        /// <summary>
        /// Marker-only style: colour, shape and size, with no line.
        /// </summary>
        private struct Prop_Marker
        {
            public TPColour PColour;
            public TPMarkerShape PMarker;
            public int PMarkerSize;
        };

        /// <summary>
        /// Envelope fill: a colour plus a pattern number that is passed unchanged to the objects.
        /// </summary>
        private struct Prop_Envelope
        {
            public TPColour PColour;
            public int PPattern;
        };

        /// <summary>
        /// One style entry per drawable category, and several object types can share an entry: LLE
        /// and VLLE envelopes both use PEnvelope, and MarkVLLE borrows the colour, marker and size
        /// of PTieLine. The table is held in a field, not a property, so nested assignments such as
        /// Properties.PFont.PName = x change the stored struct in place.
        /// </summary>
        private struct PropertiesType
        {
            public Prop_Font PFont;
            public Prop_Marker PAzeotrope;
            public Prop_Line PDistBoundry;
            public Prop_Envelope PEnvelope;
            public Prop_Line PTieLine;
            public Prop_Curve PResidueCurve;
            public Prop_Curve PDistillationCurve;
            public Prop_Marker PUserMarker;
            public Prop_Line PUserLine;
            public Prop_Line PMBalance;
            public Prop_Marker PProdMarker;
            public Prop_Marker PfeedMarker;
            public Prop_Curve PStrip;
            public Prop_Curve PRect;
            public Prop_Line PDecanterTie;
            public Prop_Marker PYTop;
        }
        // ReSharper restore InconsistentNaming

        private PropertiesType Properties;
        /// <summary>
        /// These four flags hold 0 or 1 as integers. The dialog turns them into booleans with == 1,
        /// so any other value loaded from the registry shows there as off.
        /// </summary>
        public int CoDisplay; //Show Co-ordinates
        public int CalcBoilPoint; // Calculate Boiling Points
        public int TransparentLabels; //Transparent Labels
        public int StageDisplay; //Show Stage Display

        /// <summary>
        /// Toolbar placement. Properties_Update never leaves the horizontal value at Left; it turns
        /// Left into Right.
        /// </summary>
        public VerticalAlignment ToolBarPosVertical;
        public HorizontalAlignment ToolBarPosHorizontal;

        /// <summary>
        /// The three parts build the settings key under the current user's hive: REGKEY1, then
        /// REGKEY2A followed by the version string and then REGKEY2B. The backslashes at the ends
        /// of the second and third parts make the version string a key level of its own.
        /// </summary>
        private static readonly string REGKEY1 = @"Software\BelneLia";
        private static readonly string REGKEY2A = @"Aspen Split\";
        private static readonly string REGKEY2B = @"\Conceptual Design\TPlot";

        public event EventHandler Relayout;
        #endregion

        /// <summary>
        /// Drops the references to the control, the collection and the last selection. Afterwards
        /// every member that dereferences oMyPlot or cPObj throws, so call this only when the plot
        /// area is finished with.
        /// </summary>
        public void ReleaseRefs()
        {
            try
            {
                oMyPlot = null;
                cPObj = null;
                LastID = null;
            }
            catch (Exception e)
            {
                MMMessageBox.Show(string.Format(CultureInfo.CurrentCulture, PlotFormsResources.PlotAreaRelaseRfsException, e.Message),
                    MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.None);
            }
        }
        #region Initialise
        /// <summary>
        /// Order matters here. Defaults are written first and the registry load then overlays them,
        /// so any value the load does not reach keeps its default. The control calls that follow
        /// dereference oMyPlot, which must already be set through PlotControlPtr. Setting PlotType
        /// to RightAngled selects the branch in AddRightAngleLabels that appends temperatures to
        /// the axis texts.
        /// </summary>
        public void InitPlot()
        {
            var er = new ReadWriteEasyReg();

            // setup defualts params
            Properties_Default();

            // Load in user/machine reg params
            Properties_Load();

            // The first XY Plot on Object 3 - Ternary.
            // Set plot as Stand Alone
            oMyPlot.SetObject(3, 1, 3);

            // The second XY Plot on Object 2 - Centre.
            // Set plot as Stand Alone
            oMyPlot.SetObject(2, 1, 3);

            // define the callback procs
            oMyPlot.SetEvent(1, true, true);
            oMyPlot.SetEvent(2, true, true);
            oMyPlot.SetEvent(3, true, false);
            oMyPlot.SetEvent(4, true, false);
            oMyPlot.SetEvent(7, true, false);

            oMyPlot.Title = "";

            // The coordinate mode is reset to xy before the indices are derived. A fresh plot
            // therefore maps CO1 to 0 and CO2 to 1, whatever rotation was applied earlier to the
            // shared globals.
            MTriGlobals.CoordMode = CoordPair.xy;
            SetCoordinates();

            // setup the plot area
            PlotType = PlotType.RightAngled;

            // coordinate display type
            oMyPlot.DisplayType = 2;

            // enable plot object copy to clipboard
            oMyPlot.SetCopyMode(1);

            // enable selection highlight
            oMyPlot.SetHighlightMode(1);

            // enable grid mode
            oMyPlot.GridType = 0;
        }

        /// <summary>
        /// Prepares a new object before it is stored or drawn. The type is set first because the
        /// switch reads it back. The object then gets the control and the display unit, and the
        /// current style for its type is copied onto it. Types without a case keep whatever
        /// properties they already have. This does not store the object: CollectionAddObj does
        /// that, and Redraw draws it.
        /// </summary>
        public void InitObj(IPlotobj MyObj, ObjType oType)
        {
            // Set object type (defines line, colour, display mode etc)
            // this works even on a locked zoom object
            MyObj.eObjType = oType;
            // Pass new object a reference to the plot control
            MyObj.PlotControl = oMyPlot;

            // Only the unit in use now is copied here; Redraw later writes the current unit onto
            // every stored object again.
            MyObj.sDisplayTempUnit = DisplayTempUnit;

            switch (MyObj.eObjType)
            {
                // Text types receive only the font name and size; no colour is set on them here.
                case ObjType.TextTemperature:
                case ObjType.TextUser:
                case ObjType.TextMBProd:
                case ObjType.TextFeed:
                case ObjType.YTopLabel:
                    MyObj.SetPProperties(PropertyType.PFontName, Properties.PFont.PName);
                    MyObj.SetPProperties(PropertyType.PFontSize, Properties.PFont.PSize);
                    break;

                case ObjType.MarkAzeotrope:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PAzeotrope.PColour);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PAzeotrope.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PAzeotrope.PMarkerSize);
                    break;

                case ObjType.CurveDistillBound:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PDistBoundry.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PDistBoundry.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PDistBoundry.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PDistBoundry.PMarkerSize);
                    break;

                // Envelopes take a fill colour and a pattern but no line or marker.
                case ObjType.EnvLLE:
                case ObjType.EnvVLLE:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PEnvelope.PColour);
                    MyObj.SetPProperties(PropertyType.PPattern, Properties.PEnvelope.PPattern);
                    break;

                // All four tie-line variants share one style, including the second marker shape,
                // which only these types receive.
                case ObjType.TieLineLLE:
                case ObjType.TieLineVLLE:
                case ObjType.TieLineUserVLLE:
                case ObjType.TieLineUserLLE:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PTieLine.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PTieLine.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PTieLine.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarker2, Properties.PTieLine.PMarker2);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PTieLine.PMarkerSize);
                    break;

                // VLLE markers have no style entry of their own and reuse the tie-line colour,
                // first marker and size.
                case ObjType.MarkVLLE:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PTieLine.PColour);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PTieLine.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PTieLine.PMarkerSize);
                    break;

                case ObjType.CurveResidue:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PResidueCurve.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PResidueCurve.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PResidueCurve.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PResidueCurve.PMarkerSize);
                    break;

                case ObjType.CurveDistill:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PDistillationCurve.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PDistillationCurve.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PDistillationCurve.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PDistillationCurve.PMarkerSize);
                    break;

                case ObjType.MarkUserPoint:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PUserMarker.PColour);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PUserMarker.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PUserMarker.PMarkerSize);
                    break;

                case ObjType.FreeHandLine:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PUserLine.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PUserLine.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PUserLine.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PUserLine.PMarkerSize);
                    break;

                case ObjType.MatBalLine:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PMBalance.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PMBalance.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PMBalance.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PMBalance.PMarkerSize);
                    break;

                case ObjType.MarkMBProd:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PProdMarker.PColour);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PProdMarker.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PProdMarker.PMarkerSize);
                    break;

                case ObjType.MarkFeed:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PfeedMarker.PColour);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PfeedMarker.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PfeedMarker.PMarkerSize);
                    break;

                // Plain and feasible variants share one style entry; the Rectify pair below works
                // the same way.
                case ObjType.Strip:
                case ObjType.FeasibleStrip:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PStrip.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PStrip.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PStrip.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PStrip.PMarkerSize);
                    break;

                case ObjType.Rectify:
                case ObjType.FeasibleRetify:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PRect.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PRect.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PRect.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PRect.PMarkerSize);
                    break;

                case ObjType.TieLineDecanter:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PDecanterTie.PColour);
                    MyObj.SetPProperties(PropertyType.PLine, Properties.PDecanterTie.PLine);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PDecanterTie.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PDecanterTie.PMarkerSize);
                    break;

                case ObjType.YTopMarker:
                    MyObj.SetPProperties(PropertyType.PColour, Properties.PYTop.PColour);
                    MyObj.SetPProperties(PropertyType.PMarker, Properties.PYTop.PMarker);
                    MyObj.SetPProperties(PropertyType.PMarkerSize, Properties.PYTop.PMarkerSize);
                    break;
            }
        }

        /// <summary>
        /// Resets the style table and some general flags to built-in values. CalcBoilPoint,
        /// TransparentLabels and ToolBarPosVertical are not touched, so a reset from the dialog
        /// leaves them as they were. Only stored values change here; existing objects pick them up
        /// only when Properties_ApplyUpdate runs, as PropertyManager does after a reset.
        /// </summary>
        private void Properties_Default()
        {
            CoDisplay = 1;
            StageDisplay = 1;
            ToolBarPosHorizontal = HorizontalAlignment.Right;

            // Temperature Text Font //
            Properties.PFont.PName = "Verdana";
            Properties.PFont.PSize = 8;

            // Azeotropes //
            Properties.PAzeotrope.PColour = TPColour.Red;
            Properties.PAzeotrope.PMarker = TPMarkerShape.MK_fDiamond;
            Properties.PAzeotrope.PMarkerSize = 5;

            // Distillation Boundries //
            Properties.PDistBoundry.PColour = TPColour.Purple;
            Properties.PDistBoundry.PLine = TPLine.Thick1;
            Properties.PDistBoundry.PMarker = TPMarkerShape.MK_None;
            Properties.PDistBoundry.PMarkerSize = 4;

            // Liquid-Liquid Envelopes //
            Properties.PEnvelope.PColour = TPColour.Blue;
            Properties.PEnvelope.PPattern = 7;

            // Vapour-Liquid-Liquid Tie Line Connectors //
            Properties.PTieLine.PColour = TPColour.DkBlue;
            Properties.PTieLine.PLine = TPLine.Thick1;
            Properties.PTieLine.PMarker = TPMarkerShape.MK_Round;
            Properties.PTieLine.PMarker2 = TPMarkerShape.MK_Cross;
            Properties.PTieLine.PMarkerSize = 4;

            // Residue Curves //
            Properties.PResidueCurve.PColour = TPColour.DkYellow;
            Properties.PResidueCurve.PLine = TPLine.Solid;
            Properties.PResidueCurve.PMarker = TPMarkerShape.MK_None;
            Properties.PResidueCurve.PMarkerSize = 4;

            // Distillation Curves //
            Properties.PDistillationCurve.PColour = TPColour.Black;
            Properties.PDistillationCurve.PLine = TPLine.Dash;
            Properties.PDistillationCurve.PMarker = TPMarkerShape.MK_Square;
            Properties.PDistillationCurve.PMarkerSize = 3;

            // User Markers //
            Properties.PUserMarker.PColour = TPColour.dkgrey;
            Properties.PUserMarker.PMarker = TPMarkerShape.MK_fCircle;
            Properties.PUserMarker.PMarkerSize = 5;

            // User Lines //
            Properties.PUserLine.PColour = TPColour.DkCyan;
            Properties.PUserLine.PLine = TPLine.Thick2;
            Properties.PUserLine.PMarker = TPMarkerShape.MK_None;
            Properties.PUserLine.PMarkerSize = 4;

            // MB Lines //
            Properties.PMBalance.PColour = TPColour.Black;
            Properties.PMBalance.PLine = TPLine.Dotted;
            Properties.PMBalance.PMarker = TPMarkerShape.MK_None;
            Properties.PMBalance.PMarkerSize = 4;

            // MB Product Markers //
            Properties.PProdMarker.PColour = TPColour.Black;
            Properties.PProdMarker.PMarker = TPMarkerShape.MK_Square;
            Properties.PProdMarker.PMarkerSize = 3;

            // MB Feed Markers //
            Properties.PfeedMarker.PColour = TPColour.LtGreen;
            Properties.PfeedMarker.PMarker = TPMarkerShape.MK_fDiamond;
            Properties.PfeedMarker.PMarkerSize = 5;

            // Rectification Section //
            Properties.PRect.PColour = TPColour.Blue;
            Properties.PRect.PLine = TPLine.Thick1;
            Properties.PRect.PMarker = TPMarkerShape.MK_Cross;
            Properties.PRect.PMarkerSize = 3;

            // Stripping Section //
            Properties.PStrip.PColour = TPColour.Pink;
            Properties.PStrip.PLine = TPLine.Thick1;
            Properties.PStrip.PMarker = TPMarkerShape.MK_Round;
            Properties.PStrip.PMarkerSize = 3;

            // Decanter Tie Lines //
            Properties.PDecanterTie.PColour = TPColour.DkBlue;
            Properties.PDecanterTie.PLine = TPLine.Thick1;
            Properties.PDecanterTie.PMarker = TPMarkerShape.MK_Round;
            Properties.PDecanterTie.PMarkerSize = 4;

            // Column Top Vapour //
            Properties.PYTop.PColour = TPColour.Blue;
            Properties.PYTop.PMarker = TPMarkerShape.MK_Diamond;
            Properties.PYTop.PMarkerSize = 5;
        }
        #endregion

        #region Method functions
        /// <summary>
        /// Each matching object is removed through CollectionRemoveObj. A failure on one object
        /// shows a message, and the loop carries on with the next object.
        /// </summary>
        public void ClearObjs(ObjType SpecificObjType)
        {
            // The matches are copied to a separate list first, because CollectionRemoveObj deletes
            // from cPObj and changing a SortedDictionary while enumerating it throws.
            // ObjType.NoSpecificType matches every entry, so passing it clears the whole
            // collection.
            var tmpList = cPObj.Where(obj => obj.Value.eObjType == SpecificObjType || SpecificObjType == ObjType.NoSpecificType).Select(obj => obj.Value).ToList();
            foreach (var o in tmpList)
            {
                CollectionRemoveObj(o);
            }
        }

        /// <summary>
        /// Turns the coordinate mode into the pair of component indices CO1 and CO2, each 0, 1 or
        /// 2, used for plotting. For example, YZ gives CO1 = 1 and CO2 = 2. CPNone shows an error
        /// and leaves both indices unchanged. A mode with no case is ignored without any message.
        /// </summary>
        public void SetCoordinates()
        {
            const short CO_A = 0;
            const short CO_B = 1;
            const short CO_C = 2;

            switch (MTriGlobals.CoordMode)
            {
                case CoordPair.CPNone:
                    MMMessageBox.Show(PlotFormsResources.ErrorSetInitCoordPair, PlotFormsResources.BadProError,
                        MMMessageBoxButton.OK, MMMessageBoxImage.Error);
                    break;

                case CoordPair.xy:
                    MTriGlobals.CO1 = CO_A;
                    MTriGlobals.CO2 = CO_B;
                    break;

                case CoordPair.XZ:
                    MTriGlobals.CO1 = CO_A;
                    MTriGlobals.CO2 = CO_C;
                    break;

                case CoordPair.YX:
                    MTriGlobals.CO1 = CO_B;
                    MTriGlobals.CO2 = CO_A;
                    break;

                case CoordPair.YZ:
                    MTriGlobals.CO1 = CO_B;
                    MTriGlobals.CO2 = CO_C;
                    break;

                case CoordPair.ZX:
                    MTriGlobals.CO1 = CO_C;
                    MTriGlobals.CO2 = CO_A;
                    break;

                case CoordPair.ZY:
                    MTriGlobals.CO1 = CO_C;
                    MTriGlobals.CO2 = CO_B;
                    break;
            }
        }

        /// <summary>
        /// Cycles the mode xy -&gt; YZ -&gt; ZX -&gt; xy, and the mirrored set YX -&gt; XZ -&gt; ZY
        /// -&gt; YX, so three rotations return to the start. CPNone matches no case and stays
        /// unchanged, but the labels below are still rotated.
        /// </summary>
        public void RotateObjs()
        {
            switch (MTriGlobals.CoordMode)
            {
                case CoordPair.xy:
                    MTriGlobals.CoordMode = CoordPair.YZ;
                    break;

                case CoordPair.YZ:
                    MTriGlobals.CoordMode = CoordPair.ZX;
                    break;

                case CoordPair.ZX:
                    MTriGlobals.CoordMode = CoordPair.xy;
                    break;

                case CoordPair.YX:
                    MTriGlobals.CoordMode = CoordPair.XZ;
                    break;

                case CoordPair.XZ:
                    MTriGlobals.CoordMode = CoordPair.ZY;
                    break;

                case CoordPair.ZY:
                    MTriGlobals.CoordMode = CoordPair.YX;
                    break;
            }

            // Now re-order coordinates //
            var sTempLbl = PlotLabels.sLabel[Math.Abs(-1) - 1];
            PlotLabels.sLabel[Math.Abs(-1) - 1] = PlotLabels.sLabel[Math.Abs(-2) - 1];
            PlotLabels.sLabel[Math.Abs(-2) - 1] = PlotLabels.sLabel[Math.Abs(-3) - 1];
            PlotLabels.sLabel[Math.Abs(-3) - 1] = sTempLbl;
            var sTemp = PlotLabels.sPureTemp[Math.Abs(-1) - 1];
            PlotLabels.sPureTemp[Math.Abs(-1) - 1] = PlotLabels.sPureTemp[Math.Abs(-2) - 1];
            PlotLabels.sPureTemp[Math.Abs(-2) - 1] = PlotLabels.sPureTemp[Math.Abs(-3) - 1];
            PlotLabels.sPureTemp[Math.Abs(-3) - 1] = sTemp;

            // The indices must be recomputed after the mode change and before Redraw, so that
            // objects are drawn with the new pair.
            SetCoordinates();

            Redraw();
        }

        /// <summary>
        /// Mirrors the plot by swapping modes in pairs: xy&lt;-&gt;ZY, XZ&lt;-&gt;YZ and
        /// YX&lt;-&gt;ZX. Each swap is its own inverse. The labels below swap slots 0 and 1, so
        /// flipping twice restores both the mode and the labels.
        /// </summary>
        public void FlipObjs()
        {
            switch (MTriGlobals.CoordMode)
            {
                case CoordPair.xy:
                    MTriGlobals.CoordMode = CoordPair.ZY;
                    break;

                case CoordPair.XZ:
                    MTriGlobals.CoordMode = CoordPair.YZ;
                    break;

                case CoordPair.YX:
                    MTriGlobals.CoordMode = CoordPair.ZX;
                    break;

                case CoordPair.YZ:
                    MTriGlobals.CoordMode = CoordPair.XZ;
                    break;

                case CoordPair.ZX:
                    MTriGlobals.CoordMode = CoordPair.YX;
                    break;

                case CoordPair.ZY:
                    MTriGlobals.CoordMode = CoordPair.xy;
                    break;
            }

            // Now re-order coordinates //
            var sTempLbl = PlotLabels.sLabel[Math.Abs(-1) - 1];
            PlotLabels.sLabel[Math.Abs(-1) - 1] = PlotLabels.sLabel[Math.Abs(-2) - 1];
            PlotLabels.sLabel[Math.Abs(-2) - 1] = sTempLbl;
            var sTemp = PlotLabels.sPureTemp[Math.Abs(-1) - 1];
            PlotLabels.sPureTemp[Math.Abs(-1) - 1] = PlotLabels.sPureTemp[Math.Abs(-2) - 1];
            PlotLabels.sPureTemp[Math.Abs(-2) - 1] = sTemp;

            // always do this as we swap the coordinates around
            SetCoordinates();

            Redraw();
        }

        /// <summary>
        /// Shows or hides every object of the given type. For TextTemperature it also rewrites the
        /// three axis labels with or without the temperature part, and stores that choice in
        /// _bShowTemperatureText for later label refreshes. The labels are refreshed once for each
        /// matching object, and not at all if no temperature text object is stored.
        /// </summary>
        public void DisplayObj(bool bState, ObjType WhatObj)
        {
            foreach (var Obj in cPObj)
            {
                if (Obj.Value.eObjType == WhatObj)
                {
                    // Update the objects flag
                    Obj.Value.DisplayObj(bState);

                    if (WhatObj == ObjType.TextTemperature)
                    {
                        // hide pure component temperature
                        RefreshPlotLabel(PAxis.A_Left, bState);
                        RefreshPlotLabel(PAxis.A_Right, bState);
                        RefreshPlotLabel(PAxis.A_Top, bState);
                    }
                }
            }
        }

        public void MousePointer(int shape)
        {
            oMyPlot.SetMousePointer((short)shape);
        }

        /// <summary>
        /// Looks an object up by the same "po" + ID key used when adding. A missing key makes the
        /// indexer throw KeyNotFoundException, which is swallowed, so the method returns null;
        /// callers must check for null.
        /// </summary>
        public IPlotobj FindObjByID(int myid)
        {
            try
            {
                var sSearch = String.Concat("po", myid);
                return cPObj[sSearch];
            }
            catch (Exception)
            {
                // not found
            }
            return null;
        }

        /// <summary>
        /// Returns the first stored object of the given type in key order, or null if there is
        /// none. Because the keys sort as text, an object with ID 10 is returned before one with ID
        /// 2.
        /// </summary>
        public IPlotobj FindObjByType(ObjType ObjTyp)
        {
            return cPObj.Where(obj => {
                var o = obj;
                return o.Value.eObjType == ObjTyp;
            }).Select(obj => {
                var o = obj;
                return o.Value;
            }).FirstOrDefault();
        }

        public void PrintSetup()
        {
            oMyPlot.Print2(true);
        }

        public void PrintPreview(bool Stat)
        {
            oMyPlot.PrintPreview(Stat);
        }

        /// <summary>
        /// Lays out the page before printing. Any exception from the control is shown to the user
        /// instead of being passed on to the caller.
        /// </summary>
        public void PrintArea()
        {
            try
            {
                oMyPlot.PageLayout();
                oMyPlot.Print2(false);
            }
            catch (Exception e)
            {
                MMMessageBox.Show(string.Format(CultureInfo.CurrentCulture, PlotFormsResources.PlotAreaPrintAreaException, e.Message),
                    MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.None);
            }
        }

        /// <summary>
        /// Rebuilds the axis labels from the label store, then asks the control to update its axes.
        /// Redraw ends with this call, so the labels follow every redraw.
        /// </summary>
        public void Refresh()
        {
            AddRightAngleLabels();
            oMyPlot.UpdateAxis();
        }

        /// <summary>
        /// Stores an object under "po" + its ID; objects with ID -1 are not stored. A second object
        /// with an ID already present makes Add throw ArgumentException, which is reported in a
        /// message box, and the first object stays in place. The object is only stored here; Redraw
        /// draws it through AddObj.
        /// </summary>
        public void CollectionAddObj(IPlotobj obj)
        {
            try
            {
                var sSearch = String.Concat("po", obj.iObjID);
                // ignore Use Zoom Scale results
                if (obj.iObjID != -1)
                    cPObj.Add(sSearch, obj);
            }
            catch (Exception e)
            {
                MMMessageBox.Show(string.Format(CultureInfo.CurrentCulture, PlotFormsResources.PlotAreaAddCollectionObjException, e.Message),
                    MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.None);
            }
        }

        /// <summary>
        /// Remove Object from Collection
        /// </summary>
        public void CollectionRemoveObj(IPlotobj obj)
        {
            // The object is removed from the plot before its key is dropped, so if RemoveObj
            // throws, the entry stays in the collection. Removing a key that is not present does
            // nothing. Errors are shown to the user and, when bug logging is on, also written to
            // the log file.
            try
            {
                var sSearch = String.Concat("po", obj.iObjID);
                obj.RemoveObj();
                cPObj.Remove(sSearch);
            }
            catch (Exception e)
            {
                MMMessageBox.Show(string.Format(CultureInfo.CurrentCulture, PlotFormsResources.PlotAreaRemoveCollectionObjException, e.Message),
                    MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.None);
                if (AzeoGUIGlobals.g_BugLog)
                {
                    AzeoGUIGlobals.TraceToFile("CollectionRemoveObj - Error " + e.Message, AzeoGUIGlobals.g_LogFile, false);
                }
            }
        }

        /// <summary>
        /// Draws the message at the last recorded mouse position, offset by 20 in y. Both
        /// coordinates are truncated to short, and the last argument is passed to the control
        /// unchanged.
        /// </summary>
        public void ShowBalloon(string Message)
        {
            // show x position of mouses, and how far away from zero we are
            oMyPlot.DisplayText(Message, (short)LastMX, (short)(LastMY + 20), 30000);
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Builds one corner label from its slot: the component name, plus, when temperature text
        /// is on, a bracketed part with the pure temperature converted to the display unit. Passing
        /// null keeps the previous on/off state; passing a value also stores it for later calls.
        /// </summary>
        private void RefreshPlotLabel(PAxis iaxis, bool? showTemp = null)
        {
            if (showTemp != null) _bShowTemperatureText = (bool) showTemp;
            // The slot is the absolute axis code minus one, so only codes of magnitude 1 to 3 are
            // valid; any other code throws IndexOutOfRangeException.
            var sLabelTxt = PlotLabels.sLabel[Math.Abs((short)iaxis) - 1];
            if (_bShowTemperatureText)
            {
                // For example, name B with a converted value of 78.5 and unit C gives B, then a
                // backslash and n, then (78.500 C). The backslash and n are two literal characters
                // in the string, not a newline character. The number is formatted with the current
                // culture.
                sLabelTxt = sLabelTxt + "\\n(" + AzeoGUIGlobals.CTemp(PlotLabels.sPureTemp[Math.Abs((short)iaxis) - 1], DisplayTempUnit).ToString("#0.000") +  " " + DisplayTempUnit +")";
            }
            oMyPlot.SetLabel((short)iaxis, sLabelTxt);
        }

        /// <summary>
        /// Refreshes the three corner labels with the current temperature flag, then sets the
        /// control's x label, y label and label 2 from slots 1, 2 and 0. In equilateral mode these
        /// are bare names. In any other mode each gets its converted temperature in brackets with
        /// no space before the unit, for example B (78.500C).
        /// </summary>
        private void AddRightAngleLabels()
        {
            RefreshPlotLabel(PAxis.A_Top);
            RefreshPlotLabel(PAxis.A_Right);
            RefreshPlotLabel(PAxis.A_Left);

            if (PlotType == PlotType.Equilateral)
            {
                oMyPlot.xlabel = PlotLabels.sLabel[Math.Abs(-2) - 1];
                oMyPlot.ylabel = PlotLabels.sLabel[Math.Abs(-3) - 1];
                oMyPlot.SetLabel(2, PlotLabels.sLabel[Math.Abs(-1) - 1]);
            }
            else
            {
                oMyPlot.xlabel = PlotLabels.sLabel[Math.Abs(-2) - 1] + " (" + AzeoGUIGlobals.CTemp(PlotLabels.sPureTemp[Math.Abs(-2) - 1], DisplayTempUnit).ToString("#0.000") + DisplayTempUnit + ")";
                oMyPlot.ylabel = PlotLabels.sLabel[Math.Abs(-3) - 1] + " (" + AzeoGUIGlobals.CTemp(PlotLabels.sPureTemp[Math.Abs(-3) - 1], DisplayTempUnit).ToString("#0.000") + DisplayTempUnit + ")";
                oMyPlot.SetLabel(2, PlotLabels.sLabel[Math.Abs(-1) - 1] + " (" + AzeoGUIGlobals.CTemp(PlotLabels.sPureTemp[Math.Abs(-1) - 1], DisplayTempUnit).ToString("#0.000") + DisplayTempUnit + ")");
            }
        }

        /// <summary>
        /// Redraws every stored object: each one gets the current display unit and is re-added to
        /// the control with AddObj, and then the labels and axes are refreshed. Objects with ID -1
        /// are skipped. User point markers get extra work first, so that their attached text
        /// follows the display unit.
        /// </summary>
        public void Redraw()
        {
            foreach (var Obj in cPObj)
            {
                if (Obj.Value.iObjID != -1) // ignore Use Zoom Scale results
                {
                    int iZoomObjID;
                    // For a user point, vUserData holds the ID of a TextUser object. That object's
                    // vUserData is a temperature string: a number followed by a single unit
                    // character. If either object or value is missing, the text is left as it is.
                    if (Obj.Value.eObjType == ObjType.MarkUserPoint)
                    {
                        if (Obj.Value.vUserData != null && int.TryParse(Obj.Value.vUserData.ToString(), out iZoomObjID))
                        {
                            var uzoomtext = FindObjByID(iZoomObjID);
                            if (uzoomtext != null && uzoomtext.eObjType == ObjType.TextUser && uzoomtext.vUserData != null)
                            {
                                var str = uzoomtext.vUserData.ToString();
                                // Only the last character is treated as the unit, so the text must
                                // be at least one character long; Substring throws on an empty
                                // string, and nothing in Redraw catches that. For example, 350.5K
                                // gives unit K and number 350.5.
                                var unit = str.Substring(str.Length - 1);
                                double tempdouble;
                                // Double.TryParse may fail if the the temperature value may be an Aspen if it unit is -
                                // or the user in err input the temperature is containing a 'K' or '°'
                                if (double.TryParse(str.Substring(0, str.Length - 1), out tempdouble))
                                {

                                    // The number is passed through KTemp with its own unit and
                                    // then through CTemp into the display unit. Text whose number
                                    // part does not parse is left unchanged.
                                    var tempvalue = AzeoGUIGlobals.CTemp(AzeoGUIGlobals.KTemp(tempdouble, unit),
                                        DisplayTempUnit);
                                    // if the use uses split Unit mode, double.TryParseString will failed.
                                    uzoomtext.vUserData = tempvalue.ToString("#0.0000" + DisplayTempUnit);
                                }
                            }
                        }
                    }
                    // The unit is set before AddObj, so the object is drawn with the current unit.
                    Obj.Value.sDisplayTempUnit = DisplayTempUnit;
                    Obj.Value.AddObj();
                }
            }
            Refresh();
        }

        /// <summary>
        /// Copies the plot to the clipboard with a temporary title naming the basis, Mass or Mole.
        /// Afterwards the title is set to an empty string, which replaces any title set earlier
        /// through Title.
        /// </summary>
        public void Copy()
        {
            var stype = TPBasis == BasisType.BT_Mass ? "Mass" : "Mole";

            // Normalised / Bold / No-Italics
            oMyPlot.SetFont(0, "", 0, 0);
            oMyPlot.Title = "Ternary Map (" + stype + " Basis)";
            oMyPlot.Copy();

            // Normalised / Not-Bold / No-Italics
            oMyPlot.SetFont(0, "", 1, 0);
            oMyPlot.Title = "";
        }

        /// <summary>
        /// Runs the settings dialog for the chosen page. The page is filled from the current
        /// settings before it is shown. When the dialog returns, Accept copies the page back and
        /// restyles, Default restores the built-in values and restyles, and any other outcome
        /// changes nothing. Close is called after ShowDialog has returned.
        /// </summary>
        public void PropertyManager(PageEnum index)
        {
            var dlgfPropMgr = new PropertyManager(index, null);
            Properties_Set(dlgfPropMgr.PropertyPage.PropPage);
            dlgfPropMgr.ShowDialog();
            switch (dlgfPropMgr.PropertyPage.AdjustSettings)
            {
                case Settings.Accept:
                    Properties_Update(dlgfPropMgr.PropertyPage.PropPage);
                    break;

                case Settings.Default:
                    Properties_Default();
                    Properties_ApplyUpdate();
                    break;
            }
            dlgfPropMgr.Close();
        }

        /// <summary>
        /// Copies the current settings into the dialog page. Product name, release and file version
        /// come from the assembly attributes. If an attribute is absent, the cast yields null, the
        /// property access throws, and the message box is shown with none of the later fields
        /// filled, because all steps share one try block.
        /// </summary>
        private void Properties_Set(PropPage propPack)
        {
            try
            {
                var appAssem = GetType().Assembly;
                var appAttributeProduct = (AssemblyProductAttribute)Attribute.GetCustomAttribute(appAssem, typeof(AssemblyProductAttribute));
                var appAttributeVer = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(appAssem, typeof(AssemblyFileVersionAttribute));

                propPack.AboutProps.ProductName = appAttributeProduct.Product;
                propPack.AboutProps.Release = appAssem.GetName().Version.ToString();
                propPack.AboutProps.Version = appAttributeVer.Version;

                // The integer flags become booleans by comparing them with 1.
                propPack.GeneralProps.Coord = CoDisplay == 1;
                propPack.GeneralProps.BoilingPoint = CalcBoilPoint == 1;
                propPack.GeneralProps.Transparent = TransparentLabels == 1;
                propPack.GeneralProps.Stages = StageDisplay == 1;
                // Only a Right toolbar is written to the page, as 0; any other position leaves the
                // page's existing value in place.
                propPack.GeneralProps.ToolBarPos = ToolBarPosHorizontal == HorizontalAlignment.Right ? 0 : propPack.GeneralProps.ToolBarPos;
                propPack.GeneralProps.Font = Properties.PFont.PName;
                propPack.GeneralProps.FontSize = Properties.PFont.PSize;

                propPack.AzeoProps.MarkerColour = (int)Properties.PAzeotrope.PColour;
                propPack.AzeoProps.MarkerStyle = (int)Properties.PAzeotrope.PMarker;
                propPack.AzeoProps.MarkerSize = Properties.PAzeotrope.PMarkerSize;

                // The boundary line style is not copied to the page; only its colour, marker shape
                // and size are.
                propPack.BoundayProps.MarkerColour = (int)Properties.PDistBoundry.PColour;
                propPack.BoundayProps.MarkerStyle = (int)Properties.PDistBoundry.PMarker;
                propPack.BoundayProps.MarkerSize = Properties.PDistBoundry.PMarkerSize;

                propPack.EnvelopeProps.EnvColour = (int)Properties.PEnvelope.PColour;
                propPack.EnvelopeProps.EnvPatern = Properties.PEnvelope.PPattern;

                // Tie-line style is edited on the envelope page, with the second marker shown as
                // the vapour marker style.
                propPack.EnvelopeProps.LineColour = (int)Properties.PTieLine.PColour;
                propPack.EnvelopeProps.LineStyle = (int)Properties.PTieLine.PLine;
                propPack.EnvelopeProps.LineMarkerStyle = (int)Properties.PTieLine.PMarker;
                propPack.EnvelopeProps.VapMarkerStyle = (int)Properties.PTieLine.PMarker2;
                propPack.EnvelopeProps.VapMarkerSize = Properties.PTieLine.PMarkerSize;

                // The page's Curve1 fields hold residue curves and its Curve2 fields hold
                // distillation curves.
                propPack.CurveProps.Curve1Colour = (int)Properties.PResidueCurve.PColour;
                propPack.CurveProps.Curve1Style = (int)Properties.PResidueCurve.PLine;
                propPack.CurveProps.Curve1MarkerStyle = (int)Properties.PResidueCurve.PMarker;
                propPack.CurveProps.Curve1MarkerSize = Properties.PResidueCurve.PMarkerSize;

                propPack.CurveProps.Curve2Colour = (int)Properties.PDistillationCurve.PColour;
                propPack.CurveProps.Curve2Style = (int)Properties.PDistillationCurve.PLine;
                propPack.CurveProps.Curve2MarkerStyle = (int)Properties.PDistillationCurve.PMarker;
                propPack.CurveProps.Curve2MarkerSize = Properties.PDistillationCurve.PMarkerSize;

                propPack.MarkerProps.MarkerColour = (int)Properties.PUserMarker.PColour;
                propPack.MarkerProps.MarkerStyle = (int)Properties.PUserMarker.PMarker;
                propPack.MarkerProps.MarkerSize = Properties.PUserMarker.PMarkerSize;

                propPack.FreeHandProps.LineColour = (int)Properties.PUserLine.PColour;
                propPack.FreeHandProps.LineStyle = (int)Properties.PUserLine.PLine;
                propPack.FreeHandProps.MarkerStyle = (int)Properties.PUserLine.PMarker;
                propPack.FreeHandProps.MarkerSize = Properties.PUserLine.PMarkerSize;

                propPack.MatBalProps.LineColour = (int)Properties.PMBalance.PColour;
                propPack.MatBalProps.LineStyle = (int)Properties.PMBalance.PLine;
                propPack.MatBalProps.MarkerStyle = (int)Properties.PMBalance.PMarker;
                propPack.MatBalProps.MarkerSize = Properties.PMBalance.PMarkerSize;

                propPack.ProductProps.MarkerColour = (int)Properties.PProdMarker.PColour;
                propPack.ProductProps.MarkerStyle = (int)Properties.PProdMarker.PMarker;
                propPack.ProductProps.MarkerSize = Properties.PProdMarker.PMarkerSize;

                propPack.FeedProps.MarkerColour = (int)Properties.PfeedMarker.PColour;
                propPack.FeedProps.MarkerStyle = (int)Properties.PfeedMarker.PMarker;
                propPack.FeedProps.MarkerSize = Properties.PfeedMarker.PMarkerSize;

                // On the profiles page, Curve1 holds the rectifying section and Curve2 the
                // stripping section; Properties_Update reads them back in the same pairing.
                propPack.ProfilesProps.Curve1Colour = (int)Properties.PRect.PColour;
                propPack.ProfilesProps.Curve1Style = (int)Properties.PRect.PLine;
                propPack.ProfilesProps.Curve1MarkerStyle = (int)Properties.PRect.PMarker;
                propPack.ProfilesProps.Curve1MarkerSize = Properties.PRect.PMarkerSize;

                propPack.ProfilesProps.Curve2Colour = (int)Properties.PStrip.PColour;
                propPack.ProfilesProps.Curve2Style = (int)Properties.PStrip.PLine;
                propPack.ProfilesProps.Curve2MarkerStyle = (int)Properties.PStrip.PMarker;
                propPack.ProfilesProps.Curve2MarkerSize = Properties.PStrip.PMarkerSize;

                propPack.DecanterProps.LineColour = (int)Properties.PDecanterTie.PColour;
                propPack.DecanterProps.LineStyle = (int)Properties.PDecanterTie.PLine;
                propPack.DecanterProps.MarkerStyle = (int)Properties.PDecanterTie.PMarker;
                propPack.DecanterProps.MarkerSize =  Properties.PDecanterTie.PMarkerSize;

                propPack.ColumnVapourProps.MarkerColour = (int)Properties.PYTop.PColour;
                propPack.ColumnVapourProps.MarkerStyle = (int)Properties.PYTop.PMarker;
                propPack.ColumnVapourProps.MarkerSize = Properties.PYTop.PMarkerSize;
            }
            catch(Exception e)
            {
                MMMessageBox.Show(string.Format(CultureInfo.CurrentCulture, PlotFormsResources.PlotAreaPropertiesSetException, e.Message),
                    MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.None);
            }            
        }

        /// <summary>
        /// Copies the accepted dialog page into the flags and the style table, sends the
        /// transparency choice straight to the control, and ends with Properties_ApplyUpdate so
        /// every stored object is restyled and redrawn. Enum fields are cast from the page's
        /// integers without any range check.
        /// </summary>
        private void Properties_Update(PropPage propPack)
        {
            CoDisplay = propPack.GeneralProps.Coord ? 1 : 0; //Show Co-ordinates
            CalcBoilPoint = propPack.GeneralProps.BoilingPoint ? 1 : 0; // Calculate Boiling Points

            // Transparency is the only general flag that is sent to the control at once.
            if (propPack.GeneralProps.Transparent)
            {
                TransparentLabels = 1; //Transparent Labels
                oMyPlot.SetTextMode(1);
            }
            else
            {
                TransparentLabels = 0;
                oMyPlot.SetTextMode(0);
            }

            StageDisplay = propPack.GeneralProps.Stages ? 1 : 0; //Show Stage Display

            // Maps the toolbar code to a position: 0 is Center/Center, 1 Center/Top, 2
            // Center/Bottom, 3 Left/Center and 4 Right/Center. Any other value keeps the current
            // position.
            long lret = propPack.GeneralProps.ToolBarPos;

            switch (lret)
            {
                case 0:
                    ToolBarPosHorizontal = HorizontalAlignment.Center;
                    ToolBarPosVertical = VerticalAlignment.Center;
                    break;

                case 1:
                    ToolBarPosHorizontal = HorizontalAlignment.Center;
                    ToolBarPosVertical = VerticalAlignment.Top;
                    break;

                case 2:
                    ToolBarPosHorizontal = HorizontalAlignment.Center;
                    ToolBarPosVertical = VerticalAlignment.Bottom;
                    break;

                case 3:
                    ToolBarPosHorizontal = HorizontalAlignment.Left;
                    ToolBarPosVertical = VerticalAlignment.Center;
                    break;

                case 4:
                    ToolBarPosHorizontal = HorizontalAlignment.Right;
                    ToolBarPosVertical = VerticalAlignment.Center;
                    break;
            }
            
            
            // Left is never kept. Code 3 ends as Right/Center, the same as code 4, and a Left
            // loaded from the registry is also turned into Right here.
            if (ToolBarPosHorizontal == HorizontalAlignment.Left)
            {
                ToolBarPosHorizontal = HorizontalAlignment.Right;
            }

            // Temperature Text Font //
            Properties.PFont.PName = propPack.GeneralProps.Font;
            Properties.PFont.PSize = propPack.GeneralProps.FontSize;

            // Azeotropes //
            Properties.PAzeotrope.PColour = (TPColour)propPack.AzeoProps.MarkerColour;
            Properties.PAzeotrope.PMarker = (TPMarkerShape)propPack.AzeoProps.MarkerStyle;
            Properties.PAzeotrope.PMarkerSize = propPack.AzeoProps.MarkerSize;

            // Distillation Boundries //
            Properties.PDistBoundry.PColour = (TPColour)propPack.BoundayProps.MarkerColour;
            Properties.PDistBoundry.PMarker = (TPMarkerShape)propPack.BoundayProps.MarkerStyle;
            Properties.PDistBoundry.PMarkerSize = propPack.BoundayProps.MarkerSize;

            // Liquid-Liquid Envelopes //
            Properties.PEnvelope.PColour = (TPColour)propPack.EnvelopeProps.EnvColour;
            Properties.PEnvelope.PPattern = propPack.EnvelopeProps.EnvPatern;

            // Vapour-Liquid-Liquid Tie Line Connectors //
            Properties.PTieLine.PColour = (TPColour)propPack.EnvelopeProps.LineColour;
            Properties.PTieLine.PLine = (TPLine)propPack.EnvelopeProps.LineStyle;
            Properties.PTieLine.PMarker = (TPMarkerShape)propPack.EnvelopeProps.LineMarkerStyle;
            Properties.PTieLine.PMarker2 = (TPMarkerShape)propPack.EnvelopeProps.VapMarkerStyle;
            Properties.PTieLine.PMarkerSize = propPack.EnvelopeProps.VapMarkerSize;

            // Residue Curves //
            Properties.PResidueCurve.PColour = (TPColour)propPack.CurveProps.Curve1Colour;
            Properties.PResidueCurve.PLine = (TPLine)propPack.CurveProps.Curve1Style;
            Properties.PResidueCurve.PMarker = (TPMarkerShape)propPack.CurveProps.Curve1MarkerStyle;
            Properties.PResidueCurve.PMarkerSize = propPack.CurveProps.Curve1MarkerSize;

            // Distillation Curves //
            Properties.PDistillationCurve.PColour = (TPColour)propPack.CurveProps.Curve2Colour;
            Properties.PDistillationCurve.PLine = (TPLine)propPack.CurveProps.Curve2Style;
            Properties.PDistillationCurve.PMarker = (TPMarkerShape)propPack.CurveProps.Curve2MarkerStyle;
            Properties.PDistillationCurve.PMarkerSize = propPack.CurveProps.Curve2MarkerSize;

            // User Markers //
            Properties.PUserMarker.PColour = (TPColour)propPack.MarkerProps.MarkerColour;
            Properties.PUserMarker.PMarker = (TPMarkerShape)propPack.MarkerProps.MarkerStyle;
            Properties.PUserMarker.PMarkerSize = propPack.MarkerProps.MarkerSize;

            // User Lines //
            Properties.PUserLine.PColour = (TPColour)propPack.FreeHandProps.LineColour;
            Properties.PUserLine.PLine = (TPLine)propPack.FreeHandProps.LineStyle;
            Properties.PUserLine.PMarker = (TPMarkerShape)propPack.FreeHandProps.MarkerStyle;
            Properties.PUserLine.PMarkerSize = propPack.FreeHandProps.MarkerSize;

            // MB Lines //
            Properties.PMBalance.PColour = (TPColour)propPack.MatBalProps.LineColour;
            Properties.PMBalance.PLine = (TPLine)propPack.MatBalProps.LineStyle;
            Properties.PMBalance.PMarker = (TPMarkerShape)propPack.MatBalProps.MarkerStyle;
            Properties.PMBalance.PMarkerSize = propPack.MatBalProps.MarkerSize;

            // MB Product Markers //
            Properties.PProdMarker.PColour = (TPColour)propPack.ProductProps.MarkerColour;
            Properties.PProdMarker.PMarker = (TPMarkerShape)propPack.ProductProps.MarkerStyle;
            Properties.PProdMarker.PMarkerSize = propPack.ProductProps.MarkerSize;

            // MB Feed Markers //
            Properties.PfeedMarker.PColour = (TPColour)propPack.FeedProps.MarkerColour;
            Properties.PfeedMarker.PMarker = (TPMarkerShape)propPack.FeedProps.MarkerStyle;
            Properties.PfeedMarker.PMarkerSize = propPack.FeedProps.MarkerSize;

            // Rectification Section //
            Properties.PRect.PColour = (TPColour)propPack.ProfilesProps.Curve1Colour;
            Properties.PRect.PLine = (TPLine)propPack.ProfilesProps.Curve1Style;
            Properties.PRect.PMarker = (TPMarkerShape)propPack.ProfilesProps.Curve1MarkerStyle;
            Properties.PRect.PMarkerSize = propPack.ProfilesProps.Curve1MarkerSize;

            // Stripping Section //
            Properties.PStrip.PColour = (TPColour)propPack.ProfilesProps.Curve2Colour;
            Properties.PStrip.PLine = (TPLine)propPack.ProfilesProps.Curve2Style;
            Properties.PStrip.PMarker = (TPMarkerShape)propPack.ProfilesProps.Curve2MarkerStyle;
            Properties.PStrip.PMarkerSize = propPack.ProfilesProps.Curve2MarkerSize;

            // Decanter Tie Lines //
            Properties.PDecanterTie.PColour = (TPColour)propPack.DecanterProps.LineColour;
            Properties.PDecanterTie.PLine = (TPLine)propPack.DecanterProps.LineStyle;
            Properties.PDecanterTie.PMarker = (TPMarkerShape)propPack.DecanterProps.MarkerStyle;
            Properties.PDecanterTie.PMarkerSize = propPack.DecanterProps.MarkerSize;

            // Column Top Vapour //
            Properties.PYTop.PColour = (TPColour)propPack.ColumnVapourProps.MarkerColour;
            Properties.PYTop.PMarker = (TPMarkerShape)propPack.ColumnVapourProps.MarkerStyle;
            Properties.PYTop.PMarkerSize = propPack.ColumnVapourProps.MarkerSize;

            Properties_ApplyUpdate();
        }

        /// <summary>
        /// Writes the current style table into every stored object according to its type, then
        /// redraws. The per-type mapping repeats the one in InitObj, so a new object type or style
        /// needs the same change in both places.
        /// </summary>
        private void Properties_ApplyUpdate()
        {
            // Setup Default properties for each object type //
            foreach (var pobj in cPObj.Select(Obj => Obj.Value))
            {
                switch (pobj.eObjType)
                {
                    case ObjType.TextTemperature:
                    case ObjType.TextUser:
                    case ObjType.TextMBProd:
                    case ObjType.TextFeed:
                        pobj.SetPProperties(PropertyType.PFontName, Properties.PFont.PName);
                        pobj.SetPProperties(PropertyType.PFontSize, Properties.PFont.PSize);
                        break;

                    case ObjType.MarkAzeotrope:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PAzeotrope.PColour);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PAzeotrope.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PAzeotrope.PMarkerSize);
                        break;

                    case ObjType.CurveDistillBound:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PDistBoundry.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PDistBoundry.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PDistBoundry.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PDistBoundry.PMarkerSize);
                        break;

                    case ObjType.EnvLLE:
                    case ObjType.EnvVLLE:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PEnvelope.PColour);
                        pobj.SetPProperties(PropertyType.PPattern, Properties.PEnvelope.PPattern);
                        break;

                    case ObjType.TieLineLLE:
                    case ObjType.TieLineVLLE:
                    case ObjType.TieLineUserVLLE:
                    case ObjType.TieLineUserLLE:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PTieLine.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PTieLine.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PTieLine.PMarker);
                        pobj.SetPProperties(PropertyType.PMarker2, Properties.PTieLine.PMarker2);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PTieLine.PMarkerSize);
                        break;

                    case ObjType.MarkVLLE:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PTieLine.PColour);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PTieLine.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PTieLine.PMarkerSize);
                        break;

                    case ObjType.CurveResidue:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PResidueCurve.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PResidueCurve.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PResidueCurve.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PResidueCurve.PMarkerSize);
                        break;

                    case ObjType.CurveDistill:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PDistillationCurve.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PDistillationCurve.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PDistillationCurve.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PDistillationCurve.PMarkerSize);
                        break;

                    case ObjType.MarkUserPoint:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PUserMarker.PColour);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PUserMarker.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PUserMarker.PMarkerSize);
                        break;

                    case ObjType.FreeHandLine:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PUserLine.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PUserLine.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PUserLine.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PUserLine.PMarkerSize);
                        break;

                    case ObjType.MatBalLine:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PMBalance.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PMBalance.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PMBalance.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PMBalance.PMarkerSize);
                        break;

                    case ObjType.MarkMBProd:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PProdMarker.PColour);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PProdMarker.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PProdMarker.PMarkerSize);
                        break;

                    case ObjType.MarkFeed:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PfeedMarker.PColour);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PfeedMarker.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PfeedMarker.PMarkerSize);
                        break;

                    case ObjType.Strip:
                    case ObjType.FeasibleStrip:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PStrip.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PStrip.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PStrip.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PStrip.PMarkerSize);
                        break;

                    case ObjType.Rectify:
                    case ObjType.FeasibleRetify:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PRect.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PRect.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PRect.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PRect.PMarkerSize);
                        break;

                    case ObjType.TieLineDecanter:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PDecanterTie.PColour);
                        pobj.SetPProperties(PropertyType.PLine, Properties.PDecanterTie.PLine);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PDecanterTie.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PDecanterTie.PMarkerSize);
                        break;

                    case ObjType.YTopMarker:
                        pobj.SetPProperties(PropertyType.PColour, Properties.PYTop.PColour);
                        pobj.SetPProperties(PropertyType.PMarker, Properties.PYTop.PMarker);
                        pobj.SetPProperties(PropertyType.PMarkerSize, Properties.PYTop.PMarkerSize);
                        break;
                }
            }
            // redraw every thing with new properties
            Redraw();
        }

        /// <summary>
        /// Parses the value's text as an int; text that does not parse gives 0. A null value, as
        /// returned for a missing registry entry, throws from ToString, and Properties_Load's catch
        /// handles that.
        /// </summary>
        private static int GetIntValueFromObj(object obj)
        {
            int i;
            int.TryParse(obj.ToString(), out i);
            return i;
        }

        /// <summary>
        /// Parses an enum from the value's text, accepting either a member name or a number. On
        /// failure the out value becomes the type's zero member, which replaces the default set
        /// earlier rather than keeping it. A null value throws, as in GetIntValueFromObj.
        /// </summary>
        private void GetEnumFromObj<TEnum>(out TEnum value, object obj) where TEnum : struct
        {
            Enum.TryParse(obj.ToString(), out value);
        }

        /// <summary>
        /// Overlays settings saved in the current user's registry onto the current fields; if the
        /// key is missing, nothing changes. Values are read in order inside one try, so the first
        /// missing value throws on ToString and the catch closes the key. That value and all later
        /// ones keep their defaults, while the earlier ones stay loaded.
        /// </summary>
        private void Properties_Load()
        {
            // The key is opened read-only. The path is the same one Properties_Save creates.
            var rk = Registry.CurrentUser.OpenSubKey(REGKEY1 + "\\" + REGKEY2A + ASplitVersion.ASPENSPLIT_VERSION_STRING + REGKEY2B);
            if (rk != null)
            {
                try
                {
                    CoDisplay = GetIntValueFromObj(rk.GetValue("COORDINATES")); //Show Co-ordinates
                    CalcBoilPoint = GetIntValueFromObj(rk.GetValue("BOILINGPOINT")); // Calculate Boiling Points
                    TransparentLabels = GetIntValueFromObj(rk.GetValue("TRANSPARENTLABELS")); //Transparent Labels
                    StageDisplay = GetIntValueFromObj(rk.GetValue("STAGEDISPLAY")); //Show Stage Display
                    // Enum names written by Properties_Save, such as Right, parse back here, as do
                    // numeric strings.
                    Enum.TryParse(rk.GetValue("TOOLBARPOSHorizontal").ToString(), out ToolBarPosHorizontal);

                    Enum.TryParse(rk.GetValue("TOOLBARPOSVertical").ToString(), out ToolBarPosVertical);                    

                    // Temperature Text Font //
                    Properties.PFont.PName = rk.GetValue("FONTNAME").ToString();
                    Properties.PFont.PSize = GetIntValueFromObj(rk.GetValue("FONTSIZE"));

                    // Azeotropes //
                    Enum.TryParse(rk.GetValue("AZEOTROPECOLOUR").ToString(), out Properties.PAzeotrope.PColour);
                    Enum.TryParse(rk.GetValue("AZEOTROPEMARKER").ToString(), out Properties.PAzeotrope.PMarker);
                    Properties.PAzeotrope.PMarkerSize = GetIntValueFromObj(rk.GetValue("AZEOTROPEMARKSIZE"));

                    // Distillation Boundries //
                    Enum.TryParse(rk.GetValue("BOUNDRYCOLOUR").ToString(), out Properties.PDistBoundry.PColour);
                    Enum.TryParse(rk.GetValue("BOUNDRYMARKER").ToString(), out Properties.PDistBoundry.PMarker);
                    Properties.PDistBoundry.PMarkerSize = GetIntValueFromObj(rk.GetValue("BOUNDRYMARKSIZE"));

                    // Liquid-Liquid Envelopes //
                    Enum.TryParse(rk.GetValue("ENVELOPECOLOUR").ToString(), out Properties.PEnvelope.PColour);
                    Properties.PEnvelope.PPattern = GetIntValueFromObj(rk.GetValue("ENVELOPEPATTERN"));

                    // Vapour-Liquid-Liquid Tie Line Connectors //
                    Enum.TryParse(rk.GetValue("TIELINECOLOUR").ToString(), out Properties.PTieLine.PColour);
                    Enum.TryParse(rk.GetValue("TIELINELINE").ToString(), out Properties.PTieLine.PLine);
                    Enum.TryParse(rk.GetValue("TIELINEMARKER").ToString(), out Properties.PTieLine.PMarker);
                    Enum.TryParse(rk.GetValue("TIELINEMARKER2").ToString(), out Properties.PTieLine.PMarker2);
                    Properties.PTieLine.PMarkerSize = GetIntValueFromObj(rk.GetValue("TIELINEMARKSIZE"));

                    // Residue Curves //
                    Enum.TryParse(rk.GetValue("RESIDUECOLOUR").ToString(), out Properties.PResidueCurve.PColour);
                    Enum.TryParse(rk.GetValue("RESIDUELINE").ToString(), out Properties.PResidueCurve.PLine);
                    GetEnumFromObj(out Properties.PResidueCurve.PMarker, rk.GetValue("RESIDUEMARKER"));
                    Properties.PResidueCurve.PMarkerSize = GetIntValueFromObj(rk.GetValue("RESIDUEMARKSIZE"));

                    // Distillation Curves //
                    GetEnumFromObj(out Properties.PDistillationCurve.PColour, rk.GetValue("DISTILLCOLOUR"));
                    GetEnumFromObj(out Properties.PDistillationCurve.PLine, rk.GetValue("DISTILLLINE"));
                    GetEnumFromObj(out Properties.PDistillationCurve.PMarker, rk.GetValue("DISTILLMARKER"));
                    Properties.PDistillationCurve.PMarkerSize = GetIntValueFromObj(rk.GetValue("DISTILLMARKSIZE"));

                    // User Markers //
                    GetEnumFromObj(out Properties.PUserMarker.PColour, rk.GetValue("USERMARKCOLOUR"));
                    GetEnumFromObj(out Properties.PUserMarker.PMarker, rk.GetValue("USERMARKMARKER"));
                    Properties.PUserMarker.PMarkerSize = GetIntValueFromObj(rk.GetValue("USERMARKMARKSIZE"));

                    // User Lines //
                    GetEnumFromObj(out Properties.PUserLine.PColour, rk.GetValue("USERLINECOLOUR"));
                    GetEnumFromObj(out Properties.PUserLine.PLine, rk.GetValue("USERLINELINE"));
                    GetEnumFromObj(out Properties.PUserLine.PMarker, rk.GetValue("USERLINEMARKER"));
                    Properties.PUserLine.PMarkerSize = GetIntValueFromObj(rk.GetValue("USERLINEMARKSIZE"));

                    // MB Lines //
                    GetEnumFromObj(out Properties.PMBalance.PColour, rk.GetValue("MBCOLOUR"));
                    GetEnumFromObj(out Properties.PMBalance.PLine, rk.GetValue("MBLINE"));
                    GetEnumFromObj(out Properties.PMBalance.PMarker, rk.GetValue("MBMARKER"));
                    Properties.PMBalance.PMarkerSize = GetIntValueFromObj(rk.GetValue("MBMARKERSIZE"));

                    // MB Product Markers //
                    GetEnumFromObj(out Properties.PProdMarker.PColour, rk.GetValue("PRODCOLOUR"));
                    GetEnumFromObj(out Properties.PProdMarker.PMarker, rk.GetValue("PRODMARKER"));
                    Properties.PProdMarker.PMarkerSize = GetIntValueFromObj(rk.GetValue("PRODMARKSIZE"));

                    // MB Feed Markers //
                    GetEnumFromObj(out Properties.PfeedMarker.PColour, rk.GetValue("FEEDCOLOUR"));
                    GetEnumFromObj(out Properties.PfeedMarker.PMarker, rk.GetValue("FEEDMARKER"));
                    Properties.PfeedMarker.PMarkerSize = GetIntValueFromObj(rk.GetValue("FEEDMARKSIZE"));

                    // Stripping Section //
                    GetEnumFromObj(out Properties.PStrip.PColour, rk.GetValue("STRIPCOLOUR"));
                    GetEnumFromObj(out Properties.PStrip.PLine, rk.GetValue("STRIPLINE"));
                    GetEnumFromObj(out Properties.PStrip.PMarker, rk.GetValue("STRIPMARKER"));
                    Properties.PStrip.PMarkerSize = GetIntValueFromObj(rk.GetValue("STRIPMARKSIZE"));

                    // Rectification Section //
                    GetEnumFromObj(out Properties.PRect.PColour, rk.GetValue("RECTIFYCOLOUR"));
                    GetEnumFromObj(out Properties.PRect.PLine, rk.GetValue("RECTIFYLINE"));
                    GetEnumFromObj(out Properties.PRect.PMarker, rk.GetValue("RECTIFYMARKER"));
                    Properties.PRect.PMarkerSize = GetIntValueFromObj(rk.GetValue("RECTIFYMARKSIZE"));

                    // Decanter Tie Lines //
                    GetEnumFromObj(out Properties.PDecanterTie.PColour, rk.GetValue("DECCOLOUR"));
                    GetEnumFromObj(out Properties.PDecanterTie.PLine, rk.GetValue("DECLINE"));
                    GetEnumFromObj(out Properties.PDecanterTie.PMarker, rk.GetValue("DECMARKER"));
                    Properties.PDecanterTie.PMarkerSize = GetIntValueFromObj(rk.GetValue("DECMARKERSIZE"));

                    // Column Top Vapour //
                    GetEnumFromObj(out Properties.PYTop.PColour, rk.GetValue("YTOPCOLOUR"));
                    GetEnumFromObj(out Properties.PYTop.PMarker, rk.GetValue("YTOPMARKER"));
                    Properties.PYTop.PMarkerSize = GetIntValueFromObj(rk.GetValue("YTOPMARKSIZE"));

                    rk.Close();
                }
                catch (Exception)
                {
                    rk.Close();
                }
            }
            rk = null;
        }

        /// <summary>
        /// Writes every setting to the registry as text. Nothing is written unless the base key
        /// already exists under the current user; the versioned subkey is created if it is missing.
        /// Errors are shown in a message box and are not passed on to the caller.
        /// </summary>
        public void Properties_Save()
        {
            RegistryKey rk1 = null, rk2;
            try
            {
                rk1 = Registry.CurrentUser.OpenSubKey(REGKEY1, true);
                if (rk1 == null) return;
                rk2 = rk1.CreateSubKey(REGKEY2A + ASplitVersion.ASPENSPLIT_VERSION_STRING + REGKEY2B);
                if (rk2 == null) return;
                // The base key is no longer needed once the subkey is open.
                rk1.Close();

                // RegistryValueKind.String stores the value's ToString text, so the integer 1
                // becomes the string 1 and an enum becomes its member name, both of which
                // Properties_Load can parse back.
                rk2.SetValue("COORDINATES", CoDisplay, RegistryValueKind.String); //Show Co-ordinates
                rk2.SetValue("BOILINGPOINT", CalcBoilPoint, RegistryValueKind.String); // Calculate Boiling Points
                rk2.SetValue("TRANSPARENTLABELS", TransparentLabels, RegistryValueKind.String); //Transparent Labels
                rk2.SetValue("STAGEDISPLAY", StageDisplay, RegistryValueKind.String); //Show Stage Display
                rk2.SetValue("TOOLBARPOSHorizontal", ToolBarPosHorizontal, RegistryValueKind.String);
                rk2.SetValue("TOOLBARPOSVertical", ToolBarPosVertical , RegistryValueKind.String);

                // Temperature Text Font //
                rk2.SetValue("FONTNAME", Properties.PFont.PName, RegistryValueKind.String);
                rk2.SetValue("FONTSIZE", Properties.PFont.PSize, RegistryValueKind.String);

                // Azeotropes //
                rk2.SetValue("AZEOTROPECOLOUR", Properties.PAzeotrope.PColour, RegistryValueKind.String);
                rk2.SetValue("AZEOTROPEMARKER", Properties.PAzeotrope.PMarker, RegistryValueKind.String);
                rk2.SetValue("AZEOTROPEMARKSIZE", Properties.PAzeotrope.PMarkerSize, RegistryValueKind.String);

                // Distillation Boundries //
                rk2.SetValue("BOUNDRYCOLOUR", Properties.PDistBoundry.PColour, RegistryValueKind.String);
                rk2.SetValue("BOUNDRYMARKER", Properties.PDistBoundry.PMarker, RegistryValueKind.String);
                rk2.SetValue("BOUNDRYMARKSIZE", Properties.PDistBoundry.PMarkerSize, RegistryValueKind.String);

                // Liquid-Liquid Envelopes //
                rk2.SetValue("ENVELOPECOLOUR", Properties.PEnvelope.PColour, RegistryValueKind.String);
                rk2.SetValue("ENVELOPEPATTERN", Properties.PEnvelope.PPattern, RegistryValueKind.String);

                // Vapour-Liquid-Liquid Tie Line Connectors //
                rk2.SetValue("TIELINECOLOUR", Properties.PTieLine.PColour, RegistryValueKind.String);
                rk2.SetValue("TIELINELINE", Properties.PTieLine.PLine, RegistryValueKind.String);
                rk2.SetValue("TIELINEMARKER", Properties.PTieLine.PMarker, RegistryValueKind.String);
                rk2.SetValue("TIELINEMARKER2", Properties.PTieLine.PMarker2, RegistryValueKind.String);
                rk2.SetValue("TIELINEMARKSIZE", Properties.PTieLine.PMarkerSize, RegistryValueKind.String);

                // Residue Curves //
                rk2.SetValue("RESIDUECOLOUR", Properties.PResidueCurve.PColour, RegistryValueKind.String);
                rk2.SetValue("RESIDUELINE", Properties.PResidueCurve.PLine, RegistryValueKind.String);
                rk2.SetValue("RESIDUEMARKER", Properties.PResidueCurve.PMarker, RegistryValueKind.String);
                rk2.SetValue("RESIDUEMARKSIZE", Properties.PResidueCurve.PMarkerSize, RegistryValueKind.String);

                // Distillation Curves //
                rk2.SetValue("DISTILLCOLOUR", Properties.PDistillationCurve.PColour, RegistryValueKind.String);
                rk2.SetValue("DISTILLLINE", Properties.PDistillationCurve.PLine, RegistryValueKind.String);
                rk2.SetValue("DISTILLMARKER", Properties.PDistillationCurve.PMarker, RegistryValueKind.String);
                rk2.SetValue("DISTILLMARKSIZE", Properties.PDistillationCurve.PMarkerSize, RegistryValueKind.String);

                // User Markers //
                rk2.SetValue("USERMARKCOLOUR", Properties.PUserMarker.PColour, RegistryValueKind.String);
                rk2.SetValue("USERMARKMARKER", Properties.PUserMarker.PMarker, RegistryValueKind.String);
                rk2.SetValue("USERMARKMARKSIZE", Properties.PUserMarker.PMarkerSize, RegistryValueKind.String);

                // User Lines //
                rk2.SetValue("USERLINECOLOUR", Properties.PUserLine.PColour, RegistryValueKind.String);
                rk2.SetValue("USERLINELINE", Properties.PUserLine.PLine, RegistryValueKind.String);
                rk2.SetValue("USERLINEMARKER", Properties.PUserLine.PMarker, RegistryValueKind.String);
                rk2.SetValue("USERLINEMARKSIZE", Properties.PUserLine.PMarkerSize, RegistryValueKind.String);

                // MB Lines //
                rk2.SetValue("MBCOLOUR", Properties.PMBalance.PColour, RegistryValueKind.String);
                rk2.SetValue("MBLINE", Properties.PMBalance.PLine, RegistryValueKind.String);
                rk2.SetValue("MBMARKER", Properties.PMBalance.PMarker, RegistryValueKind.String);
                rk2.SetValue("MBMARKERSIZE", Properties.PMBalance.PMarkerSize, RegistryValueKind.String);

                // MB Product Markers //
                rk2.SetValue("PRODCOLOUR", Properties.PProdMarker.PColour, RegistryValueKind.String);
                rk2.SetValue("PRODMARKER", Properties.PProdMarker.PMarker, RegistryValueKind.String);
                rk2.SetValue("PRODMARKSIZE", Properties.PProdMarker.PMarkerSize, RegistryValueKind.String);

                // MB Feed Markers //
                rk2.SetValue("FEEDCOLOUR", Properties.PfeedMarker.PColour, RegistryValueKind.String);
                rk2.SetValue("FEEDMARKER", Properties.PfeedMarker.PMarker, RegistryValueKind.String);
                rk2.SetValue("FEEDMARKSIZE", Properties.PfeedMarker.PMarkerSize, RegistryValueKind.String);

                // Stripping Section //
                rk2.SetValue("STRIPCOLOUR", Properties.PStrip.PColour, RegistryValueKind.String);
                rk2.SetValue("STRIPLINE", Properties.PStrip.PLine, RegistryValueKind.String);
                rk2.SetValue("STRIPMARKER", Properties.PStrip.PMarker, RegistryValueKind.String);
                rk2.SetValue("STRIPMARKSIZE", Properties.PStrip.PMarkerSize, RegistryValueKind.String);

                // Rectification Section //
                rk2.SetValue("RECTIFYCOLOUR", Properties.PRect.PColour, RegistryValueKind.String);
                rk2.SetValue("RECTIFYLINE", Properties.PRect.PLine, RegistryValueKind.String);
                rk2.SetValue("RECTIFYMARKER", Properties.PRect.PMarker, RegistryValueKind.String);
                rk2.SetValue("RECTIFYMARKSIZE", Properties.PRect.PMarkerSize, RegistryValueKind.String);

                // Decanter Tie Lines //
                rk2.SetValue("DECCOLOUR", Properties.PDecanterTie.PColour, RegistryValueKind.String);
                rk2.SetValue("DECLINE", Properties.PDecanterTie.PLine, RegistryValueKind.String);
                rk2.SetValue("DECMARKER", Properties.PDecanterTie.PMarker, RegistryValueKind.String);
                rk2.SetValue("DECMARKERSIZE", Properties.PDecanterTie.PMarkerSize, RegistryValueKind.String);

                // Column Top Vapour //
                rk2.SetValue("YTOPCOLOUR", Properties.PYTop.PColour, RegistryValueKind.String);
                rk2.SetValue("YTOPMARKER", Properties.PYTop.PMarker, RegistryValueKind.String);
                rk2.SetValue("YTOPMARKSIZE", Properties.PYTop.PMarkerSize, RegistryValueKind.String);

                rk1.Close();
            }
            catch (Exception e)
            {
                MMMessageBox.Show(string.Format(CultureInfo.CurrentCulture, PlotFormsResources.PlotAreaPropertiesSaveException, e.Message),
                                    MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.None);
            }
        }
        #endregion

        #region  Properties
        /// <summary>
        /// Must be set before InitPlot or any other call that uses the control. InitObj hands this
        /// same reference to each object.
        /// </summary>
        public AxPfsplot PlotControlPtr
        {
            get { return oMyPlot; }
            set { oMyPlot = value; }
        }

        /// <summary>
        /// Passes straight through to the control. Copy overwrites it with an empty string.
        /// </summary>
        public string Title
        {
            get { return oMyPlot.Title; }
            set { oMyPlot.Title = value; }
        }

        /// <summary>
        /// Only Copy reads the basis, to choose the word Mass or Mole in the title.
        /// </summary>
        public BasisType BasisType
        {
            get { return TPBasis; }
            set { TPBasis = value; }
        }

        /// <summary>
        /// Returns the component name for the axis, using the same absolute-code-minus-one slot
        /// rule as RefreshPlotLabel. Rotate and flip move names between slots, so the result
        /// depends on how the plot has been turned.
        /// </summary>
        public string GetPlotLabelComp(PAxis iaxis)
        {
            return PlotLabels.sLabel[Math.Abs((short)iaxis) - 1];
        }

        /// <summary>
        /// Stores the name only; the label on screen changes at the next Refresh or Redraw.
        /// </summary>
        public void SetPlotLabelComp(PAxis iaxis, string sCompName)
        {
            PlotLabels.sLabel[Math.Abs((short)iaxis) - 1] = sCompName;
        }

        /// <summary>
        /// Stores the pure temperature in the same slot as the name. It is converted to the display
        /// unit only when the labels are built.
        /// </summary>
        public void SetPlotLabelTemp(PAxis iaxis, double sPureTemp)
        {
            PlotLabels.sPureTemp[Math.Abs((short)iaxis) - 1] = sPureTemp;
        }
        /// <summary>
        /// Setting the unit tells the control, stores the unit, then redraws, so that objects, user
        /// temperature texts and labels are rebuilt in the new unit. The unit must be stored before
        /// Redraw runs, because Redraw reads DisplayTempUnit.
        /// </summary>
        public string PlotDisplayUnit
        {
            get { return DisplayTempUnit; }
            set
            {
                oMyPlot.SetSymbol("TempUnit", value);
                DisplayTempUnit = value;
                Redraw();
            }
        }

        /// <summary>
        /// Read and written directly on the control as a short. AddRightAngleLabels checks it
        /// against Equilateral.
        /// </summary>
        public PlotType PlotType
        {
            get { return (PlotType)oMyPlot.PlotType; }
            set { oMyPlot.PlotType = (short)value; }
        }

        /// <summary>
        /// Any grid type other than 4 counts as on, so the 0 set by InitPlot reads as true. Setting
        /// the property writes 1 for on and 4 for off.
        /// </summary>
        public bool Grid
        {
            get
            {
                return oMyPlot.GridType != 4;
            }
            set
            {
                if (value)
                {
                    oMyPlot.GridType = 1;
                }
                else
                {
                    oMyPlot.GridType = 4;
                }
            }
        }

        /// <summary>
        /// Number of stored objects. Objects with ID -1 are never counted, because CollectionAddObj
        /// does not store them.
        /// </summary>
        public double CollectionCount
        {
            get { return cPObj.Count; }
        }
        #endregion

        /// <summary>
        /// Finds the user point marker whose vUserData holds the given text object's ID, scanning
        /// in key order and stopping at the first match. User data that does not parse as an int
        /// counts as 0, so asking for ID 0 matches such a marker. A marker with null user data
        /// throws, and then the message box is shown and null is returned, even if a later marker
        /// would have matched.
        /// </summary>
        public IPlotobj FindLabelsParent(int iID)
        {
            IPlotobj parenlabel = null;

            try
            {
                foreach (KeyValuePair<string, IPlotobj> Obj in cPObj)
                {
                    if (Obj.Value.eObjType == ObjType.MarkUserPoint)
                    {
                        int iZoomObjID;
                        int.TryParse(Obj.Value.vUserData.ToString(), out iZoomObjID);
                        if (iZoomObjID == iID)
                        {
                            parenlabel = Obj.Value;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MMMessageBox.Show(string.Format(CultureInfo.CurrentCulture, PlotFormsResources.PlotAreaFindParentLabelException, e.Message),
                    MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.None);
            }

            return parenlabel;
        }

        /// <summary>
        /// Per-axis store: slots 0, 1 and 2 each hold a component name and its pure temperature.
        /// </summary>
        private class PLabels
        {
            public bool bDisplay;
            public string[] sLabel = new string[3];
            public double[] sPureTemp = new double[3];
        }

        /// <summary>
        /// Starts true, so labels show temperatures until DisplayObj hides them. RefreshPlotLabel
        /// keeps the last value when it is called without a flag.
        /// </summary>
        private bool _bShowTemperatureText = true;
    }
}
