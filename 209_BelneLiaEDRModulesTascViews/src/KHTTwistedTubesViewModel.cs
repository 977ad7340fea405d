using ATVInterfacesVB;

using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Represents the class for KHT Twisted Tubes tab.
    /// </summary>
    public class KHTTwistedTubesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// These are label keys passed to GetLabel, not captions. The displayed text depends on the
        /// application name and language.
        /// </summary>
        private readonly string CS_BFTTwistedTubes = "BFTTwistedTubes";
        private readonly string CS_BFTShroudGeometry = "BFTShroudGeometry";

        /// <summary>
        /// Initializes a new instance of the <see cref="KHTTwistedTubesViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public KHTTwistedTubesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // This is the default tab caption. The frame titles come from LoadLanguage instead.
            this.TabCaptionDefault = "KHT Twisted Tubes";
        }

        /// <summary>
        /// Gets the meta db path.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Gets the b FT shroud type obj.
        /// </summary>
        public EDRComboBoxViewModel BFTShroudType { get; private set; }

        /// <summary>
        /// Gets the b FT shroud gap in obj.
        /// </summary>
        public EDRPQEditViewModel BFTShroudGapIn { get; private set; }

        /// <summary>
        /// Gets the b FT shroud gap out obj.
        /// </summary>
        public EDRPQEditViewModel BFTShroudGapOut { get; private set; }

        /// <summary>
        /// Gets the b FT shroud thk obj.
        /// </summary>
        public EDRPQEditViewModel BFTShroudThk { get; private set; }

        /// <summary>
        /// Gets the shl type obj.
        /// </summary>
        public EDRComboBoxViewModel ShlType { get; private set; }

        /// <summary>
        /// Gets the b FT shroud inlet location obj.
        /// </summary>
        public EDRComboBoxViewModel BFTShroudInletLocation { get; private set; }

        /// <summary>
        /// Gets the b FT skid bar angle obj.
        /// </summary>
        public EDREditViewModel BFTSkidBarAngle { get; private set; }

        /// <summary>
        /// Gets the b FT twst tube pitch obj.
        /// </summary>
        public EDRPQEditViewModel BFTTwstTubePitch { get; private set; }

        /// <summary>
        /// Loads the language.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // The base labels load first, even when pApp is null. Only the two frame titles below
            // need the application.
            base.LoadLanguage(pApp);

            if (null == pApp)
            {
                return;
            }

            // The cast assumes ATVService implements IATVService. If it does not, the call on the
            // null result throws here.
            this.Frame4 = (pApp.ATVService as IATVService).GetLabel(pApp.Name, this.CS_BFTTwistedTubes, pApp.Language);
            this.Frame5 = (pApp.ATVService as IATVService).GetLabel(pApp.Name, this.CS_BFTShroudGeometry, pApp.Language);
        }

        /// <summary>
        /// The setters raise change notifications so the frame titles refresh when the language is
        /// reloaded.
        /// </summary>
        private string _Frame4;
        /// <summary>
        /// Frame4
        /// </summary>
        public string Frame4
        {
            get
            {
                return _Frame4;
            }
            set
            {
                _Frame4 = value;
                Notify(ResourceString.Frame4);
            }
        }
        
        private string _Frame5;
        /// <summary>
        /// Frame5
        /// </summary>
        public string Frame5
        {
            get
            {
                return _Frame5;
            }
            set
            {
                _Frame5 = value;
                Notify(ResourceString.Frame5);
            }
        }

        /// <summary>
        /// Initializes the via model.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // With no application nothing is initialised, and every control property stays null.
            if (null == pApp)
            {
                return;
            }

            // App is assigned before LoadLanguage and the control factories, which run against
            // this application.
            this.App = pApp;

            // Initialize the Meta DB path property.
            string mProp = "Tasc";
            // The path is formed by appending "DAT\\MDB\\Navigator_Tasc.mdb" directly to
            // GetPath(). That only gives a valid path if GetPath() ends with a separator.
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + mProp + ".mdb";
            // Frame titles load here, before the controls, so a failure in a control below does
            // not leave the frames without captions.
            this.LoadLanguage(pApp);

            // BFT SHROUD TYPE COMBO BOX
            try
            {
                //// ## ititle 45, KHT( TWISTED TUBES).ffrm
                EDRPropertyBag argObj3 = new EDRPropertyBag();
                // Each control is built inside its own try block with a fresh bag. One failure
                // leaves only that property null while the rest still load.
                argObj3.WriteProperty(ResourceString.TabViewModel, this);
                argObj3.WriteProperty(ResourceString.Variable, "BFTShroudType");
                // Element 0 binds the control to the first entry of the variable.
                argObj3.WriteProperty(ResourceString.ElementInArray, 0);
                argObj3.WriteProperty(ResourceString.CaptionVisibility, CBCaptionStyle.Left);
                // A zero image size is used for this combo, whereas the shell type combo below
                // uses 50 by 50.
                argObj3.WriteProperty(ResourceString.ImageHeight, 0);
                argObj3.WriteProperty(ResourceString.ImageWidth, 0);
                this.BFTShroudType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, argObj3);
            }
            catch
            {
                // no op
            }

            // BFT GAP IN
            try
            {
                //// ## ititle 45, KHT( TWISTED TUBES).ffrm
                EDRPropertyBag argObj3 = new EDRPropertyBag();
                argObj3.WriteProperty(ResourceString.TabViewModel, this);
                argObj3.WriteProperty(ResourceString.Variable, "BFTShroudGapIn");
                argObj3.WriteProperty(ResourceString.ElementInArray, 0);
                argObj3.WriteProperty(ResourceString.CaptionVisibility, CBCaptionStyle.Left);
                // A zero alignment is passed to every quantity edit on this form.
                argObj3.WriteProperty(ResourceString.Alignment, 0);
                this.BFTShroudGapIn = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, argObj3);
            }
            catch
            {
                // no op
            }

            // BFT GAP OUT
            try
            {
                //// ## ititle 45, KHT( TWISTED TUBES).ffrm
                EDRPropertyBag argObj3 = new EDRPropertyBag();
                argObj3.WriteProperty(ResourceString.TabViewModel, this);
                argObj3.WriteProperty(ResourceString.Variable, "BFTShroudGapOut");
                argObj3.WriteProperty(ResourceString.ElementInArray, 0);
                argObj3.WriteProperty(ResourceString.CaptionVisibility, CBCaptionStyle.Left);
                argObj3.WriteProperty(ResourceString.Alignment, 0);
                this.BFTShroudGapOut = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, argObj3);
            }
            catch
            {
                // no op
            }

            // BFT THK
            try
            {
                //// ## ititle 45, KHT( TWISTED TUBES).ffrm
                EDRPropertyBag argObj3 = new EDRPropertyBag();
                argObj3.WriteProperty(ResourceString.TabViewModel, this);
                argObj3.WriteProperty(ResourceString.Variable, "BFTShroudThk");
                argObj3.WriteProperty(ResourceString.ElementInArray, 0);
                argObj3.WriteProperty(ResourceString.CaptionVisibility, CBCaptionStyle.Left);
                argObj3.WriteProperty(ResourceString.Alignment, 0);
                this.BFTShroudThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, argObj3);
            }
            catch
            {
                // no op
            }

            // SHL TYPE
            try
            {
                //// ## ititle 45, KHT( TWISTED TUBES).ffrm
                EDRPropertyBag argObj3 = new EDRPropertyBag();
                argObj3.WriteProperty(ResourceString.TabViewModel, this);
                argObj3.WriteProperty(ResourceString.Variable, "ShlType");
                argObj3.WriteProperty(ResourceString.ElementInArray, 0);
                argObj3.WriteProperty(ResourceString.CaptionVisibility, CBCaptionStyle.Left);
                // Only the shell type combo gets a 50 by 50 image. Every other combo here uses 0.
                argObj3.WriteProperty(ResourceString.ImageHeight, 50);
                argObj3.WriteProperty(ResourceString.ImageWidth, 50);
                this.ShlType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, argObj3);
            }
            catch
            {
                // no op
            }

            // BFT SHROUD INLET LOCATION
            try
            {
                //// ## ititle 45, KHT( TWISTED TUBES).ffrm
                EDRPropertyBag argObj3 = new EDRPropertyBag();
                argObj3.WriteProperty(ResourceString.TabViewModel, this);
                argObj3.WriteProperty(ResourceString.Variable, "BFTShroudInletLocation");
                argObj3.WriteProperty(ResourceString.ElementInArray, 0);
                argObj3.WriteProperty(ResourceString.CaptionVisibility, CBCaptionStyle.Left);
                argObj3.WriteProperty(ResourceString.ImageHeight, 0);
                argObj3.WriteProperty(ResourceString.ImageWidth, 0);
                this.BFTShroudInletLocation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, argObj3);
            }
            catch
            {
                // no op
            }

            // BFT SKID BAR ANGLE
            try
            {
                //// ## ititle 45, KHT( TWISTED TUBES).ffrm
                EDRPropertyBag argObj4 = new EDRPropertyBag();
                argObj4.WriteProperty(ResourceString.TabViewModel, this);
                argObj4.WriteProperty(ResourceString.Variable, "BFTSkidBarAngle");
                argObj4.WriteProperty(ResourceString.ElementInArray, 0);
                argObj4.WriteProperty(ResourceString.CaptionVisibility, CBCaptionStyle.Left);
                // The skid bar angle uses a plain edit rather than a quantity edit, and no
                // alignment is written for it.
                this.BFTSkidBarAngle = EDREditViewModel.GetEDREditViewModel(pApp, argObj4);
            }
            catch
            {
                // no op
            }

            // BFT TUBE PITCH
            try
            {
                //// ## ititle 45, KHT( TWISTED TUBES).ffrm
                EDRPropertyBag argObj5 = new EDRPropertyBag();
                argObj5.WriteProperty(ResourceString.TabViewModel, this);
                argObj5.WriteProperty(ResourceString.Variable, "BFTTwstTubePitch");
                argObj5.WriteProperty(ResourceString.ElementInArray, 0);
                argObj5.WriteProperty(ResourceString.CaptionVisibility, CBCaptionStyle.Left);
                argObj5.WriteProperty(ResourceString.Alignment, 0);
                this.BFTTwstTubePitch = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, argObj5);
            }
            catch
            {
                // no op
            }
        }
    }
}
