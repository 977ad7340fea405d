/*
 * Builds the view model for a nozzle input tab. It holds a two-column grid with Inlet and Outlet
 * columns and nine input rows, plus two combo boxes bound to the variables NozFlgRat and
 * NozFlgTyp. InitViewModel must run first. It stores the application object that the rows use to
 * look up their captions, and it creates every control, so until it runs those properties are
 * null. UnRegisterEvents disposes the grid and then passes on to the base cleanup.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class NozzlesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Nothing in this class reassigns the caption, so this English text stays unless outside
        /// code sets NozzlesCaption.
        /// </summary>
        private string _NozzlesCaption = "Nozzles";

        public NozzlesViewModel(IUnityContainer unityContainer)
          : base(unityContainer)
        {
            this.TabCaptionDefault = "Nozzles";
        }

        /// <summary>
        /// Set once in InitViewModel and disposed in UnRegisterEvents.
        /// </summary>
        public EDRInputRowDataGridViewModel grdbNoz { get; private set; }

        /// <summary>
        /// Stays null if its factory call throws during InitViewModel.
        /// </summary>
        public EDRComboBoxViewModel NozFlgRat { get; private set; }

        public EDRComboBoxViewModel NozFlgTyp { get; private set; }

        public string NozzlesCaption
        {
            get
            {
                return this._NozzlesCaption;
            }

            set
            {
                this._NozzlesCaption = value;
                // Notify passes the property name as a string, so renaming the property means
                // updating this literal too.
                this.Notify("NozzlesCaption");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;

            // The two column headers and TotalRecords = 2 below both describe the inlet and outlet
            // pair; keep them in step when changing either.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            args.TabViewModel = this;
            args.ColumnHeaderHeight = 25;
            args.ColumnHeaders.AddRange(new[] { "Inlet", "Outlet" });
            args.App = this.App;

            RowDataInfo rdinf = new RowDataInfo();

            RowDataInfo rdinfExt = new RowDataInfo();

            RowDataInfo rdinfImgThk = new RowDataInfo();

            RowDataInfo rdinfInt = new RowDataInfo();

            RowDataInfo rdinfThkDsgn = new RowDataInfo();

            RowDataInfo rdinfNum = new RowDataInfo();

            RowDataInfo rdinfOrt = new RowDataInfo();

            RowDataInfo rdinfLen = new RowDataInfo();

            RowDataInfo rdinfTks = new RowDataInfo();

            // The key, not the local variable name, decides which stored variable and caption a
            // row shows; for example, rdinfThkDsgn carries NozNumTS and rdinfTks carries
            // NozFlangeDiamTS.
            rdinf.Key = "NozNomSizeTS";
            rdinfExt.Key = "NozActualODTS";
            rdinfImgThk.Key = "NozActualIDTS";
            rdinfInt.Key = "NozWallThkTS";
            rdinfThkDsgn.Key = "NozNumTS";
            rdinfNum.Key = "NozOrientationTS";
            rdinfOrt.Key = "NozLengthTS";
            rdinfLen.Key = "NozFlangeTksTS";
            rdinfTks.Key = "NozFlangeDiamTS";

            // Captions come from App, which is why App must be assigned before this block.
            rdinf.Header = this.App.GetCaptionByValue(rdinf.Key);
            rdinfExt.Header = this.App.GetCaptionByValue(rdinfExt.Key);
            rdinfImgThk.Header = this.App.GetCaptionByValue(rdinfImgThk.Key);
            rdinfInt.Header = this.App.GetCaptionByValue(rdinfInt.Key);
            rdinfThkDsgn.Header = this.App.GetCaptionByValue(rdinfThkDsgn.Key);
            rdinfNum.Header = this.App.GetCaptionByValue(rdinfNum.Key);
            rdinfOrt.Header = this.App.GetCaptionByValue(rdinfOrt.Key);
            rdinfLen.Header = this.App.GetCaptionByValue(rdinfLen.Key);
            rdinfTks.Header = this.App.GetCaptionByValue(rdinfTks.Key);

            // Unit-of-measure selectors are requested for seven rows; the rows keyed NozNomSizeTS
            // and NozNumTS get none.
            rdinfExt.CreateUOM = true;
            rdinfImgThk.CreateUOM = true;
            rdinfInt.CreateUOM = true;
            rdinfNum.CreateUOM = true;
            rdinfOrt.CreateUOM = true;
            rdinfLen.CreateUOM = true;
            rdinfTks.CreateUOM = true;

            rdinf.DataType = ArrayDataType.INPUT;
            rdinfExt.DataType = ArrayDataType.INPUT;
            rdinfImgThk.DataType = ArrayDataType.INPUT;
            rdinfInt.DataType = ArrayDataType.INPUT;
            rdinfThkDsgn.DataType = ArrayDataType.INPUT;
            rdinfNum.DataType = ArrayDataType.INPUT;
            rdinfOrt.DataType = ArrayDataType.INPUT;
            rdinfLen.DataType = ArrayDataType.INPUT;
            rdinfTks.DataType = ArrayDataType.INPUT;

            // Only the NozNomSizeTS row is marked as text; the other eight keep RowDataInfo's
            // default value type.
            rdinf.ValueType = CellValueType.TEXT;

            // Rows appear in the grid in the order they are added here.
            args.Info.Add(rdinf);
            args.Info.Add(rdinfExt);
            args.Info.Add(rdinfImgThk);
            args.Info.Add(rdinfInt);
            args.Info.Add(rdinfThkDsgn);
            args.Info.Add(rdinfNum);
            args.Info.Add(rdinfOrt);
            args.Info.Add(rdinfLen);
            args.Info.Add(rdinfTks);
            args.TotalRecords = 2;
            this.grdbNoz = new EDRInputRowDataGridViewModel(args);

            // A failure while building the combo box is swallowed, leaving NozFlgRat null while
            // initialization goes on to NozFlgTyp.
            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "NozFlgRat");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 3740);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                property.WriteProperty("ImageHeight", 0);
                property.WriteProperty("ImageWidth", 0);
                this.NozFlgRat = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, property);
            }
            catch
            {
            }

            // Built the same way as NozFlgRat and guarded the same way, so a failure here leaves
            // only NozFlgTyp null.
            try
            {
                EDRPropertyBag property = new EDRPropertyBag();
                property.WriteProperty("TabViewModel", this);
                property.WriteProperty("Variable", "NozFlgTyp");
                property.WriteProperty("ElementInArray", 0);
                property.WriteProperty("CaptionWidth", 3740);
                property.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                property.WriteProperty("ImageHeight", 0);
                property.WriteProperty("ImageWidth", 0);
                this.NozFlgTyp = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, property);
            }
            catch
            {
            }
        }

        public override void UnRegisterEvents()
        {
            // The null check covers teardown when InitViewModel never ran.
            if (this.grdbNoz != null)
            {
                this.grdbNoz.Dispose();
            }

            base.UnRegisterEvents();
        }
    }
}
