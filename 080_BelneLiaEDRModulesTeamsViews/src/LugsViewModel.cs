/*
 * Builds the view model for a tab captioned "Lugs" that shows one image and eleven
 * EDRPQEditViewModel fields. The constructor sets only the caption; the real setup happens in
 * InitViewModel, which first sets ImagePath from the application's service path and then builds
 * each field in turn. Each field is made by filling a fresh EDRPropertyBag and passing it, with
 * the app, to EDRPQEditViewModel.GetEDRPQEditViewModel, and the result is stored in the matching
 * property. ImagePath and the fields stay unset until InitViewModel has run, so anything reading
 * them must wait until after that call.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Tab view model whose edit fields are exposed as properties, one per variable name, so a view
    /// can bind to each by name.
    /// </summary>
    public class LugsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing store for ImagePath, written only through the property setter so that every
        /// change goes through Notify.
        /// </summary>
        private string _ImagePath;

        /// <summary>
        /// The container is handed straight to the base class; no field is created here, so every
        /// edit property is still null after construction.
        /// </summary>
        public LugsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Default caption only; the base class decides whether it is shown or replaced.
            this.TabCaptionDefault = "Lugs";
        }

        public string ImagePath
        {
            get
            {
                return _ImagePath;
            }
            set
            {
                _ImagePath = value;
                // Notify is called on every set, even when the new path equals the old one.
                this.Notify("ImagePath");
            }
        }

        /// <summary>
        /// Each edit property has a private setter and is assigned only in InitViewModel, so
        /// outside code can read it but not replace it.
        /// </summary>
        public EDRPQEditViewModel SupWearPltThkVer { get; private set; }

        public EDRPQEditViewModel SupBasePltThkVer { get; private set; }

        public EDRPQEditViewModel SupGusThkVer { get; private set; }

        public EDRPQEditViewModel SupBasePltDepthVer { get; private set; }

        public EDRPQEditViewModel SupBasePltWidthVer { get; private set; }

        public EDRPQEditViewModel SupBoltHoleDiaVer { get; private set; }

        public EDRPQEditViewModel SupDistEdgeXAxisVer { get; private set; }

        public EDRPQEditViewModel SupDistBasePltCL { get; private set; }

        public EDRPQEditViewModel SupGusDistbVer { get; private set; }

        public EDRPQEditViewModel SupBoltDiaVert { get; private set; }

        public EDRPQEditViewModel SupBoltAreaVert { get; private set; }

        /// <summary>
        /// Builds the image path and all eleven fields from pApp. Each field is built inside its
        /// own try block, so one failing field does not stop the others.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // The relative path is appended with plain string concatenation and no separator is
            // inserted, so the value from GetPath must already end in one. This line is outside
            // any try block: if ATVService does not implement IATVService, the "as" cast yields
            // null, the call throws, and no field below is built.
            this.ImagePath = (pApp.ATVService as IATVService).GetPath() + @"Dat\Graphics\Lug.png";

            // If anything in this block throws, the empty catch discards the exception and the
            // property keeps its earlier value, which is null on the first call; control then
            // moves on to the next field.
            try
            {
                // A new bag per field keeps the entries of one field from carrying into the next.
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                // The Variable entry is the same text as the property name that receives the
                // result, so adding a field means keeping these two names in step.
                data.WriteProperty("Variable", "SupWearPltThkVer");
                // ElementInArray, CaptionVisibility and UomWidth have the same values for every
                // field in this method.
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                // The first eight fields write a List entry; the last three write an Alignment
                // entry instead.
                data.WriteProperty("List", "");
                data.WriteProperty("UomWidth", 50);
                // The assignment happens only if the factory returns without throwing, so a
                // failure leaves this property unchanged.
                this.SupWearPltThkVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupBasePltThkVer");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("List", "");
                data.WriteProperty("UomWidth", 50);
                this.SupBasePltThkVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }

            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupGusThkVer");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("List", "");
                data.WriteProperty("UomWidth", 50);
                this.SupGusThkVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupBasePltDepthVer");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("List", "");
                data.WriteProperty("UomWidth", 50);
                this.SupBasePltDepthVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupBasePltWidthVer");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("List", "");
                data.WriteProperty("UomWidth", 50);
                this.SupBasePltWidthVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupBoltHoleDiaVer");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("List", "");
                data.WriteProperty("UomWidth", 50);
                this.SupBoltHoleDiaVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupDistEdgeXAxisVer");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("List", "");
                data.WriteProperty("UomWidth", 50);
                this.SupDistEdgeXAxisVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupDistBasePltCL");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("List", "");
                data.WriteProperty("UomWidth", 50);
                this.SupDistBasePltCL = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
            // From this field on, the bag carries Alignment in place of List; the other entries
            // match the earlier fields.
            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupGusDistbVer");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("Alignment", 0);
                data.WriteProperty("UomWidth", 50);
                this.SupGusDistbVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupBoltDiaVert");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("Alignment", 0);
                data.WriteProperty("UomWidth", 50);
                this.SupBoltDiaVert = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
            // The last field is built the same way as the two before it, and any failure here is
            // also discarded, so InitViewModel returns normally even if this property stays null.
            try
            {
                EDRPropertyBag data = new EDRPropertyBag();
                data.WriteProperty("TabViewModel", this);
                data.WriteProperty("Variable", "SupBoltAreaVert");
                data.WriteProperty("ElementInArray", 0);
                data.WriteProperty("CaptionVisibility", CBCaptionStyle.Above);
                data.WriteProperty("Alignment", 0);
                data.WriteProperty("UomWidth", 50);
                this.SupBoltAreaVert = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, data);
            }
            catch
            {

            }
        }
    }
}
