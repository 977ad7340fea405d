/*
 * Shows a tab with a tubeside plot and, in one shared grid cell, either a setting plan drawing or
 * a tube layout drawing built from the application's run results. InitView stores the app, tears
 * down earlier state through DestroyView, picks the tubeside variable list and subscribes to
 * RunFinished. It then places a new plot control in rows 2 to 3 of column 1 and builds the
 * drawings. When a run finishes, the handler rebuilds or refreshes the drawings on the UI
 * dispatcher, re-shows whichever option is checked and refreshes the plot. The option handlers
 * swap the two drawings in row 1, column 1 of mainGrid, and a separate converter turns numeric
 * strings into doubles for bindings.
 */
#region Using Directives

using ATVAcolDrawings;
using ATVBundleDiagram;
using ATVInterfacesVB;
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Data;

#endregion

namespace BelneLia.EDR.Modules.AcolViews.XAMLViews
{
   /// <summary>
   /// Interaction logic for ConsoleGeometryView.xaml
   /// </summary>
   public partial class ConsoleGeometryView : EDRTabPage, IFormTabView
   {
      #region Constructor

      /// <summary>
      /// the constructor
      /// </summary>
      public ConsoleGeometryView()
      {
         this.InitializeComponent();
      }

      #endregion

      #region Members

      //drawings
      private AcolDrawings acolSettingPlan = null;
      /// <summary>
      /// View model behind the tubeside plot; created in InitView from a property bag of result
      /// names and disposed in DestroyView.
      /// </summary>
      private AcolPlotViewModel acolTSPlotVM;
      /// <summary>
      /// Tube layout drawing; recreated on each successful InitDrawings and placed in the grid only
      /// by TLChecked.
      /// </summary>
      private ATVBundleDiagram.ATVBundleDiagram acolTubeLayout = null;
      /// <summary>
      /// Plot control currently in mainGrid, kept so a later InitView can remove it before adding
      /// its replacement.
      /// </summary>
      private ConsolePlotView mPlotTS = null;

      //containing app object
      private IATVApp mApp = null;
      /// <summary>
      /// Comma-separated list of tubeside array names, chosen by SetVariable from inlet and outlet
      /// temperature and vapour quality.
      /// </summary>
      private string mVariable = null;

      //constant strings
      private readonly string CS_MassQualVapInTS = "MassQualVapInTS";
      private readonly string CS_MassQualVapOutTS = "MassQualVapOutTS";
      private readonly string CS_TempInTS = "TempInTS";
      private readonly string CS_TempOutTS = "TempOutTS";

      #endregion

     #region Methods
     /// <summary>
     /// cleans up anything depending on the result set prior to running
     /// </summary>
     public void DestroyView()
     {
         // The layout is taken out of the grid before it is disposed, so a disposed control is not
         // left in the visual tree; the setting plan is not touched here.
         if (acolTubeLayout != null)
         {
            mainGrid.Children.Remove(acolTubeLayout);
            acolTubeLayout.Dispose();
            acolTubeLayout = null;
         }
      
         if (acolTSPlotVM != null)
         {
            acolTSPlotVM.Dispose();
         }

         // This pairs with the subscription in InitView, so calling InitView again does not attach
         // the handler twice; removing a handler that was never added does nothing for a .NET
         // event.
         mApp.RunFinished -= new IATVApp.RunFinishedEventHandler(mApp_RunFinished);
      }

