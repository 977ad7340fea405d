/*
 * Moves operating temperatures and pressures from element 1 of result arrays into empty input
 * scalars of the shared IATVApp. It then asks the app's ATVService for shell-side and tube-side
 * pressure and temperature defaults and refreshes the operating-loads grid. The constructor keeps
 * the app, builds the XAML controls, hooks Loaded, and calls CheckTempPresFromTherm before
 * CheckOperLoads. Because of that order, any copied values are already in the scalars when the
 * default setters run. Loaded calls CheckOperLoads again, so the grid refresh can happen once the
 * grid has a DataContext.
 */
namespace BelneLia.EDR.Modules.TeamsViews
{
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Infrastructure.CommonTools;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using ATVInterfacesVB;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.EDR.Infrastructure.CommonControls;
    /// <summary>
    /// Interaction logic for HeatTransferDataandOperatingLoadsView.xaml
    /// </summary>
    public partial class HeatTransferDataandOperatingLoadsView : EDRTabPage
    {
        /// <summary>
        /// This is the shared application data, read and written through its Arrays and Scalars. It
        /// is passed by ref to the service's default setters, which may replace this reference.
        /// </summary>
        private IATVApp _App;

        /// <summary>
        /// Initializes a new instance of the HeatTransferDataandOperatingLoadsView class.
        /// </summary>
        public HeatTransferDataandOperatingLoadsView(IATVApp App)
        {
            // The app is stored before InitializeComponent and before the two checks, because both
            // checks read it.
            this._App = App;
      
            this.InitializeComponent();
            this.Loaded += this.HeatTransferDataandOperatingLoadsView_Loaded;
            this.CheckTempPresFromTherm();
            this.CheckOperLoads();
            
        }

        private void HeatTransferDataandOperatingLoadsView_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once for the same page, so the defaults and grid refresh
            // may run several times.
            this.CheckOperLoads();
        }


