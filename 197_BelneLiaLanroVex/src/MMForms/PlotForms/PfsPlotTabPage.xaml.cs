/*
 * Hosts a WinForms ActiveX plot control inside a WPF tab and fills it from a plot wizard's data.
 * On the first Loaded event it attaches the view model's control to the host, forwards arrow and
 * context-menu keys to it, and draws the plot; after that it redraws whenever the simulation is
 * reinitialized or changes status. Drawing resolves a wizard manager by the view model's prog id
 * and lets the matching plot type fill a wizard plot object. It then copies fonts, layout, labels,
 * axis maps, curve styles and data points from that object's plot value into the control,
 * refreshes it, and publishes a request for contextual ribbon tabs. The static LoadPlotValues and
 * SetFontHelper work only on the control and values passed to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Forms;
using AxPFSPlotLib;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using Infragistics.Windows.Ribbon;
using BelneLia.LanroVex.WpfPropertyControl.DataHelper;
using BelneLia.LanroVex.WpfPropertyControl;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.ObjectBuilder2;
using BelneLia.LanroVex.WpfPropertyControl.Controls;
using System.Windows.Threading;
using System.Windows.Interop;

namespace BelneLia.LanroVex.MMForms.PlotForms
{
    [ProgId("PlotForms.PfsPlotTabPage")]
    public partial class PfsPlotTabPage : MMTabPage
    {
        /// <summary>
        /// Guards the Loaded handler so the key handler and event subscriptions are attached once,
        /// since WPF can raise Loaded again when the tab re-enters the visual tree. It is set only
        /// at the end of a full pass, so an early return on a null plot lets a later Loaded try
        /// again.
        /// </summary>
        bool _hasLoaded = false;
        /// <summary>
        /// Null whenever ViewModel is not a PfsPlotTabPageViewModel.
        /// </summary>
        public PfsPlotTabPageViewModel PfsPlotViewModel
        {
            get { return ViewModel as PfsPlotTabPageViewModel; }
        }
        public PfsPlotTabPage()
        {
            ViewModelType = typeof(PfsPlotTabPageViewModel);
            InitializeComponent();

            // Setup waits for Loaded because UpdatePlotContent needs Parent to be the hosting
            // MMTabItem and returns early without it.
            Loaded += new RoutedEventHandler(PfsPlotTabPage_Loaded);
        }
        private void PfsPlotTabPage_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_hasLoaded)
            {
                // Host winforms ocx
                plotHost.Child = PfsPlotViewModel.pfsPlot;

                // Create AxPfsplot
                AxPfsplot plot = PfsPlotViewModel.pfsPlot;
                if (plot == null) return;
                // Creates the WinForms control before UpdatePlotContent sets its properties and
                // data.
                plot.CreateControl();
                // Arrow keys and the Apps key are caught at the host during the preview phase and
                // marked handled, so WPF routing does not act on them further. Each is then passed
                // to the control's KeyDown as the matching WinForms key code. Every other key
                // passes through untouched.
                plotHost.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(
                    (objSender, objArgs) =>
                        {
                            if (objArgs.Key == System.Windows.Input.Key.Up ||
                                objArgs.Key == System.Windows.Input.Key.Down ||
                                objArgs.Key == System.Windows.Input.Key.Left ||
                                objArgs.Key == System.Windows.Input.Key.Right ||
                                objArgs.Key == System.Windows.Input.Key.Apps)
                            {
                                objArgs.Handled = true;

                                // Stays 0 only if no case matches, which the enclosing key test
                                // rules out.
                                int keyCode = 0;
                                switch(objArgs.Key)
                                {
                                    case Key.Left:
                                        keyCode = (int)System.Windows.Forms.Keys.Left; 
                                        break;
                                    case Key.Up:
                                        keyCode = (int)System.Windows.Forms.Keys.Up; 
                                        break;
                                    case Key.Right:
                                        keyCode = (int)System.Windows.Forms.Keys.Right; 
                                        break;
                                    case Key.Down:
                                        keyCode = (int)System.Windows.Forms.Keys.Down; 
                                        break;
                                    case Key.Apps:
                                        keyCode =  (int)System.Windows.Forms.Keys.Apps; 
                                        break;
                                }
                                plot.KeyDown(keyCode, 1, 0);
                            }
                        });


                // The first draw happens here. The subscriptions below add later redraws, so with
                // no EventAggregator the plot is drawn only once.
                UpdatePlotContent();
                if (EventAggregator != null)
                {
                    // Both handlers ignore their event args and run the same full rebuild through
                    // UpdatePlotContent.
                    EventAggregator.GetEvent<SimulationReinitializedEvent>().Subscribe(OnSimulationReinitialized);
                    EventAggregator.GetEvent<SimulationStatusChangedEvent>().Subscribe(OnSimulationStatusChanged);
                }
                _hasLoaded = true;
            }
        }

        // handle event fired when simulation is reinitialized
        private void OnSimulationReinitialized(SimulationReinitializedEventArgs e)
        {
            UpdatePlotContent();
        }
        // handle event fired when simulation status changed
        private void OnSimulationStatusChanged(SimulationStatusChangedEventArgs e)
        {
            UpdatePlotContent();
        }

        /// <summary>
        /// Returns quietly, leaving the control as it was, when the plot is null, the parent is not
        /// an MMTabItem, the wizard prog id is empty, no manager resolves or no plot type is found.
        /// PlotId is stored before the prog id check.
        /// </summary>
        private void UpdatePlotContent()
        {
            AxPfsplot plot = PfsPlotViewModel.pfsPlot;
            if (plot == null) return;

            // Show plot
            MMTabItem plotTab = Parent as MMTabItem;
            if (plotTab == null) return;
            // Taken from the tab's Tag; a Tag that is not a string gives null. The id selects the
            // plot type from the manager below.
            PfsPlotViewModel.PlotId = plotTab.Tag as string;
            // associate plot with the simulation file
            IHNode top = PfsPlotViewModel.MainNode;
            IRibbonPlotWizardMgr plotMgr = null;
            IRibbonPlotWizardType plotType = null;
            if (string.IsNullOrEmpty(PfsPlotViewModel.PlotWizardProgId))
            {
                return;
            }
            try
            {
                // Any exception from the resolver is swallowed, leaving plotMgr null so the next
                // check returns.
                plotMgr = UnityContainer.Resolve<IRibbonPlotResolver>().ResolveRibbonPlotWizardMgr(PfsPlotViewModel.PlotWizardProgId);
            }
            catch (Exception)
            {
            }
            if (plotMgr == null) return;

            // The wizard plot object is passed by ref as the context to the manager and to the
            // plot type. Whatever those calls leave in context is later cast to IHWizardPlot for
            // the unit lookup, while PlotVal is read from the object created here.
            CHWizardPlot wizardPlot = (CHWizardPlot)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("25471305-53D0-4CDC-A7BB-2AD070019BAB")));
            object context = wizardPlot;
            // SetContext runs before GetPlotType, and the plot type gets the same context before
            // UpdateWizardData. PlotVal is read only afterwards, so the copy takes whatever data
            // that update leaves in the wizard object.
            plotMgr.SetContext(top, ref context);
            plotMgr.GetPlotType(PfsPlotViewModel.PlotId, ref plotType);
            if (plotType == null) return;
            int rc = 0;
            plotType.Context(top, ref context, ref rc);
            plotType.UpdateWizardData();

            // A null PlotVal makes the copy return at once, but the temperature titles, Refresh
            // and the ribbon request still run.
            IHPlotVal plotValue = wizardPlot.PlotVal;
            CopyWizardDatatoPlotComponent(plotValue, plot);  //Copy user input data from Wizard object to Plot object 

            // Only for the plot type whose ToString gives this name, the title and y labels are
            // rebuilt with the unit from the unit table, replacing what the copy set. With
            // resource text X and unit u, the title becomes "X(u)" and the labels become "X (u)".
            // An empty unit gives the bare resource texts.
            if (plotType.ToString() == "WpfPLConSep.Temperature")
            {
                string unitString = GetUnitString(top.Application.Tree, context as IHWizardPlot);
                if (string.IsNullOrEmpty(unitString))
                {
                    plot.Title = PlotFormsResources.TemperatureProfile;
                    plot.ylabel = PlotFormsResources.Temperature;
                    plot.SetLabel(1, PlotFormsResources.Temperature);
                }
                else
                {
                    plot.Title = string.Format("{0}({1})", PlotFormsResources.TemperatureProfile, unitString);
                    plot.ylabel = string.Format("{0} ({1})", PlotFormsResources.Temperature, unitString);
                    plot.SetLabel(1, string.Format("{0} ({1})", PlotFormsResources.Temperature, unitString));
                }
            }
            // Redraws once, after all properties, data and labels are in place.
            plot.Refresh();

            // Runs after every draw, so the contextual tabs are rebuilt on each update.
            InitializeContextualRibbonTabs(plot);
        }

        /// <summary>
        /// Publishes a request that carries the plot in Tag and reads the result right after
        /// Publish, so only tabs that handlers set during Publish are picked up. A null list leaves
        /// the current tabs; a non-null list, even an empty one, replaces them.
        /// </summary>
        private void InitializeContextualRibbonTabs(AxPFSPlotLib.AxPfsplot axpfsPlot)
        {
            // Show Ribbon ContextualTabs
            if (EventAggregator == null) return;
            RibbonTabsRequestingEventArgs args = new RibbonTabsRequestingEventArgs() { Tag = axpfsPlot };
            this.EventAggregator.GetEvent<RibbonTabsRequestingEvent>().Publish(args);

            if (args.ContextualRibbonTabs != null)
            {
                ContextualRibbonTabs.Clear();
                foreach (RibbonTabItem ribbonTab in args.ContextualRibbonTabs)
                {
                    ContextualRibbonTabs.Add(ribbonTab);
                }
            }
        }

        /// <summary>
        /// Reads the group column and the unit column from the wizard plot; both are one-based,
        /// since the code subtracts one before indexing. With groupCol 3, column index 2 of row 0
        /// of the "Unit Table" node gives a group name, and the child node of that name gives the
        /// unit at column unitCol − 1. A groupCol of 0 or less, or a missing group node, returns
        /// the empty string, which makes the caller use labels without a unit.
        /// </summary>
        public string GetUnitString(IHNode top, IHWizardPlot wizardPlot )
        {
            object notUsed = null;
            string unitString = String.Empty;
            int groupCol = wizardPlot[null];
            int unitCol = wizardPlot.get_unitcol(null);

            if (groupCol > 0)
            {
                IHNode unitType = top.Application.Tree.FindNode(@"Unit Table");

                string unitName = unitType.Elements[0, groupCol - 1, notUsed];

                IHNode unitGroup = unitType.FindNode(unitName);

                if(unitGroup != null)
                    unitString = unitGroup.Elements[0, unitCol - 1, notUsed];
            }

            return unitString;
        }

        /// <summary>
        /// This method copies user input data from Wizard object to Plot object
        /// </summary>
        /// <param name="plotValue">The parameter of a wizard</param>
        /// <param name="plot">The embeded Plot component</param>
        private void CopyWizardDatatoPlotComponent(IHPlotVal plotValue, AxPfsplot plot)
        {
            // Returns before Clear, so a null plot value leaves the earlier contents in the
            // control.
            if (plotValue == null) return;

            // Five font settings are watched in the order title, label, scale, legend, text. The
            // position of each value in Values becomes the font id passed to SetFontHelper, so
            // this order decides which plot font each setting applies to. Values are read before
            // Unload, and null or DBNull entries leave that font as it was.
            ICxsDataWatch icxsData = base.ViewModel.CreateCxsWatch();
            
            plot.Clear();
            icxsData.AddWatch(@"Top.appModelV8.Settings.plottitlefont", "value");
            icxsData.AddWatch(@"Top.appModelV8.Settings.plotlabelfont", "value");
            icxsData.AddWatch(@"Top.appModelV8.Settings.plotscalefont", "value");
            icxsData.AddWatch(@"Top.appModelV8.Settings.plotlegendfont", "value");
            icxsData.AddWatch(@"Top.appModelV8.Settings.plottextfont", "value");

            int i = 0;
            object[] fontSystemValue = icxsData.Values;
            icxsData.Unload();
            if (fontSystemValue != null)
            {
                for (i = 0; i < fontSystemValue.Count(); i++)
                {                        
                    if (fontSystemValue[i] != null && 
                        fontSystemValue[i].GetType() != typeof(DBNull))
                    {
                        SetFontHelper(plot, i, CxsConverter.ValueToString(fontSystemValue[i]));
                    }
                }
            }

            // PLOT_LAYOUT
            plot.Flipped = plotValue.SwapAxises;
            plot.ReverseXAxis = plotValue.ReverseXAxis;
            plot.AddTimeStamp = plotValue.AddTimeStamp;
            plot.ShowLegend = plotValue.ShowLegend;
            plot.GridType = (short)plotValue.GridType;
            plot.ZeroLine = plotValue.ShowZeroLine;
            // A marker size of 0 leaves the control's current marker size.
            if(plotValue.MarkerSize!=0)
            {
                plot.MarkerSize = plotValue.MarkerSize;
            }
            plot.SquarePlot = plotValue.SquarePlot;
            plot.DiagonalLine = plotValue.ShowDiagonalLine;
            // PLOT_ATTRIBS
            plot.DisplayType = plotValue.LineStyle;
            plot.PlotType = (short)plotValue.PlotType;
            // PLOT_TEXT
            if (!string.IsNullOrEmpty(plotValue.TitleInt))
            {
                string titleInt = plotValue.TitleInt;
                int index = titleInt.IndexOf(":");
                if (index != -1)
                {
                    plot.Title = titleInt.Substring(index + 1).Trim();
                }
                else
                {
                    plot.Title = plotValue.TitleInt;
                }
            }
            plot.xlabel = plotValue.XAxisTitleInt;
            plot.ylabel = plotValue.get_LabelInt(0);
            // Title and Labels
            if (!string.IsNullOrEmpty(plotValue.XAxisTitleInt))
            {
                plot.xlabel = plotValue.XAxisTitleInt;
            }
            if (!string.IsNullOrEmpty(plotValue.ZAxisTitleInt))
            {
                // Goes to label slot 2. LoadPlotValues later writes label slots from 1 upward, so
                // a non-empty second label replaces this text.
                plot.SetLabel(2, plotValue.ZAxisTitleInt);
            }
            
            // Data
            plot.Parametric = plotValue.Parametric;
            // Multiple y axes are turned on for both regular and parametric plots.
            plot.MultiYaxis = true;

            // Handle Regular Data
            if (!plotValue.Parametric)
            {
                plot.nxvariables = (short)plotValue.NXVariables;
                plot.nvariables = (short)plotValue.NVariables;
                // Runs from 1 to NVariables; a variable past the number of X
                // variables uses the last X variable, so with 2 X and 4 variables, variables 1, 2,
                // 3 and 4 use X variables 1, 2, 2 and 2.
                for (i = 1; i <= plotValue.NVariables; i++)
                {
                    plot.SetXVariable((short)(i), (short)((i > plotValue.NXVariables) ? plotValue.NXVariables : i));
                }
                // Legend slots are one-based; a variable with an empty label keeps the control's
                // default legend.
                for (i = 0; i < plotValue.NVariables; i++)
                {
                    string varName = plotValue.get_LabelInt(i);
                    if (!string.IsNullOrEmpty(varName))
                    {
                        plot.SetLegend((short)(i + 1), varName);
                    }
                }

                // Set scale values (%T) before everything else except labels.
                try
                {
                    if (plotValue.get_AxisScale(0) != 0)
                    {
                        plot.SetScale(0, (short)plotValue.get_AxisScale(0));
                    }
                }
                catch (Exception) {	/* not supported by old clients */	}


                // plot axis maps and curve styles
                // Note:  scale comes after curve styles because scales should override curve styles.
                for (i = 0; i < plotValue.NVariables; i++)
                {
                    // The wizard's axis map value is passed plus one. In the low byte of the curve
                    // style, a non-zero low nibble hides the curve (prev −1), and a non-zero high
                    // nibble resets the color to 0, keeping the symbol. Style 0x12 does both.
                    // Style 0x100 has a zero low byte and leaves the attributes untouched.
                    plot.SetAxisMap((short)i, (short)(plotValue.get_AxisMap(i) + 1));
                    int style = plotValue.get_CurveStyle(i);
                    if ((style & 0x00ff) != 0)
                    {
                        short prev = 0, color = 0, symbol = 0;
                        plot.GetAttribute((short)i, ref prev, ref color, ref symbol);
                        if ((style & 0x000f) != 0)
                        {
                            prev = -1;
                        } // hide this curve
                        if ((style & 0x00f0) != 0)
                        {
                            color = 0;
                        } // draw the standard curve color
                        plot.SetAttribute((short)i, prev, color, symbol);
                    }

                    // Set scale values (%T)
                    // Note that index 0 is the x scale ('general' scale), and data index is shifted from SetScale to provide horizontal flexibility.
                    try
                    {
                        if (plotValue.get_AxisScale(i + 1) != 0)
                        {
                            plot.SetScale((short)(i + 1), (short)plotValue.get_AxisScale(i + 1));
                        }
                    }
                    catch (Exception) { /* not supported by old clients */	}
                }
            }

            // Loads the points for both regular and parametric plots, after the layout above.
            LoadPlotValues(plot, plotValue);
        }



        /// <summary>
        /// LoadPlotValues don't operate the parameter data in the wizard
        /// </summary>
        public static void LoadPlotValues(AxPFSPlotLib.AxPfsplot _plot, BelneLia.LanroVex.Happ.IHPlotVal _plotValue)
        {
            // Handle Parametric Variables
            if (_plotValue.Parametric)
            {
                // The first Y variable of every point is fed to paramData. Its curve count and
                // per-point curve index then set the layout, so only Y variables 1 and up are
                // plotted, each spread over ncurves slots. With 2 X variables, 3 Y variables and 4
                // curves, nxvariables is 8 and nvariables is 8.
                int npoints = _plotValue.NPoints;

                BelneLia.LanroVex.Infrastructure.ParametricData paramData = new BelneLia.LanroVex.Infrastructure.ParametricData();
                // Find the parametric variables
                for (int i = 0; i < npoints; i++)
                {
                    paramData.AddData(i, _plotValue.get_YDataValue(0, i));
                }

                // Set the correct number of X and Y variables
                long ncurves = paramData.GetNCurve();
                int nxvariables = _plotValue.NXVariables;

                // Without curves the plain counts are used. The loops below that multiply by
                // ncurves then run zero times.
                if (ncurves > 0)
                {
                    _plot.nxvariables = (short)(ncurves * nxvariables);
                }
                else
                {
                    _plot.nxvariables = (short)nxvariables;
                }

                //  Set X variable - same for all Y variables (we don't know what the datatype was so Number is safer)
                int nyvariables = _plotValue.NVariables;
                // With one Y variable or none, nvariables is left as it was.
                if (nyvariables > 1)
                {
                    if (ncurves > 0)
                    {
                        _plot.nvariables = (short)((nyvariables - 1) * ncurves);
                    }
                    else
                    {
                        _plot.nvariables = (short)(nyvariables - 1);
                    }

                }

                // Set regular X for all variation of variables
                for (int i = 1; i <= (nyvariables - 1) * ncurves; i++)
                {
                    // X slots are grouped by X variable, then by curve, and so are Y slots. With 2
                    // X variables and 3 curves, Y slots 1–6 use X slots 1–6 and Y slot 7 wraps
                    // back to X slot 1, so each Y variable pairs with the X variable of the same
                    // curve.
                    _plot.SetXVariable((short)i, (short)(((i - 1) % (nxvariables * ncurves)) + 1));
                }

                // Handle the Y Variables data first
                for (int varindex = 1; varindex < nyvariables; varindex++)
                {
                    // Each Y variable gets one legend per curve, at slot (varindex − 1) × ncurves
                    // + icurve + 1. "%param%" is replaced by the curve's formatted parameter
                    // value. A NaN or DNan value gives a null replacement, which removes the token
                    // from the label.
                    string varName = _plotValue.get_LabelInt(varindex);
                    if (!string.IsNullOrEmpty(varName))
                    {
                        int iparam = varName.IndexOf("%param%");
                        for (int icurve = 0; icurve < ncurves; icurve++)
                        {
                            string paramString;
                            if (double.IsNaN(paramData.GetParValue(icurve)) || paramData.GetParValue(icurve) == HelperFuncs.DNan())
                            {
                                paramString = null;
                            }
                            else
                            {
                                HelperFuncs.HelperFormatParamValue(paramData.GetParValue(icurve), out paramString);
                            }

                            // Check if there is special string %param% which needs to be replaced with the real parameter value from input file
                            if (iparam != -1)
                            {
                                string updatedVarName = varName.Replace("%param%", paramString);
                                _plot.SetLegend((short)((varindex - 1) * ncurves + icurve + 1), updatedVarName);
                            }
                            else
                            {
                                _plot.SetLegend((short)((varindex - 1) * ncurves + icurve + 1), varName);
                            }
                        }

                    }
                }

                // Set generic axis mapping to all curves. Earlier version of happ case study wizard, axis map is set per set of parameters.
                // Set console option to draw line from selected points
                int temp = 0;
                int style = 0;
                for (int varindex = 1; varindex < nyvariables; varindex++)
                {
                    // The Y variable's axis map, plus one, is applied to all of its curves. Here,
                    // as in the regular path, the slot index has no +1, unlike the legend slots.
                    temp = _plotValue.get_AxisMap(varindex);
                    for (int icurve = 0; icurve < ncurves; icurve++)
                    {
                        _plot.SetAxisMap((short)((varindex - 1) * ncurves + icurve), (short)(temp + 1));
                    }

                    style = _plotValue.get_CurveStyle(varindex);
                    // This path needs all four bits of a nibble set (15 or 240), unlike the
                    // non-zero test in the regular path. Style 0x02 therefore changes nothing
                    // here, though it hides the curve for regular data.
                    if (((style & 15) == 15) || ((style & 240) == 240))
                    {
                        for (int icurve = 0; icurve < ncurves; icurve++)
                        {
                            short prev = 0, color = 0, symbol = 0;
                            _plot.GetAttribute((short)((varindex - 1) * ncurves + icurve), ref prev, ref color, ref symbol);

                            // 15 is an actual color. If in buildin14 plot, this assignment is not valid anymore.
                            if ((style & 15) == 15)
                            {
                                prev = -1;
                            } // hide this curve
                            if ((style & 240) == 240)
                            {
                                color = 0;
                            } // draw the standard curve color

                            _plot.SetAttribute((short)((varindex - 1) * ncurves + icurve), prev, color, symbol);
                        }
                    }
                }

                // Load Data   Note that SetData actually sets the data values for pfsplot component
                _plot.npoints = (short)npoints;

                // This section sets data with each parameter value    
                for (int point = 0; point < npoints; point++)
                {
                    // Every X and Y slot of a point is first filled with 1.0E28, then only the
                    // slots of that point's curve get real values. With 2 X variables and 3
                    // curves, a point in curve 1 (zero-based) writes X slots 2 and 5 and Y slots 2
                    // and 5.
                    double value = 1.0E28;
                    //  First set all data values to 1.0E28 for default
                    for (int xi = 0; xi < nxvariables * ncurves; xi++)
                    {
                        _plot.SetXData((short)(xi + 1), (short)point, value);
                    }
                    for (int yi = 0; yi < (nyvariables - 1) * ncurves; yi++)
                    {
                        _plot.SetData((short)(yi + 1), (short)point, value);
                    }

                    // Now set regular X values 
                    for (int xi = 0; xi < nxvariables; xi++)
                    {
                        value = _plotValue.get_XDataValue(xi, point);
                        // NaN and DNan values are written as 1.0E28.
                        if (double.IsNaN(value) || value == HelperFuncs.DNan())
                        {
                            value = 1.0E28;
                        }
                        _plot.SetXData((short)(xi * ncurves + paramData.GetCurve(point) + 1), (short)point, value);
                    }

                    // Then set actual Y values
                    for (int yi = 1; yi < nyvariables; yi++)
                    {
                        value = _plotValue.get_YDataValue(yi, point);
                        if (double.IsNaN(value) || value == HelperFuncs.DNan())
                        {
                            value = 1.0E28;
                        }
                        _plot.SetData((short)((yi - 1) * ncurves + paramData.GetCurve(point) + 1), (short)point, value);
                    }
                }

                // SetInteger(0) is called only when every X variable is integer. With no X
                // variables the loop does not run and it is still called.
                bool allIntegers = true;
                for (int xi = 0; xi < nxvariables; xi++)
                {
                    if (_plotValue.get_XDataInteger(xi) == false)
                    {
                        allIntegers = false;
                        break;
                    }
                }
                if (allIntegers)
                {
                    _plot.SetInteger(0);
                }
            }
            else // regular data, no parmetric data, no ncurves
            {
                // Regular data maps each X and Y variable to its own one-based slot, with the same
                // 1.0E28 replacement for NaN and DNan.
                int npoints = _plotValue.NPoints;
                int nxvariables = _plotValue.NXVariables;
                int nyvariables = _plotValue.NVariables;

                _plot.npoints = (short)npoints;
                _plot.nxvariables = (short)nxvariables;
                _plot.nvariables = (short)nyvariables;

                double value = 1.0E28;
                for (int point = 0; point < npoints; point++)
                {
                    for (int xi = 0; xi < nxvariables; xi++)
                    {
                        value = _plotValue.get_XDataValue(xi, point);
                        if (double.IsNaN(value) || value == HelperFuncs.DNan())
                        {
                            value = 1.0E28;
                        }
                        _plot.SetXData((short)(xi + 1), (short)point, value);
                    }

                    for (int yi = 0; yi < nyvariables; yi++)
                    {
                        value = _plotValue.get_YDataValue(yi, point);
                        if (double.IsNaN(value) || value == HelperFuncs.DNan())
                        {
                            value = 1.0E28;
                        }
                        _plot.SetData((short)(yi + 1), (short)point, value);
                    }
                }

                bool allIntegers = true;
                for (int xi = 0; xi < nxvariables; xi++)
                {
                    if (_plotValue.get_XDataInteger(xi) == false)
                    {
                        allIntegers = false;
                        break;
                    }
                }
                if (allIntegers)
                {
                    _plot.SetInteger(0);
                }

            }
            // ******************************************************
            // IMPORTANT: always set npoints, nxvariables, nvariables
            // ******************************************************

            // Add annotation texts to plot
            long annocount = _plotValue.AnnotationCount;
            // Each annotation is copied as is, with its coordinates narrowed to float and its
            // color to short.
            for (int i = 0; i < annocount; i++)
            {
                PLOTTEXT text = _plotValue.get_AnnotationText((short)i);
                string textStr = text.text;
                string fontName = text.fontname;
                _plot.AddText(textStr, (float)text.x, (float)text.y, (short)text.color, text.alignment, fontName, text.size, text.style);
            }

            // Writes labels from index 0 upward into slots 1 and up. It stops at the first empty
            // label or at any exception, which is swallowed; the "Y AXIS" seed only lets the loop
            // start. Labels "Time", "Temp", "" set slots 1 and 2 and stop at index 2. The
            // temperature branch in UpdatePlotContent runs after this and replaces slot 1.
            string yaxis = "Y AXIS";
            int ii = 0;
            try
            {
                while (!string.IsNullOrEmpty(yaxis))
                {
                    yaxis = _plotValue.get_LabelInt(ii);
                    if (!string.IsNullOrEmpty(yaxis))
                    {
                        _plot.SetLabel((short)(ii + 1), yaxis);
                    }
                    ii++;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///  Assign the base on the value that read from IHtree, the formal type have two, int and bold
        /// </summary>
        public static void SetFontHelper(AxPFSPlotLib.AxPfsplot _plot, int fontId, string setting)
        {
            // Parses "size [pt. ]name[ Bold][ Italic][ Underline]". "10 pt. Times New Roman Bold
            // Italic" gives size 10, style BOLD|ITALIC = 3 and the name "Times New Roman". A first
            // token that is not an integer sets nothing. A style word counts only when a space
            // comes before it, not at the start.
            setting = setting.TrimStart();
            string[] strs = setting.Split(' ');
            int size = 0;
            if (!Int32.TryParse(strs[0], out size))
            {
                return;
            }

            const short PFS_FNT_ITALIC = 1;
            const short PFS_FNT_BOLD = 2;
            const short PFS_FNT_UNDERLINE = 4;
            int style = 0;
            string fontName = null;
            // 100 Arial Italic
            string formatString = setting;
            int len = 0;
            // After TrimStart the size token starts the string, so index is 0 and the size is
            // removed.
            int index = formatString.IndexOf(strs[0]);
            // Remove "size"
            if (index == 0)
            {
                len = strs[0].Length;
                formatString = formatString.Remove(index, len);
            }
            formatString = formatString.TrimStart();
            // Remove "pt." after size
            index = formatString.IndexOf("pt. ");
            if (index == 0)
            {
                len = "pt. ".Length;
                formatString = formatString.Remove(index, len);
            }
            // Remove "Bold" or "Italic" and 'Underline'
            index = formatString.IndexOf(" Bold");
            if (index > 0)
            {
                style |= PFS_FNT_BOLD;
                len = " Bold".Length;
                formatString = formatString.Remove(index, len);
            }
            index = formatString.IndexOf(" Italic");
            if (index > 0)
            {
                style |= PFS_FNT_ITALIC;
                len = " Italic".Length;
                formatString = formatString.Remove(index, len);
            }
            index = formatString.IndexOf(" Underline");
            if (index > 0)
            {
                style |= PFS_FNT_UNDERLINE;
                len = " Underline".Length;
                formatString = formatString.Remove(index, len);
            }
            // Now formatStr should return font name
            fontName = formatString;
            // An empty name left after removing size and style words sets no font.
            if (!string.IsNullOrEmpty(fontName))
            {
                _plot.SetFont((short)fontId, fontName, (short)size, (short)style);
            }
        }
    }
}