      /// <summary>
      /// initializes the view
      /// </summary>
      /// <param name="pApp"></param>
      public void InitView(IATVApp pApp)
      {
         mApp = pApp;

         // With a null app nothing is torn down or built, and mApp stays null.
         if (mApp == null) return;

         // DestroyView must run after mApp is assigned, because it reads mApp to unsubscribe.
         DestroyView();

         // dependent on if it’s set on or counter
         SetVariable();

         mApp.RunFinished += new IATVApp.RunFinishedEventHandler(mApp_RunFinished);

         try
         {
            EDRPropertyBag propertyBagSingle = new EDRPropertyBag();

            // fill the single process tube plot with temperature data
            propertyBagSingle = new EDRPropertyBag();
            // Each value is a result name or a setting handed to the plot view model; Stream and
            // ConsolePlot pick tubeside data in the console layout.
            propertyBagSingle.WriteProperty("Distance", "arDistAlongExchTS");
            propertyBagSingle.WriteProperty("PlotVariables", "arTempTS");
            propertyBagSingle.WriteProperty("PassNumber", "arPassNoTS");
            propertyBagSingle.WriteProperty("RowNumber", "arRowNoTS");
            propertyBagSingle.WriteProperty("CalculationSteps", "CalcStepsPerTube");
            propertyBagSingle.WriteProperty("NumberOfPasses", "TubePassesPerBundle");
            propertyBagSingle.WriteProperty("NumberOfRows", "TubeRowsDpPerBundle");
            propertyBagSingle.WriteProperty("Stream", AcolPlotViewModel.eStream.Tubeside);
            propertyBagSingle.WriteProperty("ChartTitle", "Tubeside Calculation Details");
            propertyBagSingle.WriteProperty("ConsolePlot", true);
            acolTSPlotVM = new AcolPlotViewModel(mApp, propertyBagSingle);

            ConsolePlotView cPlotTS = new ConsolePlotView();
            cPlotTS.DataContext = acolTSPlotVM;
            cPlotTS.ResetMargins();

            if (cPlotTS != null)
            {
               // A plot left from an earlier InitView is removed so that only one plot occupies
               // rows 2 to 3 of column 1.
               if (mPlotTS != null)
               {
                  mainGrid.Children.Remove(mPlotTS);
               }
               mPlotTS = cPlotTS;

               // add a charts user control to the main grid
               mainGrid.Children.Add(cPlotTS);
              
               // set grid position
               Grid.SetRow(cPlotTS, 2);
               Grid.SetRowSpan(cPlotTS, 2);
               Grid.SetColumn(cPlotTS, 1);
            }

            // Drawings are built last and inside the try, so an exception from any earlier step
            // skips them and ends setup silently, leaving controls added so far in place.
            InitDrawings();
         }
         catch (Exception)
         {
         }
      }

      #region Events
      /// <summary>
      /// Updates the plots after a successful run
      /// </summary>
      private void mApp_RunFinished()
      {
         // Without a current WPF Application there is no dispatcher, so the drawings are left as
         // they are and only the plot is refreshed.
         if (System.Windows.Application.Current != null)
         {
            // Drawing work is queued on the UI dispatcher at Input priority and runs later; the
            // plot refresh below is not queued and runs on the thread that raised RunFinished.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input,
               new Action(() =>
               {
                  // If neither drawing exists yet, InitDrawings builds them; otherwise
                  // RefreshDrawings rebuilds them only when results are available with nonzero
                  // tube counts.
                  if (acolSettingPlan == null && acolTubeLayout == null)
                  {
                     InitDrawings();
                  }
                  else
                  {
                     RefreshDrawings();
                  }

                  // The checked option is applied again so the newly built drawing replaces the
                  // old one in the grid; when the setting plan is checked, the return skips the
                  // tube layout branch.
                  if (this.optionSP.IsChecked.HasValue)
                     if (this.optionSP.IsChecked.Value)
                     {
                        this.SPChecked(this, null);
                        return;
                     }
                  if (this.optionTL.IsChecked.HasValue)
                     if (this.optionTL.IsChecked.Value)
                        this.TLChecked(this, null);
               }));
         }

         if (acolTSPlotVM != null)
         {
            acolTSPlotVM.RefreshPlots();
         }
      }

      #endregion

      /// <summary>
      /// refresh the setting plan and tube layout drawing after run finished
      /// </summary>
      private void RefreshDrawings()
      {
         bool runPass = false;

         // make sure there are tubes and tuberows defined in result
         int TubesPerBundleValue, TubeRowsPerBundleValue;
         // Both counts must parse as integers above zero. For example, TubeRowsDpPerBundle "4"
         // with an arTubesInBundle entry of "0" at index 1 leaves runPass false, and the old
         // drawings stay.
         if (int.TryParse(mApp.ResultScalars["TubeRowsDpPerBundle"].szValuePureSI, out TubeRowsPerBundleValue) && TubeRowsPerBundleValue > 0)
         {
            if (int.TryParse(mApp.ResultArrays["arTubesInBundle"].get_szValuesPureSI(1), out TubesPerBundleValue) && TubesPerBundleValue > 0)
            {
               runPass = true;
            }
         }

         // only init the drawings if the run was successful and the required result values aren't 0
         if (mApp.ResultStatus == (int)enum_ResultStatus.resAvail && runPass == true)
         {
            // Because InitDrawings also resets the option buttons, this guard keeps them unchanged
            // when results are missing.
            InitDrawings();
         }
      }

