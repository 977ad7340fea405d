/*
 * Hosts a ternary plot control inside a WPF user control and keeps three lists that describe
 * everything drawn on it, so the whole plot can be rebuilt after any change of axis order, basis,
 * units or style. Calculated data arrive through the Plot methods, which draw them and record both
 * the source arrays (TPArray) and per-object entries (TPObjectsAdded, TPUserAdded). Redraw
 * snapshots those lists, calls Clear and replays them. Clicks on the plot drive a small mode
 * machine (UserMode): a Start method arms a mode, and the next click goes to the matching End
 * method, which either draws directly or raises an event for the host to compute and plot.
 * CoordMode, with CO1 and CO2, picks which two of the three stored components lie on the plot
 * axes, and Transformers and SortCoords convert between stored order and displayed order. Style
 * settings live in Properties; they are read from the current user's registry on first load and
 * written back on unload.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms.Integration;


using AxPFSPlotLib;

using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.Dialogs;
using BelneLia.LanroVex.WpfConSepGUI;
using Microsoft.Win32;


namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    public partial class TriPlot : UserControl, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Set at the end of the first TriPlot_Loaded. WPF raises Loaded again each time the
        /// control is re-attached to a visual tree, and this flag makes those later events skip the
        /// one-time setup.
        /// </summary>
        bool _hasLoaded = false;
        /// <summary>
        /// The Windows Forms plot control that does all drawing. It is created in the constructor
        /// and used by nearly every member here, so it must exist before any property or method is
        /// touched.
        /// </summary>
        private AxPFSPlotLib.AxPfsplot _pfsplot1;

        /// <summary>
        /// True while an object is drawn highlighted. The next click first undoes that highlight
        /// through LastID, before anything else happens.
        /// </summary>
        bool Highlight;
        /// <summary>
        /// When true, TieLineAdd_End and CurveAdd_End leave the selection mode armed, so each
        /// further click adds another item. FinishedAdding clears it.
        /// </summary>
        bool AddManyTimes;

        /// <summary>
        /// Which two of the three stored components lie on the plot axes. SetCoordinates turns it
        /// into the column indices CO1 and CO2, and RotatePoints and FlipPoints step it to another
        /// pairing.
        /// </summary>
        public CoordPair CoordMode;
        /// <summary>
        /// Column of the stored composition read for the plot's first axis; CO2 does the same for
        /// the second axis. For example, mode ZX gives CO1 2 and CO2 0, so stored column 2 goes on
        /// the first axis and column 0 on the second.
        /// </summary>
        public int CO1;
        public int CO2;

        /// <summary>
        /// These three are kept as 0 or 1. ShowPropertiesWindow turns them into dialog check boxes
        /// and back, and TriPlot_Unloaded saves them as registry strings. CoDisplay also decides
        /// whether the names and coordinate readout are visible.
        /// </summary>
        public int CalcBoilPoint;
        public int CoDisplay;
        public int TransparentLabels;
        /// <summary>
        /// Toolbar position index from the properties dialog, kept and saved here. Dialog index 3
        /// is stored as 4.
        /// </summary>
        public int ToolBarPos;

        public string PD_PressureValue;
        public string PD_PressureUnits;
        public string PD_TempValue;
        public string PD_TempUnits;
        public string PD_ModelName;
        public string PD_LLEModelName;
        public string PD_Phases;

        /// <summary>
        /// The most recently clicked or labelled object; Id -1 marks no selection. The delete,
        /// label and boiling point actions in the context menus all act on it. It is often the same
        /// instance as an entry in one of the object lists.
        /// </summary>
        private ObjID LastID = new ObjID();
        /// <summary>
        /// Colour, line, marker and font choices for each kind of object. The Plot methods read
        /// them only when they create objects, so a change shows on screen only after Redraw.
        /// </summary>
        private PropertiesType Properties = new PropertiesType();

        private const int FSTYLE_TXT = 0;

        /// <summary>
        /// Visibility flags indexed by the integer value of ObjType, plus fixed indices read
        /// directly (2, 4, 7, 8 and 17). TriPlot_Loaded sets all 21 to true, and DisplayItem
        /// updates them through SetViewStatus.
        /// </summary>
        private bool[] WhatsShowing = new bool[21];
        /// <summary>
        /// One row per displayed axis, in display order. Column 0 holds the component name and
        /// column 1 its formatted pure temperature. RotatePoints and FlipPoints permute the rows
        /// together with TPPureTemp.
        /// </summary>
        private string[,] Labels = new string[3, 2];
        /// <summary>
        /// Pixel position of the first click of a free-hand line. Pointer moves drag a rubber band
        /// from here until the second click ends the line.
        /// </summary>
        private DataHelper.Point LineStart = new DataHelper.Point();
        /// <summary>
        /// Pure component temperatures in the same axis order as Labels. SetPureTemperatures
        /// formats them into Labels column 1 and into the PTempX, PTempY and PTempZ plot symbols.
        /// </summary>
        private double[] TPPureTemp = new double[3];

        public double[] Mol_Wt;   //Set by the AzeoAnalysis when using the control
        /// <summary>
        /// Basis used for display. The Plot methods and Redraw convert stored compositions into it
        /// with ConvertBasis.
        /// </summary>
        private BasisType TPBasis;

        /// <summary>
        /// Objects drawn from calculated data: envelopes, tie lines and their marks, azeotropes,
        /// boundaries and iso curves. Each entry keeps the plot object id, its kind, its raw
        /// position and, in UserData, a link or a curve direction.
        /// </summary>
        public List<ObjID> TPObjectsAdded = new List<ObjID>();
        /// <summary>
        /// Source arrays handed to the Plot methods, kept by kind so Redraw can replay them. Entry
        /// order matters: Redraw pairs each azeotrope array and each tie line array with the entry
        /// that follows it.
        /// </summary>
        public List<ArrayObj> TPArray = new List<ArrayObj>();
        /// <summary>
        /// Objects the user created or asked for: markers, labels, free-hand lines, and residue and
        /// distillation curves. Redraw replots these from their Pos.
        /// </summary>
        public List<ObjID> TPUserAdded = new List<ObjID>();

        /// <summary>
        /// Last pointer position in plot coordinates. MarkerText places new labels here, and Redraw
        /// sets it to a marker's position before it recreates that marker's label.
        /// </summary>
        public float LastPX;
        public float LastPY;
        public float LastPZ;

        /// <summary>
        /// Last pointer position in plot pixels. ShowBalloon uses it to place its message just
        /// below the cursor.
        /// </summary>
        public double LastMX;
        public double LastMY;

        /// <summary>
        /// Current interaction mode. _pfsplot1_OnClick dispatches on it, and each Start method sets
        /// it.
        /// </summary>
        public DoingWhat UserMode;

        /// <summary>
        /// Width of the first axis range after the last zoom. A value of 1 counts as the full view,
        /// and the initial value 0 as never zoomed or reset. For example, a zoom to the range 0.2
        /// to 0.6 leaves 0.4.
        /// </summary>
        public double ZoomMode;
        public bool JustAdded;

        private PlotType _plotType;
        /// <summary>
        /// Backing field for TempUnits. The menu handlers set it to R, F, C or K, and Redraw
        /// compares it with the temperature menu headers.
        /// </summary>
        public string _tempUnit;
        public bool _addCurve;

        #region Constructor

        public TriPlot()
        {
            InitializeComponent();

            // The plot is a Windows Forms control, so it is hosted in plotHost. CreateControl
            // forces its window handle to exist before the event hookups and the later property
            // calls.
            _pfsplot1 = new AxPFSPlotLib.AxPfsplot();

            plotHost.Child = _pfsplot1;

            _pfsplot1.CreateControl();

            // Arrow keys and the menu key are marked handled so WPF does not act on them. They are
            // then forwarded to the plot as Windows virtual-key codes; for example, Left becomes
            // 37.
            plotHost.PreviewKeyDown += (o, e) =>
            {
                if (e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Apps)
                {
                    e.Handled = true;

                    int k = 0;
                    switch (e.Key)
                    {
                        case Key.Left: k = 37; break;
                        case Key.Up: k = 38; break;
                        case Key.Right: k = 39; break;
                        case Key.Down: k = 40; break;
                        case Key.Apps: k = 93; break;
                        default: break;
                    }
                    // The plot receives the key through its own KeyDown method. Any other key
                    // never reaches this block because of the filter above.
                    _pfsplot1.KeyDown(k, 1, 0);
                }
            };

            // Setup that needs the visual tree, the menus and the registry runs in Loaded, and the
            // settings are written back in Unloaded.
            this.Loaded += new RoutedEventHandler(TriPlot_Loaded);
            this.Unloaded += new RoutedEventHandler(TriPlot_Unloaded);
            _pfsplot1.KeyUpEvent += new _DPfsplotEvents_KeyUpEventHandler(_pfsplot1_KeyUpEvent);
            _pfsplot1.PointerExit += new System.EventHandler(_pfsplot1_PointerExit);
            _pfsplot1.Scrolled += new _DPfsplotEvents_ScrolledEventHandler(_pfsplot1_Scrolled);
            _pfsplot1.PointerLocation += new _DPfsplotEvents_PointerLocationEventHandler(_pfsplot1_PointerLocation);
            _pfsplot1.OnClick += new _DPfsplotEvents_OnClickEventHandler(_pfsplot1_OnClick);
            _pfsplot1.RegionDefined += new EventHandler(_pfsplot1_RegionDefined);
            _pfsplot1.OnRBClick += new _DPfsplotEvents_OnRBClickEventHandler(_pfsplot1_OnRBClick);
        }

        /// <summary>
        /// Saves the display and style settings under the current user's registry. The
        /// version-specific branch is first made with CreateSubKey below the top-level key opened
        /// here, then opened again writable. If the top-level key is missing, or either step
        /// throws, nothing is saved.
        /// </summary>
        void TriPlot_Unloaded(object sender, RoutedEventArgs e)
        {
            RegistryKey ruleKey;
            ruleKey = Registry.CurrentUser.OpenSubKey("Software\\BelneLia", true);
            if (ruleKey == null)
            {
                return;
            }
            try
            {
                // CreateSubKey builds the path if it is missing. Its returned key is not kept; the
                // path is opened again further down.
                ruleKey.CreateSubKey(string.Format(@"Separation Studio\{0}\Distillation Analysis", ASplitVersion.ASPENSPLIT_VERSION_STRING));
            }
            #region catch
            catch (System.Exception)
            {
                return;
            }
            #endregion catch
            ruleKey.Close();

            ruleKey = Registry.CurrentUser.OpenSubKey(string.Format(@"Software\BelneLia\Separation Studio\{0}\Distillation Analysis", ASplitVersion.ASPENSPLIT_VERSION_STRING), true);
            if (ruleKey == null)
            {
                return;
            }
            try
            {
                // Every value is written as the string kind, so integers become their digits and
                // enums their names. For example, TPColour.Red is stored as Red, which
                // TriPlot_Loaded reads back with Enum.TryParse.
                ruleKey.SetValue("COORDINATES", CoDisplay, RegistryValueKind.String);
                ruleKey.SetValue("TOOLBARPOS", ToolBarPos, RegistryValueKind.String);
                ruleKey.SetValue("TRANSPARENTLABELS", TransparentLabels, RegistryValueKind.String);
                ruleKey.SetValue("BOILINGPOINT", CalcBoilPoint, RegistryValueKind.String);
                ruleKey.SetValue("FONTNAME", Properties.PFont.PName, RegistryValueKind.String);
                ruleKey.SetValue("FONTSIZE", Properties.PFont.PSize, RegistryValueKind.String);
                ruleKey.SetValue("RESIDUECOLOUR", Properties.PResidueCurve.PColour, RegistryValueKind.String);
                ruleKey.SetValue("RESIDUELINE", Properties.PResidueCurve.PLine, RegistryValueKind.String);
                ruleKey.SetValue("RESIDUEMARKER", Properties.PResidueCurve.PMarker, RegistryValueKind.String);
                ruleKey.SetValue("RESIDUEMARKSIZE", Properties.PResidueCurve.PMarkerSize, RegistryValueKind.String);
                ruleKey.SetValue("DISTILLCOLOUR", Properties.PDistillationCurve.PColour, RegistryValueKind.String);
                ruleKey.SetValue("DISTILLLINE", Properties.PDistillationCurve.PLine, RegistryValueKind.String);
                ruleKey.SetValue("DISTILLMARKER", Properties.PDistillationCurve.PMarker, RegistryValueKind.String);
                ruleKey.SetValue("DISTILLMARKSIZE", Properties.PDistillationCurve.PMarkerSize, RegistryValueKind.String);
                ruleKey.SetValue("AZEOTROPECOLOUR", Properties.PAzeotrope.PColour, RegistryValueKind.String);
                ruleKey.SetValue("AZEOTROPEMARKER", Properties.PAzeotrope.PMarker, RegistryValueKind.String);
                ruleKey.SetValue("AZEOTROPEMARKSIZE", Properties.PAzeotrope.PMarkerSize, RegistryValueKind.String);
                ruleKey.SetValue("USERMARKCOLOUR", Properties.PUserMarker.PColour, RegistryValueKind.String);
                ruleKey.SetValue("USERMARKMARKER", Properties.PUserMarker.PMarker, RegistryValueKind.String);
                ruleKey.SetValue("USERMARKMARKSIZE", Properties.PUserMarker.PMarkerSize, RegistryValueKind.String);
                ruleKey.SetValue("TIELINECOLOUR", Properties.PTieLine.PColour, RegistryValueKind.String);
                ruleKey.SetValue("TIELINELINE", Properties.PTieLine.PLine, RegistryValueKind.String);
                ruleKey.SetValue("TIELINEMARKER", Properties.PTieLine.PMarker, RegistryValueKind.String);
                ruleKey.SetValue("TIELINEMARKSIZE", Properties.PTieLine.PMarkerSize, RegistryValueKind.String);
                ruleKey.SetValue("TIELINEMARKER2", Properties.PTieLine.PMarker2, RegistryValueKind.String);
                ruleKey.SetValue("USERLINECOLOUR", Properties.PUserLine.PColour, RegistryValueKind.String);
                ruleKey.SetValue("USERLINELINE", Properties.PUserLine.PLine, RegistryValueKind.String);
                ruleKey.SetValue("USERLINEMARKER", Properties.PUserLine.PMarker, RegistryValueKind.String);
                ruleKey.SetValue("USERLINEMARKSIZE", Properties.PUserLine.PMarkerSize, RegistryValueKind.String);
                ruleKey.SetValue("ENVELOPECOLOUR", Properties.PEnvelope.PColour, RegistryValueKind.String);
                ruleKey.SetValue("ENVELOPEPATTERN", Properties.PEnvelope.PPattern, RegistryValueKind.String);
                ruleKey.SetValue("BOUNDRYCOLOUR", Properties.PDistBoundry.PColour, RegistryValueKind.String);
                ruleKey.SetValue("BOUNDRYMARKER", Properties.PDistBoundry.PMarker, RegistryValueKind.String);
                ruleKey.SetValue("BOUNDRYMARKSIZE", Properties.PDistBoundry.PMarkerSize, RegistryValueKind.String);
                ruleKey.SetValue("ISOCURVECOLOUR", Properties.PIsoCurve.PColour, RegistryValueKind.String);
                ruleKey.SetValue("ISOCURVEMARKER", Properties.PIsoCurve.PMarker, RegistryValueKind.String);
                ruleKey.SetValue("ISOCURVEMARKSIZE", Properties.PIsoCurve.PMarkerSize, RegistryValueKind.String);
            }
            #region catch
            catch (System.Exception)
            {
                // A failure part way leaves the earlier values written and the rest at their
                // previous contents.
                return;
            }
            #endregion catch
            finally
            {
                ruleKey.Close();
            }
        }

        private void TriPlot_Loaded(object sender, RoutedEventArgs e)
        {
            if (_hasLoaded)
            {
                return;
            }

            // DefaultProperties fills every setting before the registry is read, so any value that
            // cannot be read keeps its default.
            _pfsplot1.DisplayType = 2;
            DefaultProperties();

            // Opened read-only. A missing key leaves the defaults in place.
            RegistryKey ruleKey = Registry.CurrentUser.OpenSubKey(string.Format(@"Software\BelneLia\Separation Studio\{0}\Distillation Analysis", ASplitVersion.ASPENSPLIT_VERSION_STRING));

            if (ruleKey != null)
            {
                try
                {
                    // Each read expects the value to exist. A missing name returns null, and its
                    // ToString call throws; control jumps to the catch, and that setting and every
                    // later one keep their defaults.
                    CoDisplay = GetIntValueFromObj(ruleKey.GetValue("COORDINATES"));
                    ToolBarPos = GetIntValueFromObj(ruleKey.GetValue("TOOLBARPOS"));
                    TransparentLabels = GetIntValueFromObj(ruleKey.GetValue("TRANSPARENTLABELS"));
                    CalcBoilPoint = GetIntValueFromObj(ruleKey.GetValue("BOILINGPOINT"));
                    Properties.PFont.PName = ruleKey.GetValue("FONTNAME").ToString();
                    Properties.PFont.PSize = GetIntValueFromObj(ruleKey.GetValue("FONTSIZE"));
                    // Enum.TryParse accepts either the stored name or a number. If parsing fails,
                    // the out field is set to the enum's zero value, not left at its default.
                    Enum.TryParse<TPColour>(ruleKey.GetValue("RESIDUECOLOUR").ToString(), out Properties.PResidueCurve.PColour);
                    Enum.TryParse<TPLine>(ruleKey.GetValue("RESIDUELINE").ToString(), out Properties.PResidueCurve.PLine);
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("RESIDUEMARKER").ToString(), out Properties.PResidueCurve.PMarker);
                    Properties.PResidueCurve.PMarkerSize = GetIntValueFromObj(ruleKey.GetValue("RESIDUEMARKSIZE"));
                    Enum.TryParse<TPColour>(ruleKey.GetValue("DISTILLCOLOUR").ToString(), out Properties.PDistillationCurve.PColour);
                    Enum.TryParse<TPLine>(ruleKey.GetValue("DISTILLLINE").ToString(), out Properties.PDistillationCurve.PLine);
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("DISTILLMARKER").ToString(), out Properties.PDistillationCurve.PMarker);
                    Properties.PDistillationCurve.PMarkerSize = GetIntValueFromObj(ruleKey.GetValue("DISTILLMARKSIZE"));
                    Enum.TryParse<TPColour>(ruleKey.GetValue("AZEOTROPECOLOUR").ToString(), out Properties.PAzeotrope.PColour);
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("AZEOTROPEMARKER").ToString(), out Properties.PAzeotrope.PMarker);
                    Properties.PAzeotrope.PMarkerSize = GetIntValueFromObj(ruleKey.GetValue("AZEOTROPEMARKSIZE"));
                    Enum.TryParse<TPColour>(ruleKey.GetValue("USERMARKCOLOUR").ToString(), out Properties.PUserMarker.PColour);
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("USERMARKMARKER").ToString(), out Properties.PUserMarker.PMarker);
                    Properties.PUserMarker.PMarkerSize = GetIntValueFromObj(ruleKey.GetValue("USERMARKMARKSIZE"));
                    Enum.TryParse<TPColour>(ruleKey.GetValue("TIELINECOLOUR").ToString(), out Properties.PTieLine.PColour);
                    Enum.TryParse<TPLine>(ruleKey.GetValue("TIELINELINE").ToString(), out Properties.PTieLine.PLine);
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("TIELINEMARKER").ToString(), out Properties.PTieLine.PMarker);
                    Properties.PTieLine.PMarkerSize = GetIntValueFromObj(ruleKey.GetValue("TIELINEMARKSIZE"));
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("TIELINEMARKER2").ToString(), out Properties.PTieLine.PMarker2);
                    Enum.TryParse<TPColour>(ruleKey.GetValue("USERLINECOLOUR").ToString(), out Properties.PUserLine.PColour);
                    Enum.TryParse<TPLine>(ruleKey.GetValue("USERLINELINE").ToString(), out Properties.PUserLine.PLine);
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("USERLINEMARKER").ToString(), out Properties.PUserLine.PMarker);
                    Properties.PUserLine.PMarkerSize = GetIntValueFromObj(ruleKey.GetValue("USERLINEMARKSIZE"));
                    Enum.TryParse<TPColour>(ruleKey.GetValue("ENVELOPECOLOUR").ToString(), out Properties.PEnvelope.PColour);
                    Properties.PEnvelope.PPattern = GetIntValueFromObj(ruleKey.GetValue("ENVELOPEPATTERN"));
                    Enum.TryParse<TPColour>(ruleKey.GetValue("BOUNDRYCOLOUR").ToString(), out Properties.PDistBoundry.PColour);
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("BOUNDRYMARKER").ToString(), out Properties.PDistBoundry.PMarker);
                    Properties.PDistBoundry.PMarkerSize = GetIntValueFromObj(ruleKey.GetValue("BOUNDRYMARKSIZE"));
                    // Line styles for boundaries and iso curves are not saved, so they are set
                    // here each time.
                    Properties.PDistBoundry.PLine = TPLine.Thick1;
                    Enum.TryParse<TPColour>(ruleKey.GetValue("ISOCURVECOLOUR").ToString(), out Properties.PIsoCurve.PColour);
                    Enum.TryParse<TPMarkerShape>(ruleKey.GetValue("ISOCURVEMARKER").ToString(), out Properties.PIsoCurve.PMarker);
                    Properties.PIsoCurve.PMarkerSize = GetIntValueFromObj(ruleKey.GetValue("ISOCURVEMARKSIZE"));
                    Properties.PIsoCurve.PLine = TPLine.DottedDash;
                }
                #region catch
                catch (System.Exception)
                {
                    ruleKey.Close();
                }
                #endregion catch
            }
            else
            {
                DefaultProperties();
            }

            // Setting the property also enables the matching menu item, so it has to run after the
            // resources exist.
            AddCurveOption = true;

            // Event and mode settings on the plot. The Start methods later change event 2, and
            // FinishedAdding, MarkerAdd_End and DrawLine_End restore it to the setting made here.
            _pfsplot1.SetEvent(1, true, true);
            _pfsplot1.SetEvent(2, true, true);
            _pfsplot1.SetEvent(3, true, false);
            _pfsplot1.SetEvent(4, true, false);
            _pfsplot1.SetEvent(7, true, false);
            _pfsplot1.SetCopyMode(1);
            _pfsplot1.SetHighlightMode(1);

            ((this.Resources["mnuMarker"] as ContextMenu).Items[3] as MenuItem).IsEnabled = false;

            // Items of the standard menu are addressed by index throughout this class: 3 to 5
            // zoom, 7 basis, 8 temperature units, 9 plot shape. Reordering the menu in XAML shifts
            // all of them.
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;

            (((cm.Items[8] as MenuItem)).Items[AzeoGUIGlobals.gTempDef] as MenuItem).IsEnabled = false;

            // All 21 flags start true, so nothing is hidden on first display.
            for (int i = 0; i < WhatsShowing.Length; i++)
            {
                WhatsShowing[i] = true;
            }

            // Clear empties the plot and all three object lists and reapplies the labels through
            // RefreshComponents.
            Clear();

            MenuItem mnuItem1 = cm.Items[9] as MenuItem;
            // Menu item 9 always offers the other triangle shape, so its header follows the
            // current PlotType.
            if (PlotType == PlotType.Equilateral)
            {
                mnuItem1.Header = WpfAzeoAnalysisGUIResources.SwitchToRightTriangle;
            }
            else
            {
                mnuItem1.Header = WpfAzeoAnalysisGUIResources.SwitchToEnquilateral;
            }

            (cm.Items[3] as MenuItem).IsEnabled = false;    // Zoom In menu item
            (cm.Items[4] as MenuItem).IsEnabled = false;    // Zoom Out menu item
            (cm.Items[5] as MenuItem).IsEnabled = false;    // Zoom Full menu item
            RefreshComponents();

            // Three lines of dashes, one per component, shown until the pointer reports a
            // position. PointerExit restores the same text.
            codisp.Text = "-.--" +
                System.Environment.NewLine + "-.--" +
                System.Environment.NewLine + "-.--";

            if (TPBasis == DataHelper.BasisType.BT_Mass)
            {
                lBasis.Text = WpfAzeoAnalysisGUIResources.MassBasis;
            }
            else
            {
                lBasis.Text = WpfAzeoAnalysisGUIResources.MoleBasis;
            }

            // Set last, so if an exception stops the setup earlier the flag stays clear and setup
            // runs again on the next Loaded.
            _hasLoaded = true;
        }

        /// <summary>
        /// Two key codes delete the selected object. After a successful delete LastID.Id becomes
        /// -1, so a second press deletes nothing more. Every key is then passed on through KeyUp.
        /// </summary>
        void _pfsplot1_KeyUpEvent(object sender, _DPfsplotEvents_KeyUpEvent e)
        {
            if (e.keyCode == 46 || e.keyCode == 8)
            {
                if (DeleteItem(LastID))
                {
                    LastID.Id = -1;
                }
            }

            KeyUp(this, new KeyUpEventArgs(e.keyCode));
        }

        void _pfsplot1_PointerExit(object sender, EventArgs e)
        {
            codisp.Text = "-.--" +
                System.Environment.NewLine + "-.--" +
                System.Environment.NewLine + "-.--";
        }

        void _pfsplot1_Scrolled(object sender, _DPfsplotEvents_ScrolledEvent e)
        {
        }

        void _pfsplot1_PointerLocation(object sender, _DPfsplotEvents_PointerLocationEvent e)
        {
            // While the mode is waiting for the second end of a free-hand line, the rubber band is
            // redrawn from the start pixel to the current pixel.
            if (UserMode == DoingWhat.DW_DrawingLineEnd)
            {
                _pfsplot1.DragLine(LineStart.X, LineStart.Y, e.ix, e.iy, -1);
            }

            // The coordinate text holds one line per component. Each line loses its first two
            // characters and has its dot replaced by the system decimal symbol, so the
            // current-culture parse below accepts it. Three lines are needed, since coord[2] is
            // read.
            string[] coord = e.coordinate.Split('\n');

            for (int i = 0; i < coord.Length; i++)
            {
                coord[i] = coord[i].Substring(2, coord[i].Length - 2).Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol());
            }

            float X = float.Parse(coord[0], NumberStyles.Float, CultureInfo.CurrentCulture);
            float Y = float.Parse(coord[1], NumberStyles.Float, CultureInfo.CurrentCulture);
            float Z = float.Parse(coord[2], NumberStyles.Float, CultureInfo.CurrentCulture);

            lBasis.Visibility = Visibility.Visible;
            componentNames.Visibility = Visibility.Visible;

            codisp.Text = X.ToString("#0.000") +
                System.Environment.NewLine + Y.ToString("#0.000") +
                System.Environment.NewLine + Z.ToString("#0.000");

            // LastPZ is derived from X and Y rather than taken from the parsed Z, so the three
            // stored values sum to 1. For X 0.2 and Y 0.3 it is 0.5.
            LastPX = X;
            LastPY = Y;
            LastPZ = 1 - Y - X;
            // Pixel position kept for ShowBalloon.
            LastMX = e.ix;
            LastMY = e.iy;
        }

        void _pfsplot1_OnClick(object sender, _DPfsplotEvents_OnClickEvent e)
        {
            // A highlight from the previous click is undone first, using the id kept in
            // LastID.UserData; that is the linked object the highlight was put on. UserData whose
            // text is not a short integer skips this step.
            if (Highlight & LastID.Id != -1)
            {
                short objId;
                if (Int16.TryParse(LastID.UserData.ToString(), out objId))
                {
                    _pfsplot1.SetObject(objId, 3, 4);   // un-highlight 
                    Highlight = false;
                }
            }

            // If the marker mode is set then add a marker to the plot at the point
            // where the mouse was released
            short XXX = 0;
            // XXX is only a target for the two ref arguments. Only the boolean result decides
            // whether the click feeds the current mode.
            if (_pfsplot1.GetPointerLocation(ref XXX, ref XXX))
            {
                // e.x and e.y are plot coordinates, while e.ix and e.iy are pixels. Only the first
                // click of a free-hand line uses pixels, because DrawLine_End converts that pixel
                // back to plot coordinates later.
                switch (UserMode)
                {
                    case DoingWhat.DW_SelectingMarkerPoint:
                        MarkerAdd_End(e.x, e.y);
                        break;
                    case DoingWhat.DW_SelectingCurvePoint:
                        CurveAdd_End(e.x, e.y);
                        break;
                    case DoingWhat.DW_DrawingLine:
                        DrawLine_Do(e.ix, e.iy);
                        break;
                    case DoingWhat.DW_DrawingLineEnd:
                        DrawLine_End(e.x, e.y);
                        break;
                    case DoingWhat.DW_SelectingTieLinePoint:
                        TieLineAdd_End(e.x, e.y);
                        break;
                    default:
                        break;
                }
            }

            // The clicked object is looked up by plot id, computed objects first and then user
            // objects. A miss returns a new not-found object with Id -1.
            ObjID id = GetObjectSE(e.objectID, TPObjectsAdded);

            LastID = GetObjectSE(e.objectID, TPObjectsAdded);

            if (LastID.Id == -1)
            {
                LastID = GetObjectSE(e.objectID, TPUserAdded);
            }

            // Only these kinds highlight, and only when their visibility flags are set. The
            // highlight goes to the linked object named in UserData: for a tie line that is its
            // mark, for a mark its tie line.
            if ((int)id.What != -1)
            {
                if (WhatsShowing[(int)id.What])
                {
                    switch (id.What)
                    {
                        case ObjType.TieLineVLLE:
                            if (WhatsShowing[2])
                            {
                                _pfsplot1.SetObject((short)(int)id.UserData, 5, 5);
                                LastID = id;
                                Highlight = true;
                            }
                            else
                            {
                                Highlight = false;
                            }
                            break;
                        case ObjType.MarkVLLE:
                            if (WhatsShowing[7])
                            {
                                _pfsplot1.SetObject((short)(int)id.UserData, 5, 5);
                                LastID = id;
                                Highlight = true;
                            }
                            break;
                        case ObjType.TieLineUserLLE:
                            _pfsplot1.SetObject((short)(int)id.UserData, 5, 5);
                            LastID = id;
                            Highlight = true;
                            break;
                        case ObjType.TieLineUserVLLE:
                            _pfsplot1.SetObject((short)(int)id.UserData, 5, 5);
                            LastID = id;
                            Highlight = true;
                            break;
                        case ObjType.MarkVLLEUser:
                            if (WhatsShowing[8])
                            {
                                _pfsplot1.SetObject((short)(int)id.UserData, 5, 5);
                                LastID = id;
                                Highlight = true;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // An object found among computed objects takes priority over the user-list lookup
            // above.
            if (id.Id > 0)
            {
                LastID = id;
            }

            //If no zoom region, disable Zoom In from context menu
            if (!_pfsplot1.IsRegionDefined())
            {
                (((this.Resources["mnuStandard"] as ContextMenu).Items[3] as MenuItem)).IsEnabled = false;
            }

            if (e.objectID == 0)
            {
                LastID.Id = -1;    // must have missed an object, so undefine the last one
            }

            Refresh();
        }

        void _pfsplot1_RegionDefined(object sender, System.EventArgs e)
        {
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            MenuItem zoomInMnuItem = cm.Items[3] as MenuItem;
            MenuItem zoomOutMnuItem = cm.Items[4] as MenuItem;
            MenuItem zoomFullMnuItem = cm.Items[5] as MenuItem;

            zoomInMnuItem.IsEnabled = true;

            // ZoomMode 0 means the plot has never been zoomed or reset, so Zoom Out and Zoom Full
            // are kept off.
            if (ZoomMode == 0)
            {
                zoomOutMnuItem.IsEnabled = false;
                zoomFullMnuItem.IsEnabled = false;
            }

            if (RegionDefined != null)
                RegionDefined(this, new EventArgs());
        }

        void _pfsplot1_OnRBClick(object sender, _DPfsplotEvents_OnRBClickEvent e)
        {
            // Focus goes to the host first, so later key presses such as delete reach the plot.
            plotHost.Focus();
            // Object id 0 is a click on empty space; that case is handled by the standard menu
            // below.
            if (e.objectID != 0)
            {
                LastID = GetObjectSE(e.objectID, TPObjectsAdded);
                if (LastID.Id == -1)
                {
                    LastID = GetObjectSE(e.objectID, TPUserAdded);
                }

                // Kinds currently hidden get no menu. The kind picks the marker, tie line or curve
                // menu.
                if (WhatsShowing[(int)LastID.What])
                {
                    ContextMenu mmenu = this.Resources["mnuMarker"] as ContextMenu;
                    ContextMenu tmenu = this.Resources["mnuTieline"] as ContextMenu;
                    ContextMenu cmenu = this.Resources["mnuCurve"] as ContextMenu;
                    switch (LastID.What)
                    {
                        case ObjType.MarkUserPoint:
                            if (LastID.UserData != null && (int)LastID.UserData != 0)
                            {
                                for (int i = 0; i < 3; i++)
                                {
                                    (mmenu.Items[i] as MenuItem).IsEnabled = false;
                                }
                            }
                            plotHost.ContextMenu = mmenu;
                            for (int i = 0; i < 3; i++)
                            {
                                (mmenu.Items[i] as MenuItem).IsEnabled = true;
                            }
                            plotHost.ContextMenu.IsOpen = true;
                            break;
                        case ObjType.TieLineVLLE:
                        case ObjType.TieLineLLE:
                        case ObjType.FreeHandLine:
                        case ObjType.TieLineUserLLE:
                        case ObjType.TieLineUserVLLE:
                            plotHost.ContextMenu = tmenu;
                            plotHost.ContextMenu.IsOpen = true;
                            break;
                        case ObjType.CurveResidue:
                        case ObjType.CurveDistill:
                            plotHost.ContextMenu = cmenu;
                            plotHost.ContextMenu.IsOpen = true;
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // A new ObjID is made instead of clearing the old one, because LastID is often the
                // same instance as a list entry, and setting its Id would change that entry.
                LastID = new ObjID();
                LastID.Id = -1;
                ContextMenu standMenu = this.Resources["mnuStandard"] as ContextMenu;
                plotHost.ContextMenu = standMenu;
                plotHost.ContextMenu.IsOpen = true;

                _pfsplot1.UpdateAxis();
                Refresh();
            }
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Setting an axis name updates both the plot and the Labels table, so rotation, flipping
        /// and the right-angle labels use the new name. This property is the second axis, row 1.
        /// </summary>
        public string LabelY1
        {
            get
            {
                return _pfsplot1.ylabel;
            }
            set
            {
                _pfsplot1.ylabel = value;
                Labels[1, 0] = value;
                RefreshComponents();
                OnPropertyChanged("LabelY1");
            }
        }

        /// <summary>
        /// Third axis name, kept in Labels row 2 and in plot label 2.
        /// </summary>
        public string LabelY2
        {
            get
            {
                return _pfsplot1.GetLabel(2);
            }
            set
            {
                _pfsplot1.SetLabel(2, value);
                Labels[2, 0] = value;
                RefreshComponents();
            }
        }

        /// <summary>
        /// First axis name, kept in Labels row 0.
        /// </summary>
        public string LabelX
        {
            get
            {
                return _pfsplot1.xlabel;
            }
            set
            {
                _pfsplot1.xlabel = value;
                Labels[0, 0] = value;
                RefreshComponents();
            }
        }

        public string Title
        {
            get
            {
                return _pfsplot1.Title;
            }
            set
            {
                _pfsplot1.Title = value;
            }
        }

        /// <summary>
        /// Casts between the plot's short code and PlotType. RefreshComponents and SwapPlotType
        /// read it to choose the label layout.
        /// </summary>
        public PlotType PlotType
        {
            get
            {
                return (PlotType)_pfsplot1.PlotType;
            }
            set
            {
                _pfsplot1.PlotType = (short)value;
            }
        }

        /// <summary>
        /// Setting the mode alone does not change CO1 and CO2; SetCoordinates must be called before
        /// anything is plotted in the new mode.
        /// </summary>
        public CoordPair Coordinates
        {
            get
            {
                return CoordMode;
            }
            set
            {
                CoordMode = value;
            }
        }

        /// <summary>
        /// GridType 4 counts as no grid and any other value as a grid. Setting true always writes
        /// 1.
        /// </summary>
        public bool Grid
        {
            get
            {
                return _pfsplot1.GridType != 4;
            }
            set
            {
                if (value)
                {
                    _pfsplot1.GridType = 1;
                }
                else
                {
                    _pfsplot1.GridType = 4;
                }
            }
        }

        /// <summary>
        /// Asks the plot every time; nothing is cached here.
        /// </summary>
        public bool IsRegionDefined
        {
            get
            {
                return _pfsplot1.IsRegionDefined();
            }
        }

        /// <summary>
        /// Exposes ZoomMode, the width of the first axis after the last zoom, which is 1 when the
        /// full triangle is shown.
        /// </summary>
        public double ZoomCount
        {
            get
            {
                return ZoomMode;
            }
        }

        /// <summary>
        /// Integer form of TPBasis, for callers and for comparisons with DataHelper.BasisType.
        /// Setting it does not redraw; mnuStdChangeBasis follows it with Redraw(true).
        /// </summary>
        public int BasisType
        {
            get
            {
                return (int)TPBasis;
            }
            set
            {
                TPBasis = (BasisType)value;
            }
        }

        /// <summary>
        /// The getter reads only the names block. The setter shows or hides the names and the
        /// coordinate readout together.
        /// </summary>
        public bool ShowCoords
        {
            get
            {
                if (componentNames.Visibility == Visibility.Visible)
                    return true;
                else
                    return false;
            }
            set
            {
                componentNames.Visibility = (value ? Visibility.Visible : Visibility.Collapsed);
                codisp.Visibility = (value ? Visibility.Visible : Visibility.Collapsed);
            }
        }

        /// <summary>
        /// Also pushes the unit to the plot as a symbol. Temperature texts already drawn change
        /// only when Redraw reformats them.
        /// </summary>
        public string TempUnits
        {
            get
            {
                return _tempUnit;
            }
            set
            {
                _tempUnit = value;
                _pfsplot1.SetSymbol("TempUnits", value);
            }
        }

        /// <summary>
        /// Stores the flag and enables or disables the first entry under standard menu item 1 to
        /// match.
        /// </summary>
        public bool AddCurveOption
        {
            get { return _addCurve; }
            set
            {
                _addCurve = value;
                MenuItem menu = ((this.Resources["mnuStandard"] as ContextMenu).Items[1] as MenuItem).Items[0] as MenuItem;
                menu.IsEnabled = value;
            }
        }
        #endregion Properties

        #region Events
        public event System.EventHandler<PointerLocationEventArgs> PointerLocation;
        public event System.EventHandler<MouseStoppedEventArgs> MouseStopped;
        public event System.EventHandler<AddBoilingPointEventArgs> AddBoilingPoint;
        /// <summary>
        /// AddCurve and AddTieLine carry a composition that CurveAdd_End and TieLineAdd_End have
        /// already sorted into stored order and converted to mole basis. The host computes and
        /// plots the result.
        /// </summary>
        public event System.EventHandler<AddCurveEventArgs> AddCurve;
        public event System.EventHandler<AddTieLineArgs> AddTieLine;
        /// <summary>
        /// Raised after the zoom menu items have been updated for a newly dragged region.
        /// </summary>
        public event System.EventHandler RegionDefined;

        public new event System.EventHandler Relayout;

        public event System.EventHandler ZoomFull;

        public event System.EventHandler ZoomIn;

        /// <summary>
        /// Raised for every key released on the plot, after any delete handling.
        /// </summary>
        public event System.EventHandler<KeyUpEventArgs> KeyUp;

        public new event System.EventHandler UpdatePlotTypeToolbar;

        /// <summary>
        /// Carries the name of the toolbar command that has just finished: Marker or DrawLine.
        /// </summary>
        public event System.EventHandler<UnpressButtonEventArgs> UnpressButton;

        #endregion Events

        #region Controling Methods

        /// <summary>
        /// Removes every plot object and empties all three lists. A caller that needs to replay
        /// content, as Redraw does, must copy the lists before calling it. ClearPlot does the plot
        /// part without touching the lists.
        /// </summary>
        public void Clear()
        {
            _pfsplot1.Clear();
            RefreshComponents();
            _pfsplot1.SetObject(3, 1, 3);
            _pfsplot1.SetObject(2, 1, 3);

            _pfsplot1.SetSymbol("TempUnit", TempUnits);

            TPObjectsAdded.Clear();
            TPArray.Clear();
            TPUserAdded.Clear();

        }

        /// <summary>
        /// Removes an object from the plot and from both lists. Returns false for refused kinds or
        /// when an exception occurs, and true otherwise, including when the id matched nothing.
        /// </summary>
        public bool DeleteItem(ObjID thing, bool force = false)
        {
            // Without force, MarkVLLE and TextAzeotrope objects are refused.
            if (!force)
            {
                if (thing.What == ObjType.MarkVLLE || thing.What == ObjType.TextAzeotrope)
                    return false;
            }
            try
            {
                // This branch works on LastID, not on thing. Every call in this class that passes
                // a user marker passes LastID. The label goes first when UserData holds a label
                // id.
                if (thing.What == ObjType.MarkUserPoint)
                {
                    if (LastID.UserData != null && (int)LastID.UserData != 0)
                    {
                        RemoveLabelFromMarker();
                    }
                    // The SetObject call with -1 is the form used on every removal path in this
                    // method.
                    _pfsplot1.SetObject((short)LastID.Id, (-1), 0);

                    TPObjectsAdded.RemoveAll(p => p.Id == LastID.Id);
                    TPUserAdded.RemoveAll(p => p.Id == LastID.Id);
                }
                else if (thing.Id != -1 && thing.Id != 0)
                {
                    if (thing.What == ObjType.TieLineUserVLLE || thing.What == ObjType.TieLineUserLLE)
                    {
                        DeletUserTieLines(thing);
                    }

                    // The linked object named in UserData is removed too, for example a tie line's
                    // mark. Text and distillation curves are left out of this step because their
                    // UserData holds the label text or the curve direction, not an id.
                    if (thing.What != ObjType.CurveDistillBound && thing.What != ObjType.CurveDistill && thing.What != ObjType.TextUser && thing.UserData != null && (int)thing.UserData != 0)
                    {
                        this._pfsplot1.SetObject((short)(int)thing.UserData, -1, 0);
                        TPObjectsAdded.RemoveAll(p => p.Id == (int)thing.UserData);
                        TPUserAdded.RemoveAll(p => p.Id == (int)thing.UserData);
                    }
                    _pfsplot1.SetObject((short)thing.Id, (-1), 0);

                    // RemoveAll by Id clears the entry from whichever list holds it, so both lists
                    // are tried.
                    TPObjectsAdded.RemoveAll(p => p.Id == thing.Id);
                    TPUserAdded.RemoveAll(p => p.Id == thing.Id);
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// User tie lines get this SetObject call before the general removal in DeleteItem.
        /// </summary>
        private void DeletUserTieLines(ObjID thing)
        {
            _pfsplot1.SetObject((short)thing.Id, -1, 1);
        }

        /// <summary>
        /// Deletes the text label linked to a marker and rewrites the marker's list entry with
        /// UserData 0. The label's ObjID instance is reused to hold the marker's fields and
        /// replaces the old marker entry in TPUserAdded. Without an argument it acts on LastID.
        /// </summary>
        private void RemoveLabelFromMarker(ObjID obj = null)
        {
            ObjID CurrentID;
            if (obj == null)
            {
                CurrentID = LastID;
            }
            else
            {
                CurrentID = obj;
            }
            if (CurrentID.What == ObjType.MarkUserPoint)
            {
                // The cast needs UserData to hold a boxed int label id. A lookup miss returns the
                // not-found object with Id -1, which DeleteItem leaves alone.
                ObjID tempObj = GetObjectSE((int)CurrentID.UserData, TPUserAdded);
                DeleteItem(tempObj);

                tempObj.Id = CurrentID.Id;
                tempObj.Pos = CurrentID.Pos;
                tempObj.UserData = 0;
                tempObj.What = CurrentID.What;

                TPUserAdded.RemoveAll(p => p.Id == tempObj.Id);
                TPUserAdded.Add(tempObj);
            }
        }

        /// <summary>
        /// Shows or hides every object of one kind in both lists through CheckObjects, which also
        /// cascades to linked kinds and records the state. The plot is then redrawn once.
        /// </summary>
        public void DisplayItem(bool state, ObjType thingType)
        {

            foreach (ObjID anObj in TPObjectsAdded)
            {
                CheckObjects(anObj, thingType, state);
            }
            foreach (ObjID anObj in TPUserAdded)
            {
                CheckObjects(anObj, thingType, state);
            }
            _pfsplot1.Redraw();
        }

        /// <summary>
        /// Returns the first object of a kind, searching computed objects before user ones. A miss
        /// returns a new object with Id -1 and kind None.
        /// </summary>
        public ObjID ObjectType(ObjType theType)
        {
            foreach (ObjID anObj in TPObjectsAdded)
            {
                if (anObj.What == theType)
                {
                    return anObj;
                }
            }
            foreach (ObjID anObj in TPUserAdded)
            {
                if (anObj.What == theType)
                {
                    return anObj;
                }
            }
            ObjID newOBj = new ObjID();
            newOBj.Id = -1;
            newOBj.What = ObjType.None;
            return newOBj;
        }

        /// <summary>
        /// Drops every stored source array of one kind, so a new Plot call replaces that kind
        /// instead of adding a duplicate.
        /// </summary>
        public void RemoveFromArray(ObjType index)
        {
            TPArray.RemoveAll(p => p.Type == index);
        }

        /// <summary>
        /// First stored array of a kind, or null when there is none; PlotTieLine checks for null.
        /// </summary>
        public ArrayObj FindArray(ObjType index)
        {
            return TPArray.Find(p => p.Type == index);
        }

        /// <summary>
        /// Draws each envelope of a [envelope, point, component] array as a filled polygon. A clone
        /// of the whole array replaces any earlier array of the same kind in TPArray, for Redraw,
        /// and each polygon's id goes into TPObjectsAdded. Input that is not a double[,,] draws
        /// nothing.
        /// </summary>
        public void PlotEvenlope(object obj, ObjType envelopeType)
        {
            double[,,] envArray = obj as double[,,];

            if (envArray != null)
            {
                RemoveFromArray(envelopeType);
                ArrayObj anArray = new ArrayObj();
                anArray.Arr = (double[,,])envArray.Clone();
                anArray.Type = envelopeType;
                TPArray.Add(anArray);

                for (int i = 0; i <= envArray.GetUpperBound(0); i++)
                {
                    ObjID anObjId = new ObjID();
                    anObjId.Id = (_pfsplot1.NewPolygon((short)Properties.PEnvelope.PColour, (short)Properties.PEnvelope.PPattern));
                    _pfsplot1.SetLineAttribute((short)anObjId.Id, (short)Properties.PEnvelope.PColour, (short)Properties.PEnvelope.PPattern, 0, 0, 2, 31);
                    _pfsplot1.SetObject((short)anObjId.Id, 1, 3);

                    for (int j = 0; j <= envArray.GetUpperBound(1); j++)
                    {
                        // A -1 in the first displayed column ends the current envelope, so an
                        // envelope shorter than the array's point dimension stops early. Because
                        // of the int cast, any value above -2 and at most -1 ends it.
                        if ((int)envArray[i, j, CO1] == -1) break;
                        double[] tempPts = new double[3];

                        // Transformers rebuilds the full stored composition from the two displayed
                        // components and converts it to the display basis. The plot then takes its
                        // CO1 and CO2 entries.
                        Transformers(envArray[i, j, CO1], envArray[i, j, CO2], ref tempPts[0], ref tempPts[1], ref tempPts[2]);

                        _pfsplot1.SetXYData((short)anObjId.Id, (short)j, tempPts[CO1], tempPts[CO2]);
                    }
                    anObjId.What = envelopeType;
                    TPObjectsAdded.Add(anObjId);
                }
            }

            // Runs even when the input was not an array, so a hidden kind stays hidden for objects
            // already in the lists.
            if (!WhatsShowing[(int)envelopeType])
            {
                DisplayItem(false, envelopeType);
            }
        }

        /// <summary>
        /// Draws tie lines from a [row, component] array in which rows i and i+1 are the two ends
        /// of one line. An optional mark array gives one mark per line. Both arrays are stored for
        /// Redraw, and each line and mark gets a list entry.
        /// </summary>
        public void PlotTieLine(object obj, ObjType lineType, object objTieLineMark = null)
        {
            double[,] lineArray = obj as double[,];
            double[,] lineMarkArray = objTieLineMark as double[,];
            double markIndex = 0;

            if (lineArray != null)
            {
                // User tie lines accumulate. The first two rows of the new array are appended to
                // the stored array of the same kind, so Redraw replays them all. During Redraw the
                // store has just been cleared, so nothing is found and nothing is appended.
                if (lineType == ObjType.TieLineUserVLLE || lineType == ObjType.TieLineUserLLE)
                {
                    ArrayObj tempArobj = FindArray(lineType);
                    RemoveFromArray(lineType);
                    if (tempArobj != null)
                    {
                        double[,] tempArray = (tempArobj.Arr as double[,]).Clone() as double[,];
                        // GetUpperBound(0) + 3 is the old row count plus two. For example, a
                        // stored array of 4 rows becomes 6, and the new ends land in rows 4 and 5.
                        double[,] tempArray2 = new double[(tempArobj.Arr as double[,]).GetUpperBound(0) + 3, 3];
                        for (int i = 0; i <= tempArray.GetUpperBound(0); i++)
                        {
                            for (int j = 0; j <= 2; j++)
                            {
                                tempArray2[i, j] = tempArray[i, j];
                            }
                        }
                        for (int i = 0; i <= 1; i++)
                        {
                            for (int j = 0; j <= 2; j++)
                            {
                                // tempArray2.GetUpperBound(0) - 1 is the first of the two new
                                // rows; with 6 rows that is row 4.
                                tempArray2[(tempArray2.GetUpperBound(0) - 1) + i, j] = lineArray[i, j];
                            }
                        }
                        lineArray = tempArray2.Clone() as double[,];
                    }

                    // The stored mark array grows by one row, filled from the first two columns of
                    // the new mark; the third column stays 0.
                    if (lineMarkArray != null)
                    {
                        tempArobj = FindArray(ObjType.MarkVLLEUser);

                        RemoveFromArray(ObjType.MarkVLLEUser);

                        if (tempArobj != null)
                        {
                            double[,] tempArray2 = tempArobj.Arr as double[,];
                            double[,] tempArray = new double[(tempArobj.Arr as double[,]).GetUpperBound(0) + 2, 3];
                            for (int i = 0; i <= tempArray2.GetUpperBound(0); i++)
                            {
                                for (int j = 0; j <= 2; j++)
                                {
                                    tempArray[i, j] = tempArray2[i, j];
                                }
                            }
                            for (int i = 0; i <= 1; i++)
                            {
                                tempArray[tempArray.GetUpperBound(0), i] = lineMarkArray[0, i];
                            }
                            lineMarkArray = tempArray.Clone() as double[,];
                        }
                    }
                }
                else
                {
                    // Computed tie lines replace their previous set, together with the MarkVLLE
                    // array stored alongside it.
                    RemoveFromArray(lineType);

                    RemoveFromArray(ObjType.MarkVLLE);
                }

                ArrayObj anArray = new ArrayObj();
                anArray.Arr = (double[,])lineArray.Clone();
                anArray.Type = lineType;

                TPArray.Add(anArray);

                // The mark array is stored right after the line array, and Redraw depends on this
                // order to pair them.
                if (lineMarkArray != null)
                {
                    ArrayObj aMarkArray1 = new ArrayObj();
                    aMarkArray1.Arr = lineMarkArray.Clone();
                    if (lineType == ObjType.TieLineVLLE)
                    {
                        aMarkArray1.Type = ObjType.MarkVLLE;
                    }
                    else
                    {
                        aMarkArray1.Type = ObjType.MarkVLLEUser;
                    }
                    aMarkArray1.Arr = (double[,])lineMarkArray.Clone();
                    TPArray.Add(aMarkArray1);
                }

                short color;

                color = (short)Properties.PTieLine.PColour;

                markIndex = 0;

                // One plot line per pair of rows. For 6 rows, the passes start at rows 0, 2 and 4.
                for (int i = 0; i <= lineArray.GetUpperBound(0); i = i + 2)
                {
                    ObjID anObjId = new ObjID();

                    anObjId.Id = (_pfsplot1.NewLine(color, (short)Properties.PTieLine.PLine, (short)Properties.PTieLine.PMarker, (short)Properties.PTieLine.PMarkerSize, 0));
                    // Flag 4 decides whether the line is created with its end markers or with
                    // zeros in the marker slots.
                    if (WhatsShowing[4])
                    {
                        _pfsplot1.SetLineAttribute((short)anObjId.Id, color, (short)Properties.PTieLine.PLine, (short)Properties.PTieLine.PMarker, (short)Properties.PTieLine.PMarkerSize, 0, 31);
                    }
                    else
                    {
                        _pfsplot1.SetLineAttribute((short)anObjId.Id, color, (short)Properties.PTieLine.PLine, 0, 0, 0, 31);
                    }
                    double[] tempPts = new double[3];


                    Transformers(lineArray[i, CO1], lineArray[i, CO2], ref tempPts[0], ref tempPts[1], ref tempPts[2]);
                    _pfsplot1.SetXYData((short)anObjId.Id, (short)0, tempPts[CO1], tempPts[CO2]);

                    Transformers(lineArray[i + 1, CO1], lineArray[i + 1, CO2], ref tempPts[0], ref tempPts[1], ref tempPts[2]);
                    _pfsplot1.SetXYData((short)anObjId.Id, (short)1, tempPts[CO1], tempPts[CO2]);


                    // Pos keeps the untransformed stored rows, so later lookups see compositions
                    // that do not depend on axis order or basis.
                    double[,] dataPoints = new double[2, 3];
                    double[] markPosition = new double[3];

                    for (int j = 0; j < 2; j++)
                    {
                        for (int jj = 0; jj < 3; jj++)
                        {
                            dataPoints[j, jj] = lineArray[i + j, jj];
                        }
                    }

                    // Each line takes the next mark row, so the mark array needs at least one row
                    // per line. The line and its mark name each other in UserData; the click
                    // highlight and DeleteItem follow that link.
                    if (lineMarkArray != null)
                    {
                        ObjID anObjMarkId = new ObjID();
                        anObjMarkId.Id = _pfsplot1.NewLine(color, -1, (short)Properties.PTieLine.PMarker2, (short)Properties.PTieLine.PMarkerSize, 0);
                        Transformers(lineMarkArray[(int)markIndex, CO1], lineMarkArray[(int)markIndex, CO2], ref tempPts[0], ref tempPts[1], ref tempPts[2]);
                        _pfsplot1.SetXYData((short)anObjMarkId.Id, (short)0, tempPts[CO1], tempPts[CO2]);

                        for (int j = 0; j < 3; j++)
                        {
                            markPosition[j] = lineMarkArray[(int)markIndex, j];
                        }
                        markIndex++;
                        if (lineType == ObjType.TieLineVLLE)
                        {
                            anObjMarkId.What = ObjType.MarkVLLE;
                        }
                        else if (lineType == ObjType.TieLineUserVLLE)
                        {
                            anObjMarkId.What = ObjType.MarkVLLEUser;
                        }

                        anObjId.UserData = anObjMarkId.Id;
                        anObjMarkId.UserData = anObjId.Id;
                        anObjMarkId.Pos = (double[])markPosition.Clone();
                        TPObjectsAdded.Add(anObjMarkId);
                    }

                    anObjId.What = lineType;
                    anObjId.Pos = (double[,])(dataPoints.Clone());
                    TPObjectsAdded.Add(anObjId);
                }
            }
            // Hiding VLLE tie lines also clears flag 2, which then hides both mark kinds below.
            // Otherwise the marks follow flag 2 as it stands.
            if (!WhatsShowing[(int)lineType])
            {
                DisplayItem(false, lineType);

                if (lineType == ObjType.TieLineVLLE || lineType == ObjType.TieLineUserVLLE)
                {
                    WhatsShowing[2] = false;
                }
            }
            else
            {
                DisplayItem(true, lineType);
            }
            bool str = WhatsShowing[2];

            DisplayItem(str, ObjType.MarkVLLE);
            DisplayItem(str, ObjType.MarkVLLEUser);
        }

        /// <summary>
        /// Adds a marker and a temperature text for each of the first azeoNum azeotropes. Both
        /// arrays are stored, marker array first and temperature array second; Redraw needs that
        /// order to pair them. azeoNum must not exceed the rows of azeoArray or the length of
        /// tempArray.
        /// </summary>
        public void PlotAzeotropes(double[,] azeoArray, int azeoNum, double[] tempArray)
        {
            if (azeoArray != null && tempArray != null)
            {
                ArrayObj anArray = new ArrayObj();
                anArray.Arr = (double[,])azeoArray.Clone();
                anArray.Type = ObjType.MarkAzeotrope;
                TPArray.Add(anArray);

                anArray = new ArrayObj();
                anArray.Arr = (double[])tempArray.Clone();
                anArray.Type = ObjType.TextAzeotrope;
                TPArray.Add(anArray);
                double[] tempPts = new double[3];

                for (int i = 0; i < azeoNum; i++)
                {
                    Transformers(azeoArray[i, CO1], azeoArray[i, CO2], ref tempPts[0], ref tempPts[1], ref tempPts[2]);

                    ObjID anObjId = MarkerAdd(Properties.PAzeotrope.PColour, Properties.PAzeotrope.PMarker, Properties.PAzeotrope.PMarkerSize, tempPts[CO1], tempPts[CO2]);
                    _pfsplot1.SetObject((short)anObjId.Id, 1, 3);
                    anObjId.What = ObjType.MarkAzeotrope;
                    // A clone goes into the list because the same ObjID is reused for the text
                    // below. Without the clone, changing Id would also change the stored marker
                    // entry.
                    TPObjectsAdded.Add(anObjId.Clone() as ObjID);

                    // The text sits on the marker's point and shows the temperature that CTemp
                    // formats in the current units.
                    anObjId.Id = _pfsplot1.newText(AzeoGUIGlobals.CTemp(tempArray[i], TempUnits, true), tempPts[CO1], tempPts[CO2], 3);
                    _pfsplot1.SetObject((short)anObjId.Id, 8, 8);
                    _pfsplot1.SetTextAttribute((short)anObjId.Id, 0, 1, 0, Properties.PFont.PName, (short)Properties.PFont.PSize, 0);
                    anObjId.What = ObjType.TextAzeotrope;
                    TPObjectsAdded.Add(anObjId.Clone() as ObjID);
                }
            }

            if (!WhatsShowing[(int)ObjType.MarkAzeotrope])
            {
                DisplayItem(false, ObjType.MarkAzeotrope);
            }
        }

        /// <summary>
        /// A marker is a one-point line object: -1 in the line-style slot and a single data point.
        /// The returned ObjID has only Id set; callers fill What, Pos and UserData.
        /// </summary>
        public ObjID MarkerAdd(TPColour color, TPMarkerShape mkr, int sZ, double X, double Y)
        {
            ObjID anObjId = new ObjID();
            anObjId.Id = (_pfsplot1.NewLine((short)color, -1, (short)mkr, (short)sZ, 0));
            _pfsplot1.SetXYData((short)anObjId.Id, (short)0, X, Y);
            return anObjId;
        }

        /// <summary>
        /// Places a text at the last pointer position and links it to the selected marker. The
        /// text's entry keeps the string in UserData, and LastID.UserData receives the text's id.
        /// LastID's list entry is then replaced by LastID itself, so the link is stored.
        /// </summary>
        public void MarkerText(string text)
        {
            ObjID anObjId = new ObjID();
            anObjId.Id = (_pfsplot1.newText(text, LastPX, LastPY, 3));
            _pfsplot1.SetObject((short)anObjId.Id, 8, 8);
            _pfsplot1.SetTextAttribute((short)anObjId.Id, 0, 1, 0, Properties.PFont.PName, (short)Properties.PFont.PSize, 0);

            anObjId.What = ObjType.TextUser;
            anObjId.UserData = text;
            TPUserAdded.Add(anObjId);

            LastID.UserData = anObjId.Id;

            // Replacing by Id keeps one entry per marker, even when LastID is a clone, as it is
            // during Redraw.
            TPUserAdded.RemoveAll(p => p.Id == LastID.Id);
            TPUserAdded.Add(LastID);
            Refresh();
        }

        /// <summary>
        /// points is [boundary, point, component]. Each boundary is copied into one reused 2-D
        /// buffer and drawn by PlotCurve with its own dir entry, so dir needs one value per
        /// boundary. Reusing the buffer works because PlotCurve stores a clone.
        /// </summary>
        public void PlotDistillationBoundary(double[,,] points, int[] dir)
        {
            double[,] tempPoints = new double[points.GetUpperBound(1) + 1, 3];
            for (int i = 0; i <= points.GetUpperBound(0); i++)
            {
                for (int j = 0; j <= points.GetUpperBound(1); j++)
                {
                    for (int k = 0; k <= 2; k++)
                    {
                        tempPoints[j, k] = points[i, j, k];
                    }
                }

                PlotCurve(tempPoints, ObjType.CurveDistillBound, dir[i]);
            }

            if (!WhatsShowing[(int)ObjType.CurveDistillBound])
            {
                DisplayItem(false, ObjType.CurveDistillBound);
            }
        }


        /// <summary>
        /// Draws one curve from [point, component] rows in the style for its kind; kinds without a
        /// case get black, dashed, cross markers of size 0. Residue and distillation curves go to
        /// TPUserAdded, where the curve menu can delete them; the others go to TPObjectsAdded.
        /// Either way Pos keeps a clone of the raw rows and UserData the direction.
        /// </summary>
        public void PlotCurve(double[,] curveArray, ObjType curveType, int dir)
        {
            TPColour color = TPColour.Black;
            TPLine line = TPLine.Dash;
            TPMarkerShape mkr = TPMarkerShape.MK_Cross;
            int mkrZ = 0;

            double[] tPts = new double[3];

            if (curveArray != null)
            {
                switch (curveType)
                {
                    case ObjType.CurveResidue:
                        color = Properties.PResidueCurve.PColour;
                        line = Properties.PResidueCurve.PLine;
                        mkr = Properties.PResidueCurve.PMarker;
                        mkrZ = Properties.PResidueCurve.PMarkerSize;
                        break;
                    case ObjType.CurveDistill:
                        color = Properties.PDistillationCurve.PColour;
                        line = Properties.PDistillationCurve.PLine;
                        mkr = Properties.PDistillationCurve.PMarker;
                        mkrZ = Properties.PDistillationCurve.PMarkerSize;
                        break;
                    case ObjType.CurveDistillBound:
                        color = Properties.PDistBoundry.PColour;
                        line = Properties.PDistBoundry.PLine;
                        mkr = Properties.PDistBoundry.PMarker;
                        mkrZ = Properties.PDistBoundry.PMarkerSize;
                        break;
                    case ObjType.CurveIso:
                        color = Properties.PIsoCurve.PColour;
                        line = Properties.PIsoCurve.PLine;
                        mkr = Properties.PIsoCurve.PMarker;
                        mkrZ = Properties.PIsoCurve.PMarkerSize;
                        break;
                    default:
                        break;
                }

                ObjID anObjId = new ObjID();
                anObjId.Id = (_pfsplot1.NewLine((short)color, (short)line, (short)mkr, (short)mkrZ, (short)dir));
                for (int i = 0; i <= curveArray.GetUpperBound(0); i++)
                {
                    // A row is kept only when its first displayed component is at least -0.000001
                    // and its second at most 1.00001, a small tolerance around 0 and 1. A skipped
                    // row also skips its plot index, because SetXYData gets i, not a running
                    // count; with row 2 of 5 dropped, indices 0, 1, 3 and 4 are set.
                    if (curveArray[i, CO1] >= -0.000001 && curveArray[i, CO2] <= 1.000010)
                    {
                        tPts[0] = curveArray[i, 0];
                        tPts[1] = curveArray[i, 1];
                        tPts[2] = curveArray[i, 2];

                        // Only the basis is converted here. Axis order is handled by reading CO1
                        // and CO2 directly, unlike Transformers, which rebuilds the triple from
                        // two components.
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref tPts, ref Mol_Wt, (DataHelper.BasisType)BasisType);

                        _pfsplot1.SetXYData((short)anObjId.Id, (short)i, tPts[CO1], tPts[CO2]);

                        if (curveType == ObjType.CurveDistillBound || curveType == ObjType.CurveIso)
                        {
                            // Boundaries and iso curves get this SetObject call again after every
                            // point.
                            _pfsplot1.SetObject((short)anObjId.Id, 1, 3);
                        }
                    }
                }
                if (curveType == ObjType.CurveDistill || curveType == ObjType.CurveResidue)
                {
                    anObjId.What = curveType;
                    anObjId.Pos = curveArray.Clone();
                    anObjId.UserData = dir;

                    TPUserAdded.Add(anObjId);
                }
                else
                {
                    anObjId.What = curveType;
                    anObjId.Pos = curveArray.Clone();
                    anObjId.UserData = dir;

                    TPObjectsAdded.Add(anObjId);
                }
            }

            if (!WhatsShowing[(int)curveType])
            {
                DisplayItem(false, curveType);
            }
        }

        /// <summary>
        /// Uses the same buffer scheme as PlotDistillationBoundary, with direction 0 for every
        /// curve.
        /// </summary>
        public void PlotIsoCurve(double[,,] points)
        {
            double[,] tempPoints = new double[points.GetUpperBound(1) + 1, 3];
            for (int i = 0; i <= points.GetUpperBound(0); i++)
            {
                for (int j = 0; j <= points.GetUpperBound(1); j++)
                {
                    for (int k = 0; k <= 2; k++)
                    {
                        tempPoints[j, k] = points[i, j, k];
                    }
                }

                PlotCurve(tempPoints, ObjType.CurveIso, 0);
            }

            if (!WhatsShowing[(int)ObjType.CurveIso])
            {
                DisplayItem(false, ObjType.CurveIso);
            }
        }

        /// <summary>
        /// Ends any selection mode: normal mode, pointer shape 1, plot event 2 back to the setting
        /// made in TriPlot_Loaded, and repeat adding turned off.
        /// </summary>
        public void FinishedAdding()
        {
            UserMode = DoingWhat.DW_BeingNormal;
            MousePointer(1);
            _pfsplot1.SetEvent(2, true, true);
            AddManyTimes = false;
        }

        /// <summary>
        /// Shows the message 20 pixels below the last pointer position recorded by
        /// _pfsplot1_PointerLocation.
        /// </summary>
        public void ShowBalloon(string message)
        {
            _pfsplot1.DisplayText(message, (short)LastMX, (short)(LastMY + 20), 30000);
        }

        /// <summary>
        /// Records a kind's visibility, so later Plot calls and Redraw hide new objects of that
        /// kind too.
        /// </summary>
        public void SetViewStatus(ObjType item, bool stat)
        {
            WhatsShowing[(int)item] = stat;
        }

        /// <summary>
        /// Turns CoordMode into column indices; for example, YZ gives CO1 1 and CO2 2. An unknown
        /// mode leaves both as they were. It must run after every change of CoordMode and before
        /// anything is plotted.
        /// </summary>
        public void SetCoordinates()
        {
            switch (CoordMode)
            {
                case CoordPair.XY:
                    CO1 = 0;
                    CO2 = 1;
                    break;
                case CoordPair.XZ:
                    CO1 = 0;
                    CO2 = 2;
                    break;
                case CoordPair.YX:
                    CO1 = 1;
                    CO2 = 0;
                    break;
                case CoordPair.YZ:
                    CO1 = 1;
                    CO2 = 2;
                    break;
                case CoordPair.ZX:
                    CO1 = 2;
                    CO2 = 0;
                    break;
                case CoordPair.ZY:
                    CO1 = 2;
                    CO2 = 1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Moves the axis assignment one step within each cycle (XY to YZ to ZX, and YX to XZ to
        /// ZY). The name and temperature rows rotate to match: row 0 takes row 1, row 1 takes row
        /// 2, and row 2 takes the old row 0. It then recomputes CO1 and CO2 and rebuilds the plot.
        /// </summary>
        public void RotatePoints()
        {
            switch (CoordMode)
            {
                case CoordPair.XY:
                    CoordMode = CoordPair.YZ;
                    break;
                case CoordPair.YZ:
                    CoordMode = CoordPair.ZX;
                    break;
                case CoordPair.ZX:
                    CoordMode = CoordPair.XY;
                    break;
                case CoordPair.YX:
                    CoordMode = CoordPair.XZ;
                    break;
                case CoordPair.XZ:
                    CoordMode = CoordPair.ZY;
                    break;
                case CoordPair.ZY:
                    CoordMode = CoordPair.YX;
                    break;
                default:
                    break;
            }

            string[] tstr = new string[2];
            tstr[0] = Labels[0, 0];
            tstr[1] = Labels[0, 1];
            Labels[0, 0] = Labels[1, 0];
            Labels[0, 1] = Labels[1, 1];
            Labels[1, 0] = Labels[2, 0];
            Labels[1, 1] = Labels[2, 1];
            Labels[2, 0] = tstr[0];
            Labels[2, 1] = tstr[1];

            double tkvar = TPPureTemp[0];
            TPPureTemp[0] = TPPureTemp[1];
            TPPureTemp[1] = TPPureTemp[2];
            TPPureTemp[2] = tkvar;

            // SetCoordinates must come before Redraw, because Redraw replots through CO1 and CO2.
            SetCoordinates();
            RefreshComponents();
            Redraw();
        }

        /// <summary>
        /// Swaps the first and third axes. The mode moves to its mirror pairing (XY and ZY, XZ and
        /// YZ, YX and ZX), and rows 0 and 2 of Labels and TPPureTemp swap while row 1 stays in
        /// place.
        /// </summary>
        public void FlipPoints()
        {
            switch (CoordMode)
            {
                case CoordPair.XY:
                    CoordMode = CoordPair.ZY;
                    break;
                case CoordPair.XZ:
                    CoordMode = CoordPair.YZ;
                    break;
                case CoordPair.YX:
                    CoordMode = CoordPair.ZX;
                    break;
                case CoordPair.YZ:
                    CoordMode = CoordPair.XZ;
                    break;
                case CoordPair.ZX:
                    CoordMode = CoordPair.YX;
                    break;
                case CoordPair.ZY:
                    CoordMode = CoordPair.XY;
                    break;
                default:
                    break;
            }

            string[] tstr = new string[] { Labels[0, 0], Labels[0, 1] };
            Labels[0, 0] = Labels[2, 0];
            Labels[0, 1] = Labels[2, 1];
            Labels[2, 0] = tstr[0];
            Labels[2, 1] = tstr[1];

            double tkvar = TPPureTemp[0];
            TPPureTemp[0] = TPPureTemp[2];
            TPPureTemp[2] = tkvar;

            SetCoordinates();
            RefreshComponents();
            Redraw();
        }

        /// <summary>
        /// Rebuilds the whole plot from snapshots of the three lists. It copies them, clears the
        /// plot and the lists, resets zoom and the pure temperature labels, then replays stored
        /// arrays, then computed curves, then user objects. Each Plot call adds its entries back,
        /// so afterwards the lists describe the new drawing. With bConvertBasis true, user marker
        /// positions are converted for the basis now set.
        /// </summary>
        public void Redraw(bool bConvertBasis = false)
        {
            // Copies are needed because Clear empties the live lists, and the Plot calls below add
            // to them while these loops run.
            List<ArrayObj> tempArr = new List<ArrayObj>(TPArray);
            List<ObjID> tempObj = new List<ObjID>(TPObjectsAdded);
            List<ObjID> tempUsr = new List<ObjID>(TPUserAdded);

            // Object ids change when objects are replotted, so any highlight and selection are
            // dropped.
            Highlight = false;
            LastID = new ObjID();
            LastID.Id = -1;

            bool tLLE = false;

            Clear();
            PlotZoomFull();

            object dummyObj = null;

            // Called without arguments, it keeps the stored temperatures and only reformats their
            // labels in the current units.
            SetPureTemperatures();

            foreach (ArrayObj arData in tempArr)
            {
                switch (arData.Type)
                {
                    // An azeotrope marker array waits in dummyObj until the temperature array that
                    // PlotAzeotropes stored after it arrives; then all of its rows are replotted.
                    case ObjType.MarkAzeotrope:
                        dummyObj = (arData.Arr) as double[,];
                        break;

                    case ObjType.TextAzeotrope:
                        PlotAzeotropes((double[,])dummyObj, (dummyObj as double[,]).GetUpperBound(0) + 1, arData.Arr as double[]);
                        dummyObj = null;
                        break;

                    case ObjType.EnvLLE:
                        PlotEvenlope(arData.Arr, ObjType.EnvLLE);
                        break;

                    case ObjType.EnvVLLE:
                        PlotEvenlope(arData.Arr, ObjType.EnvVLLE);
                        break;

                    case ObjType.TieLineLLE:
                        PlotTieLine(arData.Arr, ObjType.TieLineLLE);
                        break;

                    case ObjType.TieLineUserLLE:
                        PlotTieLine(arData.Arr, ObjType.TieLineUserLLE);
                        break;

                    // Tie line arrays likewise wait in dummyObj for their mark array, and tLLE
                    // records that one is pending.
                    case ObjType.TieLineUserVLLE:
                        dummyObj = arData.Arr;
                        tLLE = true;
                        break;

                    // A mark array is plotted only when a tie line array is waiting; otherwise the
                    // entry is passed over.
                    case ObjType.MarkVLLEUser:
                        if (tLLE)
                        {
                            PlotTieLine(dummyObj, ObjType.TieLineUserVLLE, arData.Arr);
                            dummyObj = null;
                            tLLE = false;
                        }
                        break;

                    case ObjType.TieLineVLLE:
                        dummyObj = arData.Arr;
                        tLLE = true;
                        break;

                    case ObjType.MarkVLLE:
                        if (tLLE)
                        {
                            PlotTieLine(dummyObj, ObjType.TieLineVLLE, arData.Arr);
                            dummyObj = null;
                            tLLE = false;
                        }
                        break;

                    // These kinds have nothing to replay from TPArray here.
                    case ObjType.MarkUserPoint:
                        break;

                    case ObjType.MarkTieLine:
                        break;

                    case ObjType.MarkDistillCurve:
                        break;

                    case ObjType.FreeHandLine:
                        break;

                    case ObjType.TextUser:
                        break;

                    case ObjType.CurveIso:
                        break;
                }
            }

            // Boundaries and iso curves are replotted from their Pos and direction, not from
            // TPArray.
            foreach (ObjID obj in tempObj)
            {
                switch (obj.What)
                {
                    case ObjType.CurveDistillBound:
                        PlotCurve((double[,])obj.Pos, ObjType.CurveDistillBound, (int)obj.UserData);
                        if (!WhatsShowing[(int)ObjType.CurveDistillBound])
                        {
                            DisplayItem(false, ObjType.CurveDistillBound);
                        }
                        break;
                    case ObjType.CurveIso:
                        PlotCurve((double[,])obj.Pos, ObjType.CurveIso, 0);
                        if (!WhatsShowing[(int)ObjType.CurveIso])
                        {
                            DisplayItem(false, ObjType.CurveIso);
                        }
                        break;
                    default:
                        break;
                }
            }

            double[] tempData = new double[3];
            double[] tempData2 = new double[3];

            foreach (ObjID obj in tempUsr)
            {
                switch (obj.What)
                {
                    // A user marker is converted to the new basis if asked, drawn at its displayed
                    // components and linked again to its label.
                    case ObjType.MarkUserPoint:
                        double[] tPos = obj.Pos as double[];
                        if (bConvertBasis)
                        {
                            if (BasisType == (int)DataHelper.BasisType.BT_Mass)
                            {
                                AzeoGUIGlobals.ConvertBasis(Way.W_In, ref tPos, ref Mol_Wt, DataHelper.BasisType.BT_Mass);
                            }
                            else
                            {
                                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref tPos, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
                            }
                        }

                        dummyObj = tPos;

                        var anObjId = MarkerAdd(Properties.PUserMarker.PColour, Properties.PUserMarker.PMarker, (short)Properties.PUserMarker.PMarkerSize, tPos[CO1], tPos[CO2]);
                        anObjId.What = ObjType.MarkUserPoint;
                        anObjId.Pos = obj.Pos;
                        anObjId.UserData = obj.UserData;
                        // LastID is pointed at the new marker, so MarkerText below links the
                        // recreated label to it.
                        LastID = anObjId.Clone() as ObjID;
                        TPUserAdded.Add(anObjId.Clone() as ObjID);

                        if (LastID.UserData != null && (int)LastID.UserData != 0)
                        {
                            LastPX = (float)tPos[CO1];
                            LastPY = (float)tPos[CO2];

                            // The label is found by its old id in the snapshot, because ids in the
                            // live list are new. The label itself was not replotted, since
                            // TextUser has no case in this switch.
                            anObjId = GetObjectSE((int)LastID.UserData, tempUsr);
                            if (anObjId != null && anObjId.Id != -1 && anObjId.UserData != null)
                            {
                                if (anObjId.What == ObjType.TextUser)
                                {
                                    // A label whose last character is a unit and whose rest parses
                                    // as a number is treated as a temperature and converted to the
                                    // current units. For example, 78.5C splits into 78.5 and C,
                                    // goes to kelvin through KTemp and back out through CTemp. Any
                                    // other text is kept as it is.
                                    string teltemp = anObjId.UserData.ToString();
                                    string unit = teltemp.Substring(teltemp.Length - 1);
                                    double temp;
                                    if (double.TryParse(teltemp.Substring(0, teltemp.Length - 1), out temp))
                                    {
                                        double tempK = DataHelper.AzeoGUIGlobals.KTemp(temp, unit);
                                        anObjId.UserData = AzeoGUIGlobals.CTemp(tempK, _tempUnit, true);
                                    }
                                }
                                MarkerText(anObjId.UserData.ToString());
                            }
                        }
                        break;

                    case ObjType.CurveResidue:
                        {
                            double[,] dPos = obj.Pos as double[,];
                            PlotCurve(dPos, ObjType.CurveResidue, (int)obj.UserData);
                            if (!WhatsShowing[(int)ObjType.CurveResidue])
                            {
                                DisplayItem(false, ObjType.CurveResidue);
                            }
                            break;
                        }

                    case ObjType.CurveDistill:
                        {
                            double[,] dPos = obj.Pos as double[,];
                            PlotCurve(dPos, ObjType.CurveDistill, (int)obj.UserData);
                            if (!WhatsShowing[(int)ObjType.CurveDistill])
                            {
                                DisplayItem(false, ObjType.CurveDistill);
                            }
                            break;
                        }

                    case ObjType.CurveDistillBound:
                        PlotCurve((double[,])obj.Pos, ObjType.CurveDistillBound, (int)obj.UserData);
                        if (!WhatsShowing[(int)ObjType.CurveDistillBound])
                        {
                            DisplayItem(false, ObjType.CurveDistillBound);
                        }
                        break;

                    case ObjType.CurveIso:
                        PlotCurve((double[,])obj.Pos, ObjType.CurveIso, 0);
                        if (!WhatsShowing[(int)ObjType.CurveIso])
                        {
                            DisplayItem(false, ObjType.CurveIso);
                        }
                        break;

                    case ObjType.FreeHandLine:
                        // Works on a copy, so converting it for display leaves obj.Pos unchanged.
                        double[,] tPoint = (double[,])(obj.Pos as double[,]).Clone();
                        // The stored ends are in mole basis, so they are converted only when mass
                        // is displayed.
                        if (BasisType == (int)DataHelper.BasisType.BT_Mass)
                        {
                            tempData[0] = tPoint[0, 0];
                            tempData[1] = tPoint[0, 1];
                            tempData[2] = tPoint[0, 2];

                            tempData2[0] = tPoint[1, 0];
                            tempData2[1] = tPoint[1, 1];
                            tempData2[2] = tPoint[1, 2];
                            if (BasisType == (int)DataHelper.BasisType.BT_Mass)
                            {
                                AzeoGUIGlobals.ConvertBasis(Way.W_In, ref tempData, ref Mol_Wt, DataHelper.BasisType.BT_Mass);
                                AzeoGUIGlobals.ConvertBasis(Way.W_In, ref tempData2, ref Mol_Wt, DataHelper.BasisType.BT_Mass);
                            }
                            else
                            {
                                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref tempData, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
                                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref tempData2, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
                            }

                            tPoint[0, 0] = tempData[0];
                            tPoint[0, 1] = tempData[1];
                            tPoint[0, 2] = tempData[2];

                            tPoint[1, 0] = tempData2[0];
                            tPoint[1, 1] = tempData2[1];
                            tPoint[1, 2] = tempData2[2];
                        }

                        var anWd = PlotFreeLine(tPoint);
                        anWd.What = ObjType.FreeHandLine;
                        // Pos keeps the stored points, not the converted copy. The converted
                        // values were written into a copy, so obj.Pos stays in mole basis.
                        anWd.Pos = obj.Pos;
                        TPUserAdded.Add(anWd);
                        break;

                    case ObjType.EnvLLE:
                        break;

                    case ObjType.EnvVLLE:
                        break;

                    default:
                        break;
                }
            }

            // Menu item 7 offers the other basis, and lBasis names the current one.
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            MenuItem cmItem = cm.Items[7] as MenuItem;
            if (BasisType == (int)DataHelper.BasisType.BT_Mass)
            {
                cmItem.Header = WpfAzeoAnalysisGUIResources.ChangeToMolarBasis;
                lBasis.Text = WpfAzeoAnalysisGUIResources.MassBasis;
            }
            else
            {
                cmItem.Header = WpfAzeoAnalysisGUIResources.ChangeToMassBasis;
                lBasis.Text = WpfAzeoAnalysisGUIResources.MoleBasis;
            }

            MenuItem cmItem2 = cm.Items[8] as MenuItem;
            // Disables the temperature unit item whose header equals TempUnits, so the current
            // unit cannot be picked again; this needs the headers to be the unit letters.
            for (int i = 0; i <= 3; i++)
            {
                MenuItem pItem = cmItem2.Items[i] as MenuItem;
                if (TempUnits.Equals(pItem.Header))
                {
                    pItem.IsEnabled = false;
                }
                else
                {
                    pItem.IsEnabled = true;
                }
            }

            Refresh();
        }

        /// <summary>
        /// Draws a two-point user line from rows already in stored component order, taking the CO1
        /// and CO2 entries of each row. It converts nothing and adds nothing to the lists; callers
        /// set What and Pos.
        /// </summary>
        private ObjID PlotFreeLine(double[,] points)
        {
            double[] tempArr = new double[3];

            var anObjId = new ObjID();
            anObjId.Id = _pfsplot1.NewLine((short)Properties.PUserLine.PColour, (short)Properties.PUserLine.PLine, (short)Properties.PUserLine.PMarker, (short)Properties.PUserLine.PMarkerSize, 0);

            tempArr[0] = points[0, 0];
            tempArr[1] = points[0, 1];
            tempArr[2] = points[0, 2];

            _pfsplot1.SetXYData((short)anObjId.Id, (short)0, tempArr[CO1], tempArr[CO2]);

            tempArr[0] = points[1, 0];
            tempArr[1] = points[1, 1];
            tempArr[2] = points[1, 2];

            _pfsplot1.SetXYData((short)anObjId.Id, (short)1, tempArr[CO1], tempArr[CO2]);

            return anObjId;
        }

        /// <summary>
        /// Stores new pure component temperatures when all three are given, optionally reorders
        /// them, and publishes them as Labels column 1 and the PTempX, PTempY and PTempZ symbols.
        /// If any of the three is null the stored values stay, which is how Redraw only reformats
        /// them.
        /// </summary>
        public void SetPureTemperatures(double? comp1 = null, double? comp2 = null, double? comp3 = null, int? use_basis = null)
        {
            if (comp1 != null && comp2 != null && comp3 != null)
            {
                TPPureTemp[0] = (double)comp1;
                TPPureTemp[1] = (double)comp2;
                TPPureTemp[2] = (double)comp3;
            }

            double[] tempPoints = (double[])TPPureTemp.Clone();

            if (use_basis != null)
            {
                // use_basis 1 to 6 picks one of the six orderings; for example, 4 turns stored (a,
                // b, c) into (b, c, a). The reordered values are written back at the end, so the
                // new order persists. Other values keep the current order.
                switch ((int)use_basis)
                {
                    case 1:
                        tempPoints[0] = TPPureTemp[0];
                        tempPoints[1] = TPPureTemp[1];
                        tempPoints[2] = TPPureTemp[2];
                        break;
                    case 2:
                        tempPoints[0] = TPPureTemp[0];
                        tempPoints[1] = TPPureTemp[2];
                        tempPoints[2] = TPPureTemp[1];
                        break;
                    case 3:
                        tempPoints[0] = TPPureTemp[1];
                        tempPoints[1] = TPPureTemp[0];
                        tempPoints[2] = TPPureTemp[2];
                        break;
                    case 4:
                        tempPoints[0] = TPPureTemp[1];
                        tempPoints[1] = TPPureTemp[2];
                        tempPoints[2] = TPPureTemp[0];
                        break;
                    case 5:
                        tempPoints[0] = TPPureTemp[2];
                        tempPoints[1] = TPPureTemp[0];
                        tempPoints[2] = TPPureTemp[1];
                        break;
                    case 6:
                        tempPoints[0] = TPPureTemp[2];
                        tempPoints[1] = TPPureTemp[1];
                        tempPoints[2] = TPPureTemp[0];
                        break;
                    default:
                        break;
                }
            }
            Labels[0, 1] = AzeoGUIGlobals.CTemp(tempPoints[0], TempUnits, false);
            Labels[1, 1] = AzeoGUIGlobals.CTemp(tempPoints[1], TempUnits, false);
            Labels[2, 1] = AzeoGUIGlobals.CTemp(tempPoints[2], TempUnits, false);

            _pfsplot1.SetSymbol("PTempX", Labels[0, 1]);
            _pfsplot1.SetSymbol("PTempY", Labels[1, 1]);
            _pfsplot1.SetSymbol("PTempZ", Labels[2, 1]);
            TPPureTemp[0] = tempPoints[0];
            TPPureTemp[1] = tempPoints[1];
            TPPureTemp[2] = tempPoints[2];
        }

        /// <summary>
        /// Like Clear, but the object lists survive, so a later Redraw draws everything again.
        /// </summary>
        public void ClearPlot()
        {
            _pfsplot1.Clear();

            RefreshComponents();

            _pfsplot1.SetObject(3, 1, 3);
            _pfsplot1.SetObject(2, 1, 3);

            _pfsplot1.SetSymbol("TempUnit", TempUnits);
        }

        public void Refresh()
        {
            _pfsplot1.UpdateAxis();
        }

        public void MousePointer(short shape)
        {
            _pfsplot1.SetMousePointer(shape);
        }

        /// <summary>
        /// Removes the label of every user marker and rewrites each marker entry with UserData 0.
        /// FindAll returns a separate list, so TPUserAdded can change inside the loop; the
        /// rewritten entries are collected and added after it. A marker without a label finds only
        /// the not-found object, which DeleteItem ignores, and is rewritten anyway.
        /// </summary>
        public void RemoveAllLabelsFromMarker()
        {
            List<ObjID> MarkObjIDs = new List<ObjID>();
            foreach (var anObjId in TPUserAdded.FindAll(p => p.What == ObjType.MarkUserPoint))
            {
                int tempStrId;
                if (int.TryParse(anObjId.UserData.ToString(), out tempStrId))
                {
                    ObjID tempObj = GetObjectSE(tempStrId, TPUserAdded);
                    DeleteItem(tempObj);

                    tempObj.Id = anObjId.Id;
                    tempObj.Pos = anObjId.Pos;
                    tempObj.UserData = 0;
                    tempObj.What = anObjId.What;

                    TPUserAdded.RemoveAll(p => p.Id == tempObj.Id);

                    MarkObjIDs.Add(tempObj);
                }
            }
            TPUserAdded.AddRange(MarkObjIDs);
            Refresh();
        }
        #endregion Controling Methods

        #region UIEvents
        private void mnuStdRefresh_Click(object sender, RoutedEventArgs e)
        {
            Refresh();
        }

        private void mnuStdAddCurve_Click(object sender, RoutedEventArgs e)
        {
            CurveAdd_Start(false);
        }

        private void mnuStdAddTieline_Click(object sender, RoutedEventArgs e)
        {
            TieLineAdd_Start(false);
        }

        private void mnuStdAddMarker_Click(object sender, RoutedEventArgs e)
        {
            MarkerAdd_Start();
        }

        private void mnuStdZoomIn_Click(object sender, RoutedEventArgs e)
        {
            ZoomInRegion();
        }

        private void mnuStdZoomOut_Click(object sender, RoutedEventArgs e)
        {
            ZoomOutRegion();
        }

        private void mnuStdZoomFull_Click(object sender, RoutedEventArgs e)
        {
            PlotZoomFull();
        }

        /// <summary>
        /// Switches between mole and mass, updates the menu text and the basis indicator, then
        /// replots with conversion of user marker positions.
        /// </summary>
        private void mnuStdChangeBasis_Click(object sender, RoutedEventArgs e)
        {
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            MenuItem cmItem = cm.Items[7] as MenuItem;

            if (BasisType == (int)DataHelper.BasisType.BT_Mole)
            {
                BasisType = (int)DataHelper.BasisType.BT_Mass;
                cmItem.Header = WpfAzeoAnalysisGUIResources.ChangeToMolarBasis;
                lBasis.Text = WpfAzeoAnalysisGUIResources.MassBasis;
            }
            else
            {
                BasisType = (int)DataHelper.BasisType.BT_Mole;
                cmItem.Header = WpfAzeoAnalysisGUIResources.ChangeToMassBasis;
                lBasis.Text = WpfAzeoAnalysisGUIResources.MoleBasis;
            }
            Redraw(true);
        }

        /// <summary>
        /// Each temperature handler enables all four unit items, sets its unit and disables its own
        /// item (0 R, 1 F, 2 C, 3 K), then redraws so every temperature text is reformatted.
        /// </summary>
        private void mnuStdTempUnitsR_Click(object sender, RoutedEventArgs e)
        {
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            MenuItem cmItem = cm.Items[8] as MenuItem;
            for (int i = 0; i < 4; i++)
            {
                (cmItem.Items[i] as MenuItem).IsEnabled = true;
            }

            TempUnits = "R";
            (cmItem.Items[0] as MenuItem).IsEnabled = false;
            Redraw();
        }

        private void mnuStdTempUnitsF_Click(object sender, RoutedEventArgs e)
        {
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            MenuItem cmItem = cm.Items[8] as MenuItem;
            for (int i = 0; i < 4; i++)
            {
                (cmItem.Items[i] as MenuItem).IsEnabled = true;
            }

            TempUnits = "F";
            (cmItem.Items[1] as MenuItem).IsEnabled = false;
            Redraw();
        }

        private void mnuStdTempUnitsC_Click(object sender, RoutedEventArgs e)
        {
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            MenuItem cmItem = cm.Items[8] as MenuItem;
            for (int i = 0; i < 4; i++)
            {
                (cmItem.Items[i] as MenuItem).IsEnabled = true;
            }

            TempUnits = "C";
            (cmItem.Items[2] as MenuItem).IsEnabled = false;
            Redraw();
        }

        private void mnuStdTempUnitsK_Click(object sender, RoutedEventArgs e)
        {
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            MenuItem cmItem = cm.Items[8] as MenuItem;
            for (int i = 0; i < 4; i++)
            {
                (cmItem.Items[i] as MenuItem).IsEnabled = true;
            }

            TempUnits = "K";
            (cmItem.Items[3] as MenuItem).IsEnabled = false;
            Redraw();
        }

        private void mnuStdSwitch_Click(object sender, RoutedEventArgs e)
        {
            SwapPlotType();
        }

        private void mnuStdRotate_Click(object sender, RoutedEventArgs e)
        {
            RotatePoints();
        }

        private void mnuStdFlip_Click(object sender, RoutedEventArgs e)
        {
            FlipPoints();
        }

        private void mnuStdCopy_Click(object sender, RoutedEventArgs e)
        {
            Copy();
        }

        private void mnuStdPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintPlot();
        }

        private void mnuStdProperties_Click(object sender, RoutedEventArgs e)
        {
            ShowPropertiesWindow(PropertyPages.PP_Global);
        }

        /// <summary>
        /// Runs the modal properties dialog on a chosen start page. Unless it is cancelled, it
        /// applies either the defaults or every value the dialog returns, then redraws so existing
        /// objects take the new styles, and raises Relayout. The three flag fields travel as
        /// booleans in the dialog and as 0 or 1 here.
        /// </summary>
        private void ShowPropertiesWindow(PropertyPages startPage)
        {
            bool isGlobal1Checked = CoDisplay == 0 ? false : true;
            bool isGlobal2Checked = CalcBoilPoint == 0 ? false : true;
            bool isGlobal3Checked = TransparentLabels == 0 ? false : true;

            PropertiesDlg dlg = new PropertiesDlg(startPage, Properties, isGlobal1Checked, isGlobal2Checked, isGlobal3Checked, ToolBarPos)
            {
                Owner = Window.GetWindow(this)
            };
            dlg.ShowDialog();

            if (dlg.AjustSettings == AjustSettings.AdjustNo)
            {
                return;
            }

            if (dlg.AjustSettings == AjustSettings.AdjustDefault)
            {
                DefaultProperties();
            }
            else
            {
                CoDisplay = dlg.IsGlobal1Checked ? 1 : 0;
                CalcBoilPoint = dlg.IsGlobal2Checked ? 1 : 0;
                TransparentLabels = dlg.IsGlobal3Checked ? 1 : 0;
                ToolBarPos = dlg.ToolbarPosIndex;

                // Toolbar index 3 from the dialog is kept as 4, the same value DefaultProperties
                // uses.
                if (ToolBarPos == 3)
                {
                    ToolBarPos = 4;
                }

                if (CoDisplay == 1)
                {
                    this.codisp.Visibility = Visibility.Visible;
                    this.componentNames.Visibility = Visibility.Visible;
                }
                else
                {
                    this.codisp.Visibility = Visibility.Collapsed;
                    this.componentNames.Visibility = Visibility.Collapsed;
                }

                if (TransparentLabels == 1)
                {
                    _pfsplot1.SetTextMode(1);
                }
                else
                {
                    _pfsplot1.SetTextMode(0);
                }

                Properties.PFont.PName = dlg.LabelFont;
                Properties.PFont.PSize = dlg.LabelSize;
                // Dialog indices and values are cast straight to the enums and ints, so the
                // dialog's lists must follow the enum order.
                Properties.PResidueCurve.PColour = (TPColour)dlg.CurveRisidueColour;
                Properties.PDistillationCurve.PColour = (TPColour)dlg.CurveDistillationColour;
                Properties.PResidueCurve.PMarker = (TPMarkerShape)dlg.CurveResidueMarkerStyleIndex;
                Properties.PDistillationCurve.PMarker = (TPMarkerShape)dlg.CurveDistillationMarkerStyleIndex;
                Properties.PResidueCurve.PMarkerSize = (int)dlg.CurveResidueMarkerSizeValue;
                Properties.PDistillationCurve.PMarkerSize = (int)dlg.CurveDistillationMarkerSizeValue;
                Properties.PResidueCurve.PLine = (TPLine)dlg.CurveResidueLineStyleIndex;
                Properties.PDistillationCurve.PLine = (TPLine)dlg.CurveDistillationLineStyleIndex;
                Properties.PAzeotrope.PColour = (TPColour)dlg.MarkerAzeoColour;
                Properties.PUserMarker.PColour = (TPColour)dlg.MarkerUserColour;
                Properties.PAzeotrope.PMarker = (TPMarkerShape)dlg.MarkerAzeoMarkerStyleIndex;
                Properties.PUserMarker.PMarker = (TPMarkerShape)dlg.MarkerUserMarkerStyleIndex;
                Properties.PAzeotrope.PMarkerSize = (int)dlg.MarkerAzeoSizeValue;
                Properties.PUserMarker.PMarkerSize = (int)dlg.MarkerUserSizeValue;
                Properties.PTieLine.PColour = (TPColour)dlg.LineTieColour;
                Properties.PUserLine.PColour = (TPColour)dlg.LineUserColour;
                Properties.PTieLine.PMarker = (TPMarkerShape)dlg.LineTieMarkerStyleIndex;
                Properties.PUserLine.PMarker = (TPMarkerShape)dlg.LineUserMarkerStyleIndex;
                Properties.PTieLine.PMarker2 = (TPMarkerShape)dlg.LineVaporMarkerStyleIndex;
                Properties.PTieLine.PMarkerSize = (int)dlg.LineTieMarkerSizeValue;
                Properties.PUserLine.PMarkerSize = (int)dlg.LineUserMarkerSizeValue;
                Properties.PTieLine.PLine = (TPLine)dlg.LineTieLineStyleIndex;
                Properties.PUserLine.PLine = (TPLine)dlg.LineUserLineStyleIndex;
                Properties.PEnvelope.PColour = (TPColour)dlg.EnvColour;
                Properties.PEnvelope.PPattern = dlg.EnvPaternIndex;
                Properties.PDistBoundry.PColour = (TPColour)dlg.OtherDistBoundColor;
                Properties.PIsoCurve.PColour = (TPColour)dlg.OtherIsoColor;
                Properties.PDistBoundry.PMarker = (TPMarkerShape)dlg.OtherDistBoundStyleIndex;
                Properties.PIsoCurve.PMarker = (TPMarkerShape)dlg.OtherIsoStyleIndex;
                Properties.PDistBoundry.PMarkerSize = (int)dlg.OtherDistBoundSizeValue;
                Properties.PIsoCurve.PMarkerSize = (int)dlg.OtherIsoSizeValue;
            }
            // Also runs after the defaults are applied, because styles only reach objects that are
            // created after they change.
            Redraw();

            Relayout(this, new System.EventArgs());
        }

        /// <summary>
        /// The selection is cleared only when the delete succeeded, so a refused kind stays
        /// selected.
        /// </summary>
        private void mnuTielineDelete_Click(object sender, RoutedEventArgs e)
        {
            if (DeleteItem(LastID))
            {
                LastID.Id = -1;
            }
        }

        private void mnuTielineProperties_Click(object sender, RoutedEventArgs e)
        {
            ShowPropertiesWindow(PropertyPages.PP_Lines);
        }

        /// <summary>
        /// The label goes first, then the marker. Marker menu item 3, which the label handlers
        /// toggle, is disabled because no label is left.
        /// </summary>
        private void mnuMarkerDelete_Click(object sender, RoutedEventArgs e)
        {
            if (LastID.UserData != null && (int)LastID.UserData != 0)
            {
                RemoveLabelFromMarker();
            }

            DeleteItem(LastID);

            ContextMenu cm = this.Resources["mnuMarker"] as ContextMenu;
            (cm.Items[3] as MenuItem).IsEnabled = false;
        }

        /// <summary>
        /// Raises AddBoilingPoint with the selected marker's stored composition. LastID.Pos must be
        /// a three-element array, as MarkerAdd_End and Redraw store it.
        /// </summary>
        private void mnuMarkerAddBoilingPoint_Click(object sender, RoutedEventArgs e)
        {
            double[] pos = LastID.Pos as double[];

            AddBoilingPoint(this, new AddBoilingPointEventArgs(pos[0], pos[1], pos[2]));

            ContextMenu cm = this.Resources["mnuMarker"] as ContextMenu;
            (cm.Items[3] as MenuItem).IsEnabled = true;
        }

        private void mnuMarkerAddText_Click(object sender, RoutedEventArgs e)
        {
            if (MarkerAddText())
            {
                ContextMenu cm = this.Resources["mnuMarker"] as ContextMenu;
                (cm.Items[3] as MenuItem).IsEnabled = true;
            }
        }

        private void mnuMarkerRemoveLabel_Click(object sender, RoutedEventArgs e)
        {
            RemoveLabelFromMarker();
            ContextMenu cm = this.Resources["mnuMarker"] as ContextMenu;
            (cm.Items[3] as MenuItem).IsEnabled = false;
        }

        private void mnuMarkerProperties_Click(object sender, RoutedEventArgs e)
        {
            ShowPropertiesWindow(PropertyPages.PP_Markers);
        }

        private void mnuCurveDelete_Click(object sender, RoutedEventArgs e)
        {
            DeleteItem(LastID);
        }

        private void mnuCurveProperties_Click(object sender, RoutedEventArgs e)
        {
            ShowPropertiesWindow(PropertyPages.PP_Curves);
        }
        #endregion UIEvents

        #region AddingToPlot

        /// <summary>
        /// Arms tie line selection: pointer shape 2, the selecting mode and plot event 2 changed.
        /// The next plot click reaches TieLineAdd_End through _pfsplot1_OnClick. With bAddMany the
        /// mode stays armed after each click.
        /// </summary>
        public void TieLineAdd_Start(bool bAddMany)
        {
            MousePointer(2);
            UserMode = DoingWhat.DW_SelectingTieLinePoint;
            _pfsplot1.SetEvent(2, true, false);
            AddManyTimes = bAddMany;
        }

        /// <summary>
        /// Turns a clicked plot point into a mole-basis composition in stored order and asks the
        /// host to add a tie line through it. In mode XY, a click at (0.2, 0.3) gives Z 0.5 and
        /// raises (0.2, 0.3, 0.5). In mode ZX the same click is sorted to (0.3, 0.5, 0.2).
        /// </summary>
        public void TieLineAdd_End(double X, double Y)
        {
            // The mode is reset before the event is raised, unless repeat adding is on.
            if (!AddManyTimes)
            {
                FinishedAdding();
            }
            double Z = 1 - X - Y;

            double[] point = new double[] { X, Y, Z };

            SortCoords(ref point[0], ref point[1], ref point[2]);

            if (BasisType != (int)DataHelper.BasisType.BT_Mole)
            {
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref point, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
            }

            AddTieLine(this, new AddTieLineArgs(point[0], point[1], point[2]));
        }

        /// <summary>
        /// Asks for a composition in a dialog labelled with the current axis names and basis; empty
        /// fields count as 0. After sorting and basis matching, it reuses TieLineAdd_End with the
        /// CO1 and CO2 components.
        /// </summary>
        public void TielineAddValue_Start()
        {
            AddByValue aVal = new AddByValue((BasisType)BasisType, Labels[0, 0], Labels[1, 0], Labels[2, 0], Window.GetWindow(this));

            bool? val = aVal.ShowDialog();
            if (val != null && (bool)val)
            {
                double[] point = new double[3];
                point[0] = aVal.CompVal0 != null ? (double)aVal.CompVal0 : 0;
                point[1] = aVal.CompVal1 != null ? (double)aVal.CompVal1 : 0;
                point[2] = aVal.CompVal2 != null ? (double)aVal.CompVal2 : 0;

                SortCoords(ref point[0], ref point[1], ref point[2]);
                // Converts only when the dialog's basis differs from the displayed one.
                if ((int)aVal.ABV_Basis != BasisType)
                {
                    if (BasisType == (int)DataHelper.BasisType.BT_Mass)
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref point, ref Mol_Wt, DataHelper.BasisType.BT_Mass);
                    }
                    else
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref point, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
                    }
                }

                TieLineAdd_End(point[CO1], point[CO2]);
            }
        }

        /// <summary>
        /// Arms curve selection, in the same way as TieLineAdd_Start.
        /// </summary>
        public void CurveAdd_Start(bool bAddMany)
        {
            MousePointer(2);
            UserMode = DoingWhat.DW_SelectingCurvePoint;
            _pfsplot1.SetEvent(2, true, false);
            AddManyTimes = bAddMany;
        }

        /// <summary>
        /// Follows the same path as TieLineAdd_End, but raises AddCurve.
        /// </summary>
        public void CurveAdd_End(double X, double Y)
        {
            if (!AddManyTimes)
            {
                FinishedAdding();
            }

            double Z = 1 - X - Y;

            double[] point = new double[] { X, Y, Z };

            SortCoords(ref point[0], ref point[1], ref point[2]);

            if (BasisType != (int)DataHelper.BasisType.BT_Mole)
            {
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref point, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
            }

            AddCurve(this, new AddCurveEventArgs(point[0], point[1], point[2]));
        }

        public void CurveAddValue_Start()
        {
            AddByValue aVal = new AddByValue((BasisType)BasisType, Labels[0, 0], Labels[1, 0], Labels[2, 0], Window.GetWindow(this));

            bool? val = aVal.ShowDialog();
            if (val != null && (bool)val)
            {
                double[] point = new double[3];
                point[0] = aVal.CompVal0 != null ? (double)aVal.CompVal0 : 0;
                point[1] = aVal.CompVal1 != null ? (double)aVal.CompVal1 : 0;
                point[2] = aVal.CompVal2 != null ? (double)aVal.CompVal2 : 0;

                SortCoords(ref point[0], ref point[1], ref point[2]);
                if ((int)aVal.ABV_Basis != BasisType)
                {
                    if (BasisType == (int)DataHelper.BasisType.BT_Mass)
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref point, ref Mol_Wt, DataHelper.BasisType.BT_Mass);
                    }
                    else
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref point, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
                    }
                }

                CurveAdd_End(point[CO1], point[CO2]);
            }
        }

        /// <summary>
        /// Arms marker selection. Unlike the other Start methods it has no repeat option, and
        /// MarkerAdd_End ends the mode itself.
        /// </summary>
        public void MarkerAdd_Start()
        {
            MousePointer(2);
            UserMode = DoingWhat.DW_SelectingMarkerPoint;
            _pfsplot1.SetEvent(2, true, false);
        }

        /// <summary>
        /// Draws a user marker at the clicked plot point. Its composition, sorted into stored
        /// order, goes into Pos with no label (UserData 0). Pos is not converted to another basis
        /// here; Redraw converts marker positions when the basis is switched.
        /// </summary>
        public void MarkerAdd_End(double X, double Y)
        {
            double[] dd = new double[] { X, Y, 1 - X - Y };

            ObjID anObjId = MarkerAdd(Properties.PUserMarker.PColour, Properties.PUserMarker.PMarker, (short)Properties.PUserMarker.PMarkerSize, (double)X, (double)Y);
            anObjId.What = ObjType.MarkUserPoint;
            SortCoords(ref dd[0], ref dd[1], ref dd[2]);
            anObjId.UserData = 0;
            anObjId.Pos = dd;
            TPUserAdded.Add(anObjId);
            Refresh();

            #region Finished

            UserMode = DoingWhat.DW_BeingNormal;
            MousePointer(1);
            _pfsplot1.SetEvent(2, true, true);

            UnpressButton(this, new UnpressButtonEventArgs("Marker"));

            #endregion Finished

        }

        public void MarkerAddValue_Start()
        {
            var aVal = new AddByValue((BasisType)BasisType, Labels[0, 0], Labels[1, 0], Labels[2, 0], Window.GetWindow(this));

            bool? val = aVal.ShowDialog();
            if (val != null && (bool)val)
            {
                double[] point = new double[3];
                point[0] = aVal.CompVal0 != null ? (double)aVal.CompVal0 : 0;
                point[1] = aVal.CompVal1 != null ? (double)aVal.CompVal1 : 0;
                point[2] = aVal.CompVal2 != null ? (double)aVal.CompVal2 : 0;

                SortCoords(ref point[0], ref point[1], ref point[2]);
                if ((int)aVal.ABV_Basis != BasisType)
                {
                    if (BasisType == (int)DataHelper.BasisType.BT_Mass)
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref point, ref Mol_Wt, DataHelper.BasisType.BT_Mass);
                    }
                    else
                    {
                        AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref point, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
                    }
                }

                MarkerAdd_End(point[CO1], point[CO2]);
            }
        }

        /// <summary>
        /// Asks for label text and attaches it to the selected marker through MarkerText. The
        /// result tells the menu handler whether to enable marker menu item 3.
        /// </summary>
        public bool MarkerAddText()
        {
            //Set up controls for the text dialog box
            AddMarkerText aTextDlg = new AddMarkerText();

            //Show the text dialog box and check which button was pushed
            if ((bool)aTextDlg.ShowDialog())
            {
                MarkerText(aTextDlg.MarkerText);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The first of three steps: this arms the mode, the first click calls DrawLine_Do, and the
        /// second click calls DrawLine_End.
        /// </summary>
        public void DrawLine_Start()
        {
            MousePointer(2);
            UserMode = DoingWhat.DW_DrawingLine;
            _pfsplot1.SetEvent(2, true, false);
        }

        /// <summary>
        /// Keeps the start as pixels, truncated to short, and switches to DW_DrawingLineEnd.
        /// Pointer moves then drag a rubber band, and the next click ends the line.
        /// </summary>
        public void DrawLine_Do(double X, double Y)
        {
            LineStart.X = (short)X;
            LineStart.Y = (short)Y;
            _pfsplot1.DragLine(LineStart.X, LineStart.Y, (short)X, (short)Y, 3);

            UserMode = DoingWhat.DW_DrawingLineEnd;
        }

        /// <summary>
        /// Completes the line. The start pixel is converted back to plot coordinates, and each end
        /// gets a third component of 1 minus the other two. Both ends are sorted into stored order
        /// and drawn, then converted to mole basis for Pos, so the stored ends differ from the
        /// drawn ones when mass is displayed.
        /// </summary>
        public void DrawLine_End(double X, double Y)
        {
            double[,] points = new double[2, 3];

            _pfsplot1.ConvertToPlot(LineStart.X, LineStart.Y, ref points[0, 0], ref points[0, 1]);

            // 1.0f is promoted to double here, so the third component is 1 - x - y; for (0.25,
            // 0.5) it is 0.25.
            points[0, 2] = 1.0f - points[0, 0] - points[0, 1];

            points[1, 0] = X;
            points[1, 1] = Y;
            points[1, 2] = 1.0f - X - Y;

            SortCoords(ref points[0, 0], ref points[0, 1], ref points[0, 2]);
            SortCoords(ref points[1, 0], ref points[1, 1], ref points[1, 2]);

            var anObjId = PlotFreeLine(points);
            anObjId.What = ObjType.FreeHandLine;
            double[] floatPts1 = new double[] { points[0, 0], points[0, 1], points[0, 2] };

            double[] floatPts2 = new double[] { points[1, 0], points[1, 1], points[1, 2] };

            if (BasisType != (int)DataHelper.BasisType.BT_Mole)
            {
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref floatPts1, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
                AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref floatPts2, ref Mol_Wt, DataHelper.BasisType.BT_Mole);
            }

            points[0, 0] = floatPts1[0];
            points[0, 1] = floatPts1[1];
            points[0, 2] = floatPts1[2];

            points[1, 0] = floatPts2[0];
            points[1, 1] = floatPts2[1];
            points[1, 2] = floatPts2[2];

            anObjId.Pos = points;

            TPUserAdded.Add(anObjId);
            Refresh();

            #region DrawingDone

            UserMode = DoingWhat.DW_BeingNormal;
            MousePointer(1);
            _pfsplot1.SetEvent(2, true, true);
            UnpressButton(this, new UnpressButtonEventArgs("DrawLine"));

            #endregion DrawingDone
        }
        #endregion AddingToPlot

        #region Helper Methods

        /// <summary>
        /// A print failure is reported in a warning box instead of being thrown.
        /// </summary>
        public void PrintPlot()
        {
            try
            {
                _pfsplot1.Print2(false);
            }
            catch (Exception)
            {
                MMMessageBox.Show(Window.GetWindow(this), WpfAzeoAnalysisGUIResources.PrintError, WpfAzeoAnalysisGUIResources.ProductTitle, MMMessageBoxButton.OK, MMMessageBoxImage.Warning, false, 1, "tormedor.chm", -1);
            }
        }

        /// <summary>
        /// For the copy, the plot temporarily gets a title naming the basis and a changed text font
        /// setting. Afterwards the font setting is restored and the title is left empty, whatever
        /// it was before.
        /// </summary>
        public void Copy()
        {
            string basisstr;
            if (TPBasis == DataHelper.BasisType.BT_Mass)
            {
                basisstr = "Mass";
            }
            else
            {
                basisstr = "Mole";
            }

            _pfsplot1.SetFont(FSTYLE_TXT, "", 0, 0);
            _pfsplot1.Title = "Ternary Map (" + basisstr + " Basis)";
            _pfsplot1.Copy();
            _pfsplot1.SetFont(FSTYLE_TXT, "", 1, 0);
            _pfsplot1.Title = "";
        }

        /// <summary>
        /// Switches between the equilateral and right-angled shapes. Right-angled plots carry the
        /// axis names in label slots -1 to -3, so the labels move before the type changes, and menu
        /// item 9 is renamed to offer the other shape.
        /// </summary>
        public void SwapPlotType()
        {
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            MenuItem rmnuItem = cm.Items[9] as MenuItem;

            switch (PlotType)
            {
                case PlotType.Equilateral:
                    AddRightAngleLabels();
                    PlotType = PlotType.RightAngled;
                    rmnuItem.Header = WpfAzeoAnalysisGUIResources.SwitchToEnquilateral;
                    break;
                case PlotType.RightAngled:
                    RemoveRightAngleLabels();
                    PlotType = PlotType.Equilateral;
                    rmnuItem.Header = WpfAzeoAnalysisGUIResources.SwitchToRightTriangle;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Zooms into the dragged region and records the new first axis width in ZoomMode.
        /// GetAxisRange fills zoom and ZoomMode, and their difference is kept; for example, 0.2 and
        /// 0.6 leave 0.4.
        /// </summary>
        public void ZoomInRegion()
        {
            if (_pfsplot1.IsRegionDefined())
            {
                double zoom = 0.0;
                _pfsplot1.Zoom(4);
                _pfsplot1.GetAxisRange(0, ref zoom, ref ZoomMode);
                ZoomMode = ZoomMode - zoom;
                ZoomIn(this, new System.EventArgs());
            }

            // The region is used up by zooming, so Zoom In is disabled and Zoom Out and Zoom Full
            // are enabled. This also runs when no region was defined.
            ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
            (cm.Items[3] as MenuItem).IsEnabled = false;
            (cm.Items[4] as MenuItem).IsEnabled = true;
            (cm.Items[5] as MenuItem).IsEnabled = true;
        }

        /// <summary>
        /// Zooms out one step and recomputes the width. Once it is back to 1, the view counts as
        /// full, Zoom Out and Zoom Full are disabled, and ZoomFull is raised.
        /// </summary>
        public void ZoomOutRegion()
        {
            double zoom = 0.0;

            _pfsplot1.Zoom(2);

            _pfsplot1.GetAxisRange(0, ref zoom, ref ZoomMode);   // Use this to get the current axis range

            ZoomMode = ZoomMode - zoom;

            if (ZoomMode == 1)
            {
                ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
                (cm.Items[4] as MenuItem).IsEnabled = false;    // Zoom Out menu item
                (cm.Items[5] as MenuItem).IsEnabled = false;    // Zoom Full menu item
                ZoomFull(this, new System.EventArgs());
            }

        }

        /// <summary>
        /// Does nothing when ZoomMode is already 1; otherwise it resets to the full triangle. The
        /// initial value 0 makes the first call, from Redraw, always reset.
        /// </summary>
        public void PlotZoomFull()
        {
            if (ZoomMode != 1)
            {
                _pfsplot1.Zoom(3);
                ZoomMode = 1;
                ContextMenu cm = this.Resources["mnuStandard"] as ContextMenu;
                (cm.Items[4] as MenuItem).IsEnabled = false;    // Zoom Out menu item
                (cm.Items[5] as MenuItem).IsEnabled = false;    // Zoom Full menu item
                ZoomFull(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Returns 0 for text that is not an integer. A null argument throws, which ends the
        /// registry reading in TriPlot_Loaded through its catch.
        /// </summary>
        private static int GetIntValueFromObj(object obj)
        {
            int item;
            int.TryParse(obj.ToString(), out item);
            return item;
        }

        /// <summary>
        /// Writes the three axis names to the names block and reapplies the plot labels for the
        /// current shape. The unconditional RemoveRightAngleLabels resets every label slot first,
        /// so the right-angled case starts from the standard labels.
        /// </summary>
        private void RefreshComponents()
        {
            componentNames.Text = Labels[0, 0] +
                System.Environment.NewLine + Labels[1, 0] +
                System.Environment.NewLine + Labels[2, 0];

            RemoveRightAngleLabels();

            if (PlotType == PlotType.Equilateral)
            {
                RemoveRightAngleLabels();
            }
            else
            {
                AddRightAngleLabels();
            }
        }

        /// <summary>
        /// Right-angled layout: the names go into label slots -2, -1 and -3 (first, third and
        /// second axis). When flag 17 is set, they get &amp;[...] references that the plot fills
        /// from the SetSymbol values for pure temperatures and the unit. The string \\n is a
        /// backslash and an n passed to the plot, not a newline. The standard axis labels are
        /// blanked.
        /// </summary>
        private void AddRightAngleLabels()
        {
            string lblstr = Labels[0, 0];
            if (WhatsShowing[17])
            {
                lblstr += "\\n(&[PTempX] &[TempUnit])";
            }

            _pfsplot1.SetLabel(-2, lblstr);
            lblstr = Labels[2, 0];
            if (WhatsShowing[17])
            {
                lblstr += "\\n(&[PTempZ] &[TempUnit])";
            }

            _pfsplot1.SetLabel(-1, lblstr);
            lblstr = Labels[1, 0];
            if (WhatsShowing[17])
            {
                lblstr += "(&[PTempY] &[TempUnit])";
            }

            _pfsplot1.SetLabel(-3, lblstr);

            _pfsplot1.xlabel = "";
            _pfsplot1.ylabel = "";
            _pfsplot1.SetLabel(2, "");
        }

        /// <summary>
        /// Standard layout: the names go back on x, y and label 2, and the three extra slots are
        /// set to a single space.
        /// </summary>
        private void RemoveRightAngleLabels()
        {
            _pfsplot1.xlabel = Labels[0, 0];
            _pfsplot1.ylabel = Labels[1, 0];
            _pfsplot1.SetLabel(2, Labels[2, 0]);

            _pfsplot1.SetLabel(-1, " ");
            _pfsplot1.SetLabel(-2, " ");
            _pfsplot1.SetLabel(-3, " ");
        }

        /// <summary>
        /// Resets every style and the four global settings to built-in values. TriPlot_Loaded calls
        /// it before reading the registry, and the properties dialog calls it for its default
        /// choice.
        /// </summary>
        public void DefaultProperties()
        {
            Properties.PEnvelope.PColour = TPColour.Blue;
            Properties.PEnvelope.PPattern = 7;
            Properties.PDistBoundry.PColour = TPColour.Green;
            Properties.PDistBoundry.PLine = TPLine.Thick1;
            Properties.PDistBoundry.PMarker = TPMarkerShape.MK_None;
            Properties.PDistBoundry.PMarkerSize = 0;
            Properties.PDistillationCurve.PColour = TPColour.Black;
            Properties.PDistillationCurve.PLine = TPLine.Dash;
            Properties.PDistillationCurve.PMarker = TPMarkerShape.MK_Square;
            Properties.PDistillationCurve.PMarkerSize = 3;
            Properties.PResidueCurve.PColour = TPColour.DkYellow;
            Properties.PResidueCurve.PLine = TPLine.Solid;
            Properties.PResidueCurve.PMarker = TPMarkerShape.MK_None;
            Properties.PResidueCurve.PMarkerSize = 0;
            Properties.PIsoCurve.PColour = TPColour.Pink;
            Properties.PIsoCurve.PLine = TPLine.DottedDash;
            Properties.PIsoCurve.PMarker = TPMarkerShape.MK_None;
            Properties.PIsoCurve.PMarkerSize = 0;
            Properties.PTieLine.PColour = TPColour.DkBlue;
            Properties.PTieLine.PMarker = TPMarkerShape.MK_Round;
            Properties.PTieLine.PMarker2 = TPMarkerShape.MK_Cross;
            Properties.PTieLine.PLine = TPLine.Thick1;
            Properties.PTieLine.PMarkerSize = 4;
            Properties.PAzeotrope.PColour = TPColour.Red;
            Properties.PAzeotrope.PMarker = TPMarkerShape.MK_fDiamond;
            Properties.PAzeotrope.PMarkerSize = 5;
            Properties.PUserMarker.PColour = TPColour.dkgrey;
            Properties.PUserMarker.PMarker = TPMarkerShape.MK_fCircle;
            Properties.PUserMarker.PMarkerSize = 5;
            Properties.PUserLine.PColour = TPColour.col11;
            Properties.PUserLine.PLine = TPLine.Thick2;
            Properties.PUserLine.PMarker = TPMarkerShape.MK_None;
            Properties.PUserLine.PMarkerSize = 0;
            Properties.PFont.PName = "Verdana";
            Properties.PFont.PSize = 8;

            CoDisplay = 1;
            CalcBoilPoint = 0;
            TransparentLabels = 0;
            ToolBarPos = 4;
        }

        /// <summary>
        /// Linear search for the first entry with a given plot id, skipping null entries. A miss
        /// returns a new object (Id -1, kind None) every time, so callers may change it freely, as
        /// RemoveLabelFromMarker does.
        /// </summary>
        private ObjID GetObjectSE(int id, IEnumerable<ObjID> thisOne)
        {
            foreach (ObjID anObjId in thisOne)
            {
                if (anObjId != null && anObjId.Id == id)
                {
                    return anObjId;
                }
            }
            var newOBj = new ObjID();
            newOBj.Id = -1;
            newOBj.What = ObjType.None;
            return newOBj;
        }

        /// <summary>
        /// Applies one visibility change to one object. Besides the direct match it cascades:
        /// azeotrope markers bring their texts, VLLE tie lines their marks, and the MarkTieLine and
        /// MarkDistillCurve kinds toggle line markers through SetLineAttribute instead of hiding
        /// the line. Each match records the state with SetViewStatus.
        /// </summary>
        private void CheckObjects(ObjID iObjId, ObjType thingType, bool state)
        {
            if (iObjId.What == thingType)
            {
                _pfsplot1.SetObject((short)iObjId.Id, (short)((state) ? 1 : 0), 1);
                SetViewStatus(thingType, state);
            }

            // On a right-angled plot, the right-angle labels are rebuilt for every object visited
            // while azeotrope texts are toggled.
            if (thingType == ObjType.TextAzeotrope && PlotType == PlotType.RightAngled)
            {
                RemoveRightAngleLabels();
                AddRightAngleLabels();
            }

            if (thingType == ObjType.MarkAzeotrope)
            {
                if (iObjId.What == ObjType.TextAzeotrope)
                {
                    _pfsplot1.SetObject((short)iObjId.Id, (short)((state) ? 1 : 0), 1);
                }
            }

            if (thingType == ObjType.TieLineVLLE)
            {
                if (iObjId.What == ObjType.MarkVLLE)
                {
                    _pfsplot1.SetObject((short)iObjId.Id, (short)((state) ? 1 : 0), 1);
                    SetViewStatus(thingType, state);
                }
            }

            if (thingType == ObjType.TieLineUserVLLE)
            {
                if (iObjId.What == ObjType.MarkVLLEUser)
                {
                    _pfsplot1.SetObject((short)iObjId.Id, (short)((state) ? 1 : 0), 1);
                    SetViewStatus(thingType, state);
                }
            }

            if (thingType == ObjType.MarkTieLine)
            {
                if (iObjId.What == ObjType.TieLineVLLE || iObjId.What == ObjType.TieLineLLE || iObjId.What == ObjType.TieLineUserLLE || iObjId.What == ObjType.TieLineUserVLLE)
                {
                    // Off passes zeros in the marker slots, and on restores the tie line marker
                    // style and size.
                    if (!state)
                    {
                        _pfsplot1.SetLineAttribute((short)iObjId.Id, 0, 0, 0, 0, 0, 12);
                    }
                    else
                    {
                        _pfsplot1.SetLineAttribute((short)iObjId.Id, 0, 0, (short)Properties.PTieLine.PMarker, (short)Properties.PTieLine.PMarkerSize, 0, 12);
                      }
                    SetViewStatus(ObjType.MarkTieLine, state);
                }
            }

            if (thingType == ObjType.MarkDistillCurve)
            {
                if (iObjId.What == ObjType.CurveDistill)
                {
                    if (!state)
                    {
                        _pfsplot1.SetLineAttribute((short)iObjId.Id, 0, 0, 0, 0, 0, 12);
                    }
                    else
                    {
                        _pfsplot1.SetLineAttribute((short)iObjId.Id, 0, 0, (short)Properties.PTieLine.PMarker, (short)Properties.PTieLine.PMarkerSize, 0, 12);
                    }
                    SetViewStatus(ObjType.MarkDistillCurve, state);
                }
            }
        }

        /// <summary>
        /// Rebuilds the full stored composition from the two displayed components and converts it
        /// to the display basis. ProcessCoordinates is called through dynamic so that c1 and c2,
        /// which arrive as object, bind to their runtime numeric type for the 1 - c1 - c2
        /// arithmetic.
        /// </summary>
        private void Transformers(object c1, object c2, ref double X, ref double Y, ref double Z)
        {
            dynamic XYZ = this;
            XYZ.ProcessCoordinates(c1, c2, ref X, ref Y, ref Z);
            double[] pts =
            {
                X,
                Y,
                Z
            };
            AzeoGUIGlobals.ConvertBasis(Way.W_In, ref pts, ref Mol_Wt, (DataHelper.BasisType)BasisType);
            X = pts[0];
            Y = pts[1];
            Z = pts[2];
        }

        /// <summary>
        /// c1 and c2 are the components from columns CO1 and CO2. The third is 1 minus both and
        /// goes into the column neither uses. For mode YZ with c1 0.2 and c2 0.5, X becomes 0.3, Y
        /// 0.2 and Z 0.5. An unknown mode leaves X, Y and Z as passed in.
        /// </summary>
        public void ProcessCoordinates(dynamic c1, dynamic c2, ref double X, ref double Y, ref double Z)
        {
            double t = 1 - c1 - c2;
            switch (CoordMode)
            {
                case CoordPair.XY:
                    X = c1;
                    Y = c2;
                    Z = t;
                    break;
                case CoordPair.XZ:
                    X = c1;
                    Y = t;
                    Z = c2;
                    break;
                case CoordPair.YX:
                    X = c2;
                    Y = c1;
                    Z = t;
                    break;
                case CoordPair.YZ:
                    X = t;
                    Y = c1;
                    Z = c2;
                    break;
                case CoordPair.ZX:
                    X = c2;
                    Y = t;
                    Z = c1;
                    break;
                case CoordPair.ZY:
                    X = t;
                    Y = c2;
                    Z = c1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reverses the display mapping: it turns (plot x, plot y, remainder) back into stored
        /// component order. For mode YZ, (0.2, 0.5, 0.3) becomes (0.3, 0.2, 0.5); XY needs no
        /// change.
        /// </summary>
        private void SortCoords(ref double X, ref double Y, ref double Z)
        {
            double tt;
            switch (CoordMode)
            {
                case CoordPair.XY:
                    break;
                case CoordPair.XZ:
                    tt = Y;     //Z
                    Y = Z;      //X
                    Z = tt;     //Y
                    break;
                case CoordPair.YX:
                    tt = X;     //Y
                    X = Y;      //X
                    Y = tt;     //Y
                    break;
                case CoordPair.YZ:
                    tt = X;     //X
                    X = Z;      //Y
                    Z = Y;      //Z
                    Y = tt;     //X
                    break;
                case CoordPair.ZX:
                    tt = X;     //Z
                    X = Y;      //X
                    Y = Z;      //Y
                    Z = tt;     //X
                    break;
                case CoordPair.ZY:
                    tt = X;     //Z
                    X = Z;      //Y
                    Z = tt;     //Z
                    break;
                default:
                    break;
            }
        }
        #endregion Helper Methods

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
        #endregion INotifyPropertyChanged Members

        #region IDisposable Members

        /// <summary>
        /// Releases the hosted plot control; the lists and the host element are left as they are.
        /// </summary>
        public void Dispose()
        {
            _pfsplot1.Dispose();
        }

        #endregion IDisposable Members
    }
}
