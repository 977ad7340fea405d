/*
 * Supplies the input editors for a flue gas form tab. After the constructor sets the default
 * caption, InitViewModel must be called with the application object. It records the help metabase
 * path, then builds six physical-quantity editors and one plain editor. Each editor comes from a
 * property bag that names this tab, the variable it edits and its display options. Every editor is
 * built in its own try block, so one that fails stays null while the rest are still created.
 */
using System.Windows.Controls;
using Microsoft.Practices.Unity;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.FireViews {
    /// <summary>
    /// View Model
    /// </summary>
    public class FlueGasViewModel : FormTabViewModelBase {
		/// <summary>
		/// Only sets the default tab caption; no editor exists until InitViewModel runs.
		/// </summary>
		public FlueGasViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Flue Gas"; }
		#region Properties

		/// <summary>
		/// Metabase path for help
		/// </summary>
		public string MetaDBPath { get; private set; }
		/// <summary>
		/// Null until InitViewModel has run, and stays null if its factory call throws; the same
		/// holds for each editor property below.
		/// </summary>
		public EDRPQEditViewModel Gas_FlowRate { get; private set; }
		public EDRPQEditViewModel Gas_InletTemperature { get; private set; }
		public EDRPQEditViewModel Gas_InletPressure { get; private set; }
		public EDRPQEditViewModel Gas_BridgeWallTemperature { get; private set; }
		public EDRPQEditViewModel Gas_FoulingResistance { get; private set; }
		public EDRPQEditViewModel Gas_AmbientTemperature { get; private set; }

		/// <summary>
		/// Built with the plain EDREditViewModel factory rather than the PQ one, with a fixed
		/// caption width and Eng caption style instead of PQ.
		/// </summary>
		public EDREditViewModel Gas_AmbientRelativeHumidity { get; private set; }
		#endregion

		public override void InitViewModel(IATVApp pApp)
        {
            // Product id embedded in the metabase file name, giving a file ending in
            // Navigator_Tasc.mdb.
            string prodID = "Tasc";
            // The service path is joined directly to the relative part with no separator added, so
            // the result is well formed only if GetPath returns a path that already ends in a
            // separator.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + prodID + ".mdb";

            try
            {
                // The bag ties the editor to this tab, to the Gas_FlowRate variable and to its
                // first array element (index 0), with PQ caption style and left alignment; the
                // next five blocks repeat this recipe for other variables.
                EDRPropertyBag prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "Gas_FlowRate");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.PQ);
                prop.WriteProperty("Alignment", EDR.Infrastructure.BasicDataTypes.ControlHorizontalAlignment.Left);
                // Any exception from this call is swallowed, leaving Gas_FlowRate null, and the
                // following blocks still run.
                Gas_FlowRate = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, prop);
            }
            catch { }

			try
			{
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Gas_InletTemperature");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionVisibility", CBCaptionStyle.PQ);
				prop.WriteProperty("Alignment", EDR.Infrastructure.BasicDataTypes.ControlHorizontalAlignment.Left);
				Gas_InletTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, prop);
			}
			catch { }

			try
			{
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Gas_InletPressure");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionVisibility", CBCaptionStyle.PQ);
				prop.WriteProperty("Alignment", EDR.Infrastructure.BasicDataTypes.ControlHorizontalAlignment.Left);
				Gas_InletPressure = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, prop);
			}
			catch { }

			try
			{
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Gas_BridgeWallTemperature");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionVisibility", CBCaptionStyle.PQ);
				prop.WriteProperty("Alignment", EDR.Infrastructure.BasicDataTypes.ControlHorizontalAlignment.Left);
				Gas_BridgeWallTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, prop);
			}
			catch { }

			try
			{
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Gas_FoulingResistance");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionVisibility", CBCaptionStyle.PQ);
				prop.WriteProperty("Alignment", EDR.Infrastructure.BasicDataTypes.ControlHorizontalAlignment.Left);
				Gas_FoulingResistance = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, prop);
			}
			catch { }

			try
			{
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Gas_AmbientTemperature");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionVisibility", CBCaptionStyle.PQ);
				prop.WriteProperty("Alignment", EDR.Infrastructure.BasicDataTypes.ControlHorizontalAlignment.Left);
				Gas_AmbientTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, prop);
			}
			catch { }

			try
			{
				// This bag differs from the six above: it adds a caption width of 5000, uses Eng
				// caption style and sets no Alignment.
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Gas_AmbientRelativeHumidity");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionWidth", 5000);
				prop.WriteProperty("CaptionVisibility",CBCaptionStyle.Eng);
				Gas_AmbientRelativeHumidity = EDREditViewModel.GetEDREditViewModel(pApp, prop);
			}
			catch { }
        }
    }
}