      /// <summary>
      /// initializes the drawings controls with next best conditions 
      /// </summary>
      private void InitDrawings()
      {
         bool runPass = false;
         // The setting plan is allowed by default and is turned off by the equipment check below.
         bool runSettingPlan = true;

         // make sure there are tubes and tuberows defined in result
         int TubesPerBundleValue, TubeRowsPerBundleValue;
         if (int.TryParse(mApp.ResultScalars["TubeRowsDpPerBundle"].szValuePureSI, out TubeRowsPerBundleValue) && TubeRowsPerBundleValue > 0)
         {
            if (int.TryParse(mApp.ResultArrays["arTubesInBundle"].get_szValuesPureSI(1), out TubesPerBundleValue) && TubesPerBundleValue > 0)
            {
               runPass = true;
            }
         }

         // don't run setting plan  - air cooled condenser and run setting for multi cells shells
         int EquipType, DraftType, FrameType;
         // && binds tighter than ||, so each test is a parse plus a compare; the first matching
         // test decides, later values are not parsed, and a value that fails to parse does not
         // match.
         if (int.TryParse(mApp.Scalars["EquipType"].szValuePureSI, out EquipType) && EquipType == (int)enum_EquipType.eqtACC
            || int.TryParse(mApp.Scalars["DraftType"].szValuePureSI, out DraftType) && DraftType == 3
            || int.TryParse(mApp.Scalars["FrameType"].szValuePureSI, out FrameType) && FrameType == 1)
         {
            runSettingPlan = false;
         }

         // only init the drawings if the run was successful and the required result values aren't 0
         if (mApp.ResultStatus == (int)enum_ResultStatus.resAvail && runPass == true)
         {
            // Each drawing is removed from mainGrid and disposed before a fresh one is made, so
            // the option handlers can only show the current instance.
            if (acolSettingPlan != null)
            {
               mainGrid.Children.Remove(acolSettingPlan);
               acolSettingPlan.Dispose();
               acolSettingPlan = null;
            }
            // New controls are not added to mainGrid here; SPChecked or TLChecked place them in
            // the shared cell.
            acolSettingPlan = new AcolDrawings();
            acolSettingPlan.Width = 400;
            acolSettingPlan.Height = 296;
            // When the setting plan is not allowed, the new AcolDrawings is still created and
            // sized but gets no drawing name, app, automation id or tag.
            if (acolSettingPlan != null && runSettingPlan == true)
            {
               acolSettingPlan.DrawingName = "ACOL_Setting Plan PlanView";
               acolSettingPlan.SetApp(mApp);
               AutomationProperties.SetAutomationId(acolSettingPlan, "acolSettingPlan");
               acolSettingPlan.Tag = "21006";
            }

            if (acolTubeLayout != null)
            {
               mainGrid.Children.Remove(acolTubeLayout);
               acolTubeLayout.Dispose();
               acolTubeLayout = null;
            }
            acolTubeLayout = new ATVBundleDiagram.ATVBundleDiagram();
            acolTubeLayout.Width = 400;
            acolTubeLayout.Height = 296;
            if (acolTubeLayout != null)
            {
               // The tube layout is set up whenever results pass, made read-only, and ClipToBounds
               // keeps its drawing inside the 400 by 296 area.
               acolTubeLayout.SetApp(mApp);
               acolTubeLayout.Editable = false;
               acolTubeLayout.ClipToBounds = true;
               AutomationProperties.SetAutomationId(acolTubeLayout, "acolTubeLayout");
               acolTubeLayout.Tag = "21006";
            }
         }

         // These option updates run even when results were not available. When the setting plan is
         // allowed, SP is enabled and checked unless TL already is; otherwise TL is forced on and
         // SP is disabled and cleared.
         if (runSettingPlan == true)
         {
            if (this.optionSP.IsEnabled == false)
            {
               this.optionSP.IsEnabled = true;
            }
            if ((this.optionTL.IsChecked == false || this.optionTL.IsChecked == null))
            {
               this.optionSP.IsChecked = true;
            }
         }
         else
         {
            this.optionSP.IsEnabled = false;
            this.optionSP.IsChecked = false;
            this.optionTL.IsChecked = true;
         }
      }

