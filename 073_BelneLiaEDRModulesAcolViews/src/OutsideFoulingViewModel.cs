/*
 * Builds the controls of a tab showing fouling inputs. Five of them are edit controls and one is a
 * combo box, and each is bound to an application variable of the same name. InitViewModel first
 * works out a metadata database path from the application service. It then creates each control
 * through its factory from an EDRPropertyBag that names the variable and sets caption layout.
 * Every control is created in its own try block with an empty catch. Because of that, a control
 * whose factory throws stays null while the others are still built.
 */
namespace BelneLia.EDR.Modules.AcolViews
{
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using ATVInterfacesVB;
    using Microsoft.Practices.Unity;
    using EDRInfrastructure = BelneLia.EDR.Infrastructure;

    /// <summary>PropertyBox View Model for Acol Outside Fouling tab.</summary>
    public class OutsideFoulingViewModel : EDRInfrastructure.FormTabViewModelBase
    {
        /// <summary>
        /// Null until InitViewModel runs; set once there and read-only from outside.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>Constructor</summary>
        /// <param name="unityContainer">An instance of IUnityContainer</param>
        public OutsideFoulingViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Caption shown on the tab unless the base class replaces it.
            this.TabCaptionDefault = "Outside Fouling";
        }

        /// <summary>Gets the Instance of PQEditViewModel.</summary>
        public EDRPQEditViewModel XsideFoulThk1 { get; private set; }

        /// <summary>Gets the Instance of PQEditViewModel.</summary>
        public EDRPQEditViewModel XsideFoulThk2 { get; private set; }

        /// <summary>Gets the Instance of PQEditViewModel.</summary>
        public EDRPQEditViewModel XsideFoulThCo { get; private set; }

        /// <summary>Gets the Instance of EditViewModel.</summary>
        public EDREditViewModel XsideLastRowFoulThk1 { get; private set; }

        /// <summary>Gets the Instance of EditViewModel.</summary>
        public EDREditViewModel Xside1stRowFoulThk2 { get; private set; }

        /// <summary>Gets the Instance of ComboBoxViewModel.</summary>
        public EDRComboBoxViewModel FoulOptionOT { get; private set; }

        /// <summary>To initialize the tab</summary>
        /// <param name="pApp">App object</param>
        public override void InitViewModel(IATVApp pApp)
        {
            string PackageType = "Tasc";
            // The path is joined with no separator. For example, a service path of "Root\" gives
            // "Root\DAT\MDB\Navigator_Tasc.mdb", so GetPath must end in a separator. If ATVService
            // is not an IATVService, the cast yields null and the call throws before any control
            // is built, because this line sits outside every try block.
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + PackageType + ".mdb";

            #region Representation of Fouling resistance thk

            // The empty catch swallows any failure, leaving XsideFoulThk1 null and moving on to
            // the next control.
            try
            {
                EDRPropertyBag ePropertyBag = new EDRPropertyBag();
                // Passing this tab lets the control know the tab that owns it.
                ePropertyBag.WriteProperty("TabViewModel", this);
                ePropertyBag.WriteProperty("Variable", "XsideFoulThk1");
                // Index 0 binds the control to the first element of the variable.
                ePropertyBag.WriteProperty("ElementInArray", 0);
                ePropertyBag.WriteProperty("CaptionWidth", 3500);
                // The caption-visibility and width settings here are repeated for every control on
                // this tab.
                ePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.OnlyEditControl);
                ePropertyBag.WriteProperty("Alignment", 0);
                // The factory reads the bag and returns the view model bound to "XsideFoulThk1".
                this.XsideFoulThk1 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ePropertyBag);
            }
            catch
            {
                // For keep on track.
            }

            // Same settings as the previous block, bound to "XsideFoulThk2"; a failure leaves
            // XsideFoulThk2 null.
            try
            {
                EDRPropertyBag ePropertyBag = new EDRPropertyBag();
                ePropertyBag.WriteProperty("TabViewModel", this);
                ePropertyBag.WriteProperty("Variable", "XsideFoulThk2");
                ePropertyBag.WriteProperty("ElementInArray", 0);
                ePropertyBag.WriteProperty("CaptionWidth", 3500);
                ePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.OnlyEditControl);
                ePropertyBag.WriteProperty("Alignment", 0);
                this.XsideFoulThk2 = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ePropertyBag);
            }
            catch
            {
                // For keep on track.
            }

            #endregion Representation of Fouling resistance thk
            #region Representation of Clean bundle properties

            // Same settings again, bound to "XsideFoulThCo"; a failure leaves it null.
            try
            {
                EDRPropertyBag ePropertyBag = new EDRPropertyBag();
                ePropertyBag.WriteProperty("TabViewModel", this);
                ePropertyBag.WriteProperty("Variable", "XsideFoulThCo");
                ePropertyBag.WriteProperty("ElementInArray", 0);
                ePropertyBag.WriteProperty("CaptionWidth", 3500);
                ePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.OnlyEditControl);
                ePropertyBag.WriteProperty("Alignment", 0);
                this.XsideFoulThCo = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, ePropertyBag);
            }
            catch
            {
                // For keep on track.
            }

            #endregion Representation of Clean bundle properties

            // Variable XsideLastRowFoulThk1
            try
            {
                // Unlike the three quantity edits above, this plain edit control gets no Alignment
                // entry in its bag.
                EDRPropertyBag ePropertyBag = new EDRPropertyBag();
                ePropertyBag.WriteProperty("TabViewModel", this);
                ePropertyBag.WriteProperty("Variable", "XsideLastRowFoulThk1");
                ePropertyBag.WriteProperty("ElementInArray", 0);
                ePropertyBag.WriteProperty("CaptionWidth", 3500);
                ePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.OnlyEditControl);
                this.XsideLastRowFoulThk1 = EDREditViewModel.GetEDREditViewModel(pApp, ePropertyBag);
            }
            catch
            {
                // For keep on track.
            }

            // Variable Xside1stRowFoulThk2
            try
            {
                // Mirrors the block above for "Xside1stRowFoulThk2", also without Alignment.
                EDRPropertyBag ePropertyBag = new EDRPropertyBag();
                ePropertyBag.WriteProperty("TabViewModel", this);
                ePropertyBag.WriteProperty("Variable", "Xside1stRowFoulThk2");
                ePropertyBag.WriteProperty("ElementInArray", 0);
                ePropertyBag.WriteProperty("CaptionWidth", 3500);
                ePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.OnlyEditControl);
                this.Xside1stRowFoulThk2 = EDREditViewModel.GetEDREditViewModel(pApp, ePropertyBag);
            }
            catch
            {
                // For keep on track.
            }

            try
            {
                EDRPropertyBag ePropertyBag = new EDRPropertyBag();
                ePropertyBag.WriteProperty("TabViewModel", this);
                ePropertyBag.WriteProperty("Variable", "FoulOptionOT");
                ePropertyBag.WriteProperty("ElementInArray", 0);
                // The combo box takes a caption width of 2750, narrower than the 3500 used by the
                // edit controls.
                ePropertyBag.WriteProperty("CaptionWidth", 2750);
                ePropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.OnlyEditControl);
                // Zero image height and width are passed to the combo box factory along with the
                // other settings.
                ePropertyBag.WriteProperty("ImageHeight", 0);
                ePropertyBag.WriteProperty("ImageWidth", 0);
                // A failure here leaves FoulOptionOT null; since this is the last block,
                // InitViewModel then returns normally.
                this.FoulOptionOT = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, ePropertyBag);
            }
            catch
            {
                // For keep on track.
            }
        }
    }
}
