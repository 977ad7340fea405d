/*
 * Sets up the controls of a tube-side fouling input tab and keeps its fouling grid in step with
 * the fouling option combo box. InitViewModel stores the app, then builds each field view model
 * from a property bag that names this tab, a variable and element 0. Each build sits in its own
 * try block that swallows errors, so one failed control leaves its property null while the others
 * are still created. A change of the FoulOptionTS selection queues UpdateGrid on
 * App.CheckDataAction, and UpdateGrid refreshes the grid and then detaches itself.
 * UnRegisterEvents disposes the grid and removes the combo box handler before the base cleanup
 * runs.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Unity;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.AcolViews
{
	/// <summary>
	/// Tube Side Fouling(Acol) page view model.
	/// </summary>
    public class TubeSideFoulingViewModel : FormTabViewModelBase
    {
		#region Constructors
		public TubeSideFoulingViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {			
			// Sets the caption shown on the tab; the constructor only passes the container to the
			// base and does no other setup, which waits for InitViewModel.
			TabCaptionDefault = "Tube Side Fouling";							
        }
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Units view model shared by the three phase resistance fields, built from a collection of
		/// their names rather than from a single variable.
		/// </summary>
		public EDRUOMViewModel UOMFoulbyPhase { get; private set; }
		public EDRPQEditViewModel TubesideFoulThCo { get; private set; }
        public EDRPQEditViewModel TubesideFoulThk { get; private set; }
        public EDRCheckBoxViewModel FoulOnHtcDeltp { get; private set; }
        public EDRComboBoxViewModel FoulFluidCrvType { get; private set; }
        public EDRComboBoxViewModel FoulCrvID { get; private set; }
        public EDREditViewModel FoulResVap { get; private set; }
        public EDREditViewModel FoulResLiq { get; private set; }
        public EDREditViewModel FoulRes2ph { get; private set; }
        public EDRComboBoxViewModel FoulOptionTS { get; private set; }
        /// <summary>
        /// Row-oriented input grid with one row per fouling array and three data columns.
        /// </summary>
        public EDRInputRowDataGridViewModel grdbAcoFoul { get; private set; }
        #endregion Public Properties

        #region Public Methods

        #region InitViewModel(IATVApp pApp)
        /// <summary>
        /// Initializes Value of all the variables.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // Must be assigned first, because the grid row headers below read their captions
            // through App and the event handlers later use it too.
            App = pApp;
            // Every control is built the same way: a fresh property bag names this tab, the model
            // variable and its element (0 for these scalars), plus layout values such as caption
            // width; an exception is swallowed and leaves the property null.
            try //FoulThCo
            {
                EDRPropertyBag FoulThCoPag = new EDRPropertyBag();
                FoulThCoPag.WriteProperty("TabViewModel", this);
                FoulThCoPag.WriteProperty("Variable", "TubesideFoulThCo");
                FoulThCoPag.WriteProperty("ElementInArray", 0);
                FoulThCoPag.WriteProperty("CaptionWidth", 2300);
                FoulThCoPag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                FoulThCoPag.WriteProperty("Alignment", 0);
                TubesideFoulThCo = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, FoulThCoPag);
            }
            catch { }

            try //FoulThk
            {
                EDRPropertyBag FoulThkPag = new EDRPropertyBag();
                FoulThkPag.WriteProperty("TabViewModel", this);
                FoulThkPag.WriteProperty("Variable", "TubesideFoulThk");
                FoulThkPag.WriteProperty("ElementInArray", 0);
                FoulThkPag.WriteProperty("CaptionWidth", 1500);
                FoulThkPag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                FoulThkPag.WriteProperty("Alignment", 0);
                TubesideFoulThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, FoulThkPag);
            }
            catch { }

            try //FoulOnHtcDeltp
            {
                EDRPropertyBag FoulOnHtcDeltpPag = new EDRPropertyBag();
                FoulOnHtcDeltpPag.WriteProperty("TabViewModel", this);
                FoulOnHtcDeltpPag.WriteProperty("Variable", "FoulOnHtcDeltp");
                FoulOnHtcDeltpPag.WriteProperty("ElementInArray", 0);
                // The check box is created with its constructor, unlike the edits and combo boxes,
                // which come from static Get factory methods, and it gets no caption or alignment
                // settings.
                FoulOnHtcDeltp = new EDRCheckBoxViewModel(pApp, FoulOnHtcDeltpPag);
            }
            catch { }

            try //FoulFluidCrvType
            {
                EDRPropertyBag FoulFluidCrvTypePag = new EDRPropertyBag();
                FoulFluidCrvTypePag.WriteProperty("TabViewModel", this);
                FoulFluidCrvTypePag.WriteProperty("Variable", "FoulFluidCrvType");
                FoulFluidCrvTypePag.WriteProperty("ElementInArray", 0);
                FoulFluidCrvTypePag.WriteProperty("CaptionWidth", 2300);
                FoulFluidCrvTypePag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Image height and width of 0 are passed to every combo box on this tab.
                FoulFluidCrvTypePag.WriteProperty("ImageHeight", 0);
                FoulFluidCrvTypePag.WriteProperty("ImageWidth", 0);
                FoulFluidCrvType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FoulFluidCrvTypePag);
            }
            catch { }

            try //FoulCrvID
            {
                EDRPropertyBag FoulCrvIDPag = new EDRPropertyBag();
                FoulCrvIDPag.WriteProperty("TabViewModel", this);
                FoulCrvIDPag.WriteProperty("Variable", "FoulCrvID");
                FoulCrvIDPag.WriteProperty("ElementInArray", 0);
                FoulCrvIDPag.WriteProperty("CaptionWidth", 1550);
                FoulCrvIDPag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                FoulCrvIDPag.WriteProperty("ImageHeight", 0);
                FoulCrvIDPag.WriteProperty("ImageWidth", 0);
                FoulCrvID = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FoulCrvIDPag);
            }
            catch { }

            try //FoulResVap
            {
                EDRPropertyBag FoulResVapPag = new EDRPropertyBag();
                FoulResVapPag.WriteProperty("TabViewModel", this);
                FoulResVapPag.WriteProperty("Variable", "FoulResVap");
                FoulResVapPag.WriteProperty("ElementInArray", 0);
                FoulResVapPag.WriteProperty("CaptionWidth", 800);
                FoulResVapPag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                FoulResVap = EDREditViewModel.GetEDREditViewModel(pApp, FoulResVapPag);
            }
            catch { }

            try //FoulResLiq
            {
                EDRPropertyBag FoulResLiqPag = new EDRPropertyBag();
                FoulResLiqPag.WriteProperty("TabViewModel", this);
                FoulResLiqPag.WriteProperty("Variable", "FoulResLiq");
                FoulResLiqPag.WriteProperty("ElementInArray", 0);
                FoulResLiqPag.WriteProperty("CaptionWidth", 4600);
                FoulResLiqPag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                FoulResLiq = EDREditViewModel.GetEDREditViewModel(pApp, FoulResLiqPag);
            }
            catch { }

            try //FoulRes2ph
            {
                EDRPropertyBag FoulRes2phPag = new EDRPropertyBag();
                FoulRes2phPag.WriteProperty("TabViewModel", this);
                FoulRes2phPag.WriteProperty("Variable", "FoulRes2ph");
                FoulRes2phPag.WriteProperty("ElementInArray", 0);
                FoulRes2phPag.WriteProperty("CaptionWidth", 2640);
                FoulRes2phPag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                FoulRes2ph = EDREditViewModel.GetEDREditViewModel(pApp, FoulRes2phPag);
            }
            catch { }
            // FoulResVap, FoulResLiq and FoulRes2ph each get their own edit above; this block adds
            // one units control tied to all three.
            try //FoulResVap FoulResLiq FoulRes2ph
            {
                // Each entry pairs a variable name with element index 0, the same element the
                // three edit controls use.
                ScalarIndexCollection foulResVar = new ScalarIndexCollection();
                foulResVar.Add("FoulResVap", 0);
                foulResVar.Add("FoulResLiq", 0);
                foulResVar.Add("FoulRes2ph", 0);
                EDRPropertyBag Pag = new EDRPropertyBag();
                Pag.WriteProperty("TabViewModel", this);
                Pag.WriteProperty("ScalarIndexCollection", foulResVar);
                // If building this view model throws, UOMFoulbyPhase stays null while the three
                // edits built above remain usable.
                UOMFoulbyPhase = EDRUOMViewModel.GetEDRUOMViewModel(pApp, Pag);
            }
            catch { }

            try //FoulOptionTS
            {
                EDRPropertyBag FoulOptionTSPag = new EDRPropertyBag();
                FoulOptionTSPag.WriteProperty("TabViewModel", this);
                FoulOptionTSPag.WriteProperty("Variable", "FoulOptionTS");
                FoulOptionTSPag.WriteProperty("ElementInArray", 0);
                FoulOptionTSPag.WriteProperty("CaptionWidth", 2450);
                FoulOptionTSPag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                FoulOptionTSPag.WriteProperty("ImageHeight", 0);
                FoulOptionTSPag.WriteProperty("ImageWidth", 0);
                FoulOptionTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, FoulOptionTSPag);
                // Subscribed only after creation succeeds; if the factory throws, the handler is
                // never attached and FoulOptionTS stays null.
                FoulOptionTS.SelectionItemChanged += _FoulOptionTS_SelectionItemChanged;
            }
            catch { }

            try //grdbAcoFoul
            {
                // TotalRecords is 3 and three column headers are added below, so each row holds
                // three values.
                EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs()
                {
                    App = pApp,
                    ColumnHeaderHeight = 25,
                    TotalRecords = 3,
                    TabViewModel = this,
                    HeaderCaptionWidth = 200
                };
                // Splitting "1,2,3" gives the headers "1", "2" and "3", one per record.
                args.ColumnHeaders.AddRange("1,2,3".Split(','));

                // Every row uses its model array name as Key and fetches its header caption by
                // that same name, with double values.
                RowDataInfo Resis = new RowDataInfo
                {
                    Key = "arFoulRes",
                    Header = (string)App.GetCaptionByValue("arFoulRes", false),
                    DataType = ArrayDataType.Double,
                    CreateUOM = true
                };
                RowDataInfo VelPar = new RowDataInfo
                {
                    Key = "arFoulParamVel",
                    Header = (string)App.GetCaptionByValue("arFoulParamVel", false),
                    DataType = ArrayDataType.Double,
                    CreateUOM = true
                };
                RowDataInfo TmpPar = new RowDataInfo
                {
                    Key = "arFoulParamTmp",
                    Header = (string)App.GetCaptionByValue("arFoulParamTmp", false),
                    DataType = ArrayDataType.Double,
                    CreateUOM = true
                };
                // Unlike the other four rows, this one leaves CreateUOM unset.
                RowDataInfo QualPar = new RowDataInfo
                {
                    Key = "arFoulParamQual",
                    Header = (string)App.GetCaptionByValue("arFoulParamQual", false),
                    DataType = ArrayDataType.Double,
                };
                RowDataInfo LenPar = new RowDataInfo
                {
                    Key = "arFoulParamLen",
                    Header = (string)App.GetCaptionByValue("arFoulParamLen", false),
                    DataType = ArrayDataType.Double,
                    CreateUOM = true
                };
                // Info receives the five row definitions in this order before the grid is
                // constructed from args.
                args.Info.Add(Resis);
                args.Info.Add(VelPar);
                args.Info.Add(TmpPar);
                args.Info.Add(QualPar);
                args.Info.Add(LenPar);
                // Any exception while building captions, rows or the grid leaves grdbAcoFoul null,
                // which is why cleanup checks it.
                grdbAcoFoul = new EDRInputRowDataGridViewModel(args);
            }
            catch { }
        }
        #endregion InitViewModel(IATVApp pApp)

        #region UnRegistered the Events
        public override void UnRegisterEvents()
        {
            // The grid can be null here if its construction threw during InitViewModel.
            if (grdbAcoFoul != null)
            {
                grdbAcoFoul.Dispose();
            }
            // Detaches the handler added in InitViewModel so the combo box no longer queues grid
            // updates for this tab.
            FoulOptionTS.SelectionItemChanged -= _FoulOptionTS_SelectionItemChanged;
            // The base cleanup runs last, after this tab's own resources are released.
            base.UnRegisterEvents();
        }
        #endregion 
		#endregion Public Methods

		#region Private Methods		
        /// <summary>
        /// The grid is not refreshed at once; the refresh is deferred by attaching UpdateGrid to
        /// the app's CheckDataAction, so it runs whenever the app invokes that action.
        /// </summary>
        private void _FoulOptionTS_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {            
            App.CheckDataAction += new System.Action(UpdateGrid);
        }

        /// <summary>
        /// Runs from App.CheckDataAction after a FoulOptionTS selection change and reloads the
        /// grid's data.
        /// </summary>
        private void UpdateGrid()
        {
            grdbAcoFoul.UpdateData();
            // Removing with a new delegate works because delegate equality compares target and
            // method, so this detaches the subscription added by the selection handler and the
            // refresh does not fire again on later invocations.
            App.CheckDataAction -= new System.Action(UpdateGrid);
        }
        #endregion Private Methods
    }
}