        /// <summary>
        /// Each block follows one rule: if element 1 of the source array holds a nonzero value and
        /// the target scalar is still empty, the value is copied into the scalar (SetValue with an
        /// empty first argument) and element 1 is cleared to an empty string. Filling the target
        /// and clearing the source both keep the same value from being copied again on a later
        /// call. Example: arShellInletTSS[1] = "120" with TempInSS empty leaves TempInSS = "120"
        /// and arShellInletTSS[1] = "".
        /// </summary>
        private void CheckTempPresFromTherm()
        {
            //Set operation loads from netsheet defaults for tubesheet temperature
            if (this._App.Arrays["arShellMeanShellT"].szValues[1] != "0" && !this._App.Arrays["arShellMeanShellT"].szValues[1].Equals("")
                && this._App.Scalars["ShlMeanMetalTemp"].szValue == "")
            {
                // The first two sources are compared as text with "0" and "" instead of being
                // parsed, so no number format is required of them.
                this._App.Scalars["ShlMeanMetalTemp"].SetValue(string.Empty, this._App.Arrays["arShellMeanShellT"].szValues[1]);
                this._App.Arrays["arShellMeanShellT"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellMeanTubeT"].szValues[1] != "0" && !this._App.Arrays["arShellMeanTubeT"].szValues[1].Equals("") 
                && this._App.Scalars["TubeMeanMetalTemp"].szValue == "")
            {
                this._App.Scalars["TubeMeanMetalTemp"].SetValue(string.Empty, this._App.Arrays["arShellMeanTubeT"].szValues[1]);
                this._App.Arrays["arShellMeanTubeT"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellInletTSS"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellInletTSS"].szValues[1]) != 0.0
                && this._App.Scalars["TempInSS"].szValue == "")
            {
                // From here on, the source text is parsed with double.Parse after the empty check.
                // A non-numeric value therefore raises FormatException before the scalar is
                // tested, and parsing follows the current culture.
                this._App.Scalars["TempInSS"].SetValue(string.Empty, this._App.Arrays["arShellInletTSS"].szValues[1]);
                this._App.Arrays["arShellInletTSS"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellInletTTS"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellInletTTS"].szValues[1]) != 0.0
                && this._App.Scalars["TempInTS"].szValue == "")
            {
                this._App.Scalars["TempInTS"].SetValue(string.Empty, this._App.Arrays["arShellInletTTS"].szValues[1]);
                this._App.Arrays["arShellInletTTS"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellOutletTSS"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellOutletTSS"].szValues[1]) != 0.0
                && this._App.Scalars["TempOutSS"].szValue == "")
            {
                this._App.Scalars["TempOutSS"].SetValue(string.Empty, this._App.Arrays["arShellOutletTSS"].szValues[1]);
                this._App.Arrays["arShellOutletTSS"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellOutletTTS"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellOutletTTS"].szValues[1]) != 0.0
                && this._App.Scalars["TempOutTS"].szValue == "")
            {
                this._App.Scalars["TempOutTS"].SetValue(string.Empty, this._App.Arrays["arShellOutletTTS"].szValues[1]);
                this._App.Arrays["arShellOutletTTS"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellMaxTubeT"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellMaxTubeT"].szValues[1]) != 0.0
                && this._App.Scalars["TempTubeWallHighSS"].szValue == "")
            {
                this._App.Scalars["TempTubeWallHighSS"].SetValue(string.Empty, this._App.Arrays["arShellMaxTubeT"].szValues[1]);
                this._App.Arrays["arShellMaxTubeT"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellMinTubeT"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellMinTubeT"].szValues[1]) != 0.0
                && this._App.Scalars["TempTubeWallLowSS"].szValue == "")
            {
                this._App.Scalars["TempTubeWallLowSS"].SetValue(string.Empty, this._App.Arrays["arShellMinTubeT"].szValues[1]);
                this._App.Arrays["arShellMinTubeT"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellInletPSS"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellInletPSS"].szValues[1]) != 0.0
                && this._App.Scalars["PresOperInSS"].szValue == "")
            {
                this._App.Scalars["PresOperInSS"].SetValue(string.Empty, this._App.Arrays["arShellInletPSS"].szValues[1]);
                this._App.Arrays["arShellInletPSS"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellInletPTS"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellInletPTS"].szValues[1]) != 0.0
                && this._App.Scalars["PresOperInTS"].szValue == "")
            {
                this._App.Scalars["PresOperInTS"].SetValue(string.Empty, this._App.Arrays["arShellInletPTS"].szValues[1]);
                this._App.Arrays["arShellInletPTS"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellOutletPSS"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellOutletPSS"].szValues[1]) != 0.0
                && this._App.Scalars["PresOperOutSS"].szValue == "")
            {
                this._App.Scalars["PresOperOutSS"].SetValue(string.Empty, this._App.Arrays["arShellOutletPSS"].szValues[1]);
                this._App.Arrays["arShellOutletPSS"].SetValues(1, string.Empty);
            }

            if (this._App.Arrays["arShellOutletPTS"].szValues[1] != "" && double.Parse(this._App.Arrays["arShellOutletPTS"].szValues[1]) != 0.0
                && this._App.Scalars["PresOperOutTS"].szValue == "")
            {
                this._App.Scalars["PresOperOutTS"].SetValue(string.Empty, this._App.Arrays["arShellOutletPTS"].szValues[1]);
                this._App.Arrays["arShellOutletPTS"].SetValues(1, string.Empty);
            }
        }
        /// <summary>
        /// Calls the four ATVService default setters for shell-side and tube-side pressure and
        /// temperature. Then, if the operating-loads grid has a DataContext, it calls SetData on
        /// that view model.
        /// </summary>
        private void CheckOperLoads()
        {
            (this._App.ATVService as IATVService).SetDefaultSSPress( ref this._App);
            (this._App.ATVService as IATVService).SetDefaultSSTemp( ref this._App);
            (this._App.ATVService as IATVService).SetDefaultTSPress( ref this._App);
            (this._App.ATVService as IATVService).SetDefaultTSTemp( ref this._App);
            // During the constructor the grid's DataContext can still be null; in that case only
            // the defaults are set, and the call from Loaded repeats the step later.
            if (this.grdbTeaLoads.DataContext != null)
            {
                ((EDRControlViewModel)(this.grdbTeaLoads.DataContext as EDRInputColumnDataGridViewModel)).SetData();
            }
        }
    }
}