      /// <summary>
      /// make this drawing visible
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void SPChecked(object sender, RoutedEventArgs e)
      {
         // The tube layout leaves the shared cell first, since both drawings use row 1, column 1.
         this.mainGrid.Children.Remove(this.acolTubeLayout);
         if (acolSettingPlan != null)
         {
            foreach (UIElement ele in mainGrid.Children)
            {
               // Only the first child whose exact type is AcolDrawings is removed, subclasses do
               // not match, and the break is needed because changing mainGrid.Children during
               // foreach would make the enumerator throw.
               if (ele.GetType().Equals(typeof(AcolDrawings)))
               {
                  mainGrid.Children.Remove(ele);
                  break;
               }
            }
            // Removing any earlier instance first means the current one is never added while
            // already a child, which WPF rejects.
            this.mainGrid.Children.Add(this.acolSettingPlan);
            Grid.SetRow(this.acolSettingPlan, 1);
            Grid.SetRowSpan(this.acolSettingPlan, 1);
            Grid.SetColumn(this.acolSettingPlan, 1);
         }
      }

      /// <summary>
      /// make this drawing visible
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void TLChecked(object sender, RoutedEventArgs e)
      {
         // The same exact-type match and break as SPChecked swap out an existing ATVBundleDiagram;
         // the setting plan child is not removed here.
         if (acolTubeLayout != null)
         {
            foreach (UIElement ele in mainGrid.Children)
            {
               if (ele.GetType().Equals(typeof(ATVBundleDiagram.ATVBundleDiagram)))
               {
                  mainGrid.Children.Remove(ele);
                  break;
               }
            }
            this.mainGrid.Children.Add(this.acolTubeLayout);
            Grid.SetRow(this.acolTubeLayout, 1);
            Grid.SetRowSpan(this.acolTubeLayout, 1);
            Grid.SetColumn(this.acolTubeLayout, 1);
         }
      }

      /// <summary>
      /// calculate the appropriate tubeside phase variable based on conditions
      /// </summary>
      private void SetVariable()
      {
         if (mApp == null) return;

         IATVScalar TIt = mApp.ResultScalars[CS_TempInTS];
         IATVScalar TOt = mApp.ResultScalars[CS_TempOutTS];
         IATVScalar MvIt = mApp.ResultScalars[CS_MassQualVapInTS];
         IATVScalar MvOt = mApp.ResultScalars[CS_MassQualVapOutTS];

         // If any of the four results is missing, mVariable keeps its earlier value.
         if (TIt == null || TOt == null || MvIt == null || MvOt == null) return;

         double TIt_d;
         double.TryParse(TIt.szValue, out TIt_d);
         double TOt_d;
         double.TryParse(TOt.szValue, out TOt_d);
         double MvIt_d;
         double.TryParse(MvIt.szValue, out MvIt_d);
         double MvOt_d;
         double.TryParse(MvOt.szValue, out MvOt_d);

         // Values that fail to parse become 0. Inlet 80, outlet 40 with quality 0.9 in and 0.1 out
         // picks the list with arCondCoefTS. Inlet 40, outlet 80 with quality 0.1 to 0.9 picks the
         // list with arConvCoefTS and arNuclCoefTS. If all four are 0, neither strict quality test
         // holds and the shorter list is used.
         if (TIt_d >= TOt_d && MvIt_d > MvOt_d)
         {
            this.mVariable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arCondCoefTS, arFoulResTS, arHeatFluxTS, arHtLdTS";
         }
         else if (TIt_d <= TOt_d && MvIt_d < MvOt_d)
         {
            this.mVariable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arConvCoefTS,arNuclCoefTS,arFoulResTS, arHeatFluxTS, arHtLdTS";
         }
         else
         {
            this.mVariable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arFoulResTS, arHeatFluxTS, arHtLdTS";
         }
      }
      #endregion
   }

   #region Converter

   /// <summary>
   /// Binding converter that returns a double for a string holding a number and an empty string for
   /// anything else, including null or a non-string value; parsing uses the current culture, not
   /// the culture argument.
   /// </summary>
   public class Converter : System.Windows.Data.IValueConverter
   {
      public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
         double x = 0;

         if (double.TryParse(value as string, out x))
         {
            return x;
         }
         else
         {
            return string.Empty;
         }
      }
      public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
      {
         // Conversion runs one way only, so a two-way binding using this converter throws when it
         // writes back.
         throw (new NotSupportedException());
      }
   }
   #endregion
}
