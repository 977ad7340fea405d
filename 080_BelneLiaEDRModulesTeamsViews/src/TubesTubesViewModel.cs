/*
 * Backs the Tubes tab of a form. It holds three localized captions and one child control view
 * model for each tube field, and it reacts when the tube count or the outside diameter is edited.
 * After construction, InitViewModel must be called with the application object. It stores that
 * object in App, fills the captions through LoadLanguage, then builds each child control by
 * passing an EDRPropertyBag to a static factory of the matching view model type. Every bag carries
 * this tab, the field's variable name, element index 0 and a hidden caption, plus keys that depend
 * on the control type. The changed and empty events of TubeNum and TubeOD all lead to the same
 * layout-enabling call.
 */
using System;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

using ValueChangedEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueChangedEventArgs;
using ValueIsEmptyEventArgs = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.ValueIsEmptyEventArgs;
namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Tab view model built on FormTabViewModelBase. Every control property has a private setter
    /// and is assigned only inside InitViewModel, so each one reads null until that method has run,
    /// and stays null if its own factory call throws.
    /// </summary>
    public class TubesTubesViewModel : FormTabViewModelBase
    {
        #region Fields

        /// <summary>
        /// Caption texts for the tab's groups. They are null on a new instance, are filled by
        /// LoadLanguage through the notifying properties below, and are never set by InitViewModel
        /// directly.
        /// </summary>
        private string _FinTubes;
        private string _Tubes;
        private string _TubesProps;
        #endregion

        #region Constructor

        /// <summary>
        /// The Unity container is handed straight to the base class and nothing else is built here.
        /// Callers must follow construction with InitViewModel before the view reads any control
        /// property.
        /// </summary>
        public TubesTubesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Fixed default caption for the tab. It is set independently of the three group
            // captions, which LoadLanguage reads from the language resources.
            this.TabCaptionDefault = "Tubes";
        }

        #endregion

        #region Properties

        /// <summary>
        ///Tubes
        /// </summary>
        public string Tubes
        {
            get
            {
                return this._Tubes;
            }
            set
            {
                this._Tubes = value;
                // Notify receives the property name as a string literal, so renaming this property
                // without changing the literal would stop bound views from refreshing. The same
                // pattern holds for FinTubes and TubesProps below.
                this.Notify("Tubes");
            }
        }
        /// <summary>
        ///FinTubes
        /// </summary>
        public string FinTubes
        {
            get
            {
                return this._FinTubes;
            }
            set
            {
                this._FinTubes = value;
                this.Notify("FinTubes");
            }
        }
        /// <summary>
        ///TubesProps
        /// </summary>
        public string TubesProps
        {
            get
            {
                return this._TubesProps;
            }
            set
            {
                this._TubesProps = value;
                this.Notify("TubesProps");
            }
        }

        /// <summary>
        /// Gets the Tube All Str Des
        /// </summary>
        public EDRPQEditViewModel TubesAllStrDes { get; private set; }

        /// <summary>
        /// Gets the Tube Yield Str
        /// </summary>
        public EDRPQEditViewModel TubesYieldStr { get; private set; }

        /// <summary>
        /// Gets the Tube Mod Of Elast
        /// </summary>
        public EDRPQEditViewModel TubesModOfElast { get; private set; }

        /// <summary>
        /// Gets the Tube Th Exp Coeff
        /// </summary>
        public EDRPQEditViewModel TubesThExpCoeff { get; private set; }

        /// <summary>
        /// Gets the Tube Poisson Ratio
        /// </summary>
        public EDREditViewModel TubesPoissonRatio { get; private set; }

        /// <summary>
        /// Gets the Tube All Str Des Tubsh Tmp
        /// </summary>
        public EDRPQEditViewModel TubesAllStrDesTubshTmp { get; private set; }

        /// <summary>
        /// Gets the Tube Mod Of Elast Tubsh Tmp
        /// </summary>
        public EDRPQEditViewModel TubesModOfElastTubshTmp { get; private set; }

        /// <summary>
        /// Gets the Tube Ex Press Fac B
        /// </summary>

        public EDREditViewModel TubeExPressFacB { get; private set; }


        /// <summary>
        /// Gets the Tube Wall Thk B W G
        /// </summary>
        public EDREditLstViewModel TubeWallThkBWG { get; private set; }

        /// <summary>
        /// Gets the Tube Min Avg Wall
        /// </summary>
        public EDRComboBoxViewModel TubeMinAvgWall { get; private set; }

        /// <summary>
        /// Gets the Tube Type
        /// </summary>
        public EDRComboBoxViewModel TubeType { get; private set; }

        /// <summary>
        /// Gets the Tube Len Inches
        /// </summary>
        public EDRPQEditViewModel TubeLenInches { get; private set; }

        /// <summary>
        /// Gets the Tube Num
        /// </summary>
        public EDREditViewModel TubeNum { get; private set; }

        /// <summary>
        /// Gets the Tube Des Temp
        /// </summary>
        public EDRPQEditViewModel TubeDesTemp { get; private set; }

        /// <summary>
        /// Gets the Tube Proj
        /// </summary>
        public EDRPQEditViewModel TubeProj { get; private set; }

        /// <summary>
        /// Gets the Tube Proj Re Tsh
        /// </summary>
        public EDRPQEditViewModel TubeProjReTsh { get; private set; }

        /// <summary>
        /// Gets the Tube Des Temp E P
        /// </summary>
        public EDRPQEditViewModel TubeDesTempEP { get; private set; }

        /// <summary>
        /// Gets the Tube O D
        /// </summary>
        public EDRPQEditListViewModel TubeOD { get; private set; }

        /// <summary>
        /// Gets the Tube Fin Dens
        /// </summary>
        public EDRPQEditListViewModel TubeFinDens { get; private set; }

        /// <summary>
        /// Gets the Tube Wall Thk
        /// </summary>
        public EDRPQEditListViewModel TubeWallThk { get; private set; }


        /// <summary>
        /// Gets the Tubes Cor All
        /// </summary>
        public EDRPQEditListViewModel TubesCorAll { get; private set; }

        /// <summary>
        /// Gets the Tubes Mtl Tol
        /// </summary>
        public EDRPQEditListViewModel TubesMtlTol { get; private set; }

        /// <summary>
        /// Gets the Tube Fin Ht
        /// </summary>
        public EDRPQEditListViewModel TubeFinHt { get; private set; }

        /// <summary>
        /// Gets the Tube Fin Thk
        /// </summary>
        public EDRPQEditListViewModel TubeFinThk { get; private set; }

        /// <summary>
        /// Gets the Tube Fin Root Diam
        /// </summary>
        public EDRPQEditListViewModel TubeFinRootDiam { get; private set; }

        /// <summary>
        /// Gets the Tube Wall Thick Under Fin
        /// </summary>
        public EDRPQEditListViewModel TubeWallThickUnderFin { get; private set; }


        #endregion

        #region Methods

        /// <summary>
        /// Loads all captions and labels of this view from language dependent resource file.
        /// </summary>
        /// <param name="pApp">The application cocnrete object implementing IATVApp</param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // check if the input object is valid.
            if(pApp == null) 
            {
                // With no application object there is no service to ask, so the captions keep
                // whatever values they had (null on a new instance) and no change notification is
                // raised.
                return; 
            }
    
            // read all captions and labels from local language resource via ATV services for current language.
			Tubes = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Tubes", pApp.Language);
			// Like the Tubes caption above, each label is looked up by the application name, a key
			// equal to the property's own name, and the current language. Because the as cast
			// yields null when ATVService does not implement IATVService, the GetLabel call would
			// then throw. Assigning through the properties rather than the fields raises Notify
			// for each caption.
			FinTubes = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "FinTubes", pApp.Language);
			TubesProps = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TubesProps", pApp.Language);
        }

        /// <summary>
        /// Initializes view model.
        /// </summary>
        /// <param name="pApp">current ATV application</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be assigned first because the four TubeNum and TubeOD handlers pass App to
            // EnableLayoutHelper. LoadLanguage then runs before any control exists, so captions
            // are already in place when the controls are created.
            this.App = pApp;
            // InitViewModel itself does not check pApp for null. LoadLanguage returns early in
            // that case, but the factory calls below still receive the same pApp.
            this.LoadLanguage(pApp);
            /* Initialize all controls viewmodels in Tubes Tab  */

                #region TubesAllStrDes
            try
            {
            // Each control is built in its own try block with an empty catch. An exception from
            // one bag or factory therefore leaves only that property null, and the following
            // blocks still run in order. Code that reads these properties later has to allow for
            // null.
            EDRPropertyBag propertyBagTubesAllStrDes = new EDRPropertyBag();
            propertyBagTubesAllStrDes.WriteProperty("TabViewModel", this);
            propertyBagTubesAllStrDes.WriteProperty("Variable", "TubesAllStrDes");
            propertyBagTubesAllStrDes.WriteProperty("ElementInArray", 0);
            propertyBagTubesAllStrDes.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubesAllStrDes.WriteProperty("Alignment", 0);
            // EDRPQEditViewModel bags add Alignment 0 to the common keys. The factory receives
            // both the application and the bag, and its result is stored in the matching property.
            this.TubesAllStrDes = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubesAllStrDes);
            }
            catch
            {
            }
                #endregion

                #region TubesYieldStr
            try
            {
            EDRPropertyBag propertyBagTubesYieldStr = new EDRPropertyBag();
            propertyBagTubesYieldStr.WriteProperty("TabViewModel", this);
            propertyBagTubesYieldStr.WriteProperty("Variable", "TubesYieldStr");
            propertyBagTubesYieldStr.WriteProperty("ElementInArray", 0);
            propertyBagTubesYieldStr.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubesYieldStr.WriteProperty("Alignment", 0);
            this.TubesYieldStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubesYieldStr);
            }
            catch
            {
            }
                #endregion

                #region TubesModOfElast
            try
            {
            EDRPropertyBag propertyBagTubesModOfElast = new EDRPropertyBag();
            propertyBagTubesModOfElast.WriteProperty("TabViewModel", this);
            propertyBagTubesModOfElast.WriteProperty("Variable", "TubesModOfElast");
            propertyBagTubesModOfElast.WriteProperty("ElementInArray", 0);
            propertyBagTubesModOfElast.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubesModOfElast.WriteProperty("Alignment", 0);
            this.TubesModOfElast = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubesModOfElast);
            }
            catch
            {
            }
                #endregion

                #region TubesThExpCoeff
            try
            {
            EDRPropertyBag propertyBagTubesThExpCoeff = new EDRPropertyBag();
            propertyBagTubesThExpCoeff.WriteProperty("TabViewModel", this);
            propertyBagTubesThExpCoeff.WriteProperty("Variable", "TubesThExpCoeff");
            propertyBagTubesThExpCoeff.WriteProperty("ElementInArray", 0);
            propertyBagTubesThExpCoeff.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubesThExpCoeff.WriteProperty("Alignment", 0);
            this.TubesThExpCoeff = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubesThExpCoeff);
            }
            catch
            {
            }
                #endregion

                #region TubesPoissonRatio
            try
            {
            EDRPropertyBag propertyBagTubesPoissonRatio = new EDRPropertyBag();
            propertyBagTubesPoissonRatio.WriteProperty("TabViewModel", this);
            propertyBagTubesPoissonRatio.WriteProperty("Variable", "TubesPoissonRatio");
            propertyBagTubesPoissonRatio.WriteProperty("ElementInArray", 0);
            propertyBagTubesPoissonRatio.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            // The EDREditViewModel bags for TubesPoissonRatio, TubeExPressFacB and TubeNum write
            // no Alignment key, unlike the EDRPQEditViewModel bags around them.
            this.TubesPoissonRatio = EDREditViewModel.GetEDREditViewModel(pApp, propertyBagTubesPoissonRatio);
            }
            catch
            {
            }
                #endregion

                #region TubesAllStrDesTubshTmp
            try
            {
            EDRPropertyBag propertyBagTubesAllStrDesTubshTmp = new EDRPropertyBag();
            propertyBagTubesAllStrDesTubshTmp.WriteProperty("TabViewModel", this);
            propertyBagTubesAllStrDesTubshTmp.WriteProperty("Variable", "TubesAllStrDesTubshTmp");
            propertyBagTubesAllStrDesTubshTmp.WriteProperty("ElementInArray", 0);
            propertyBagTubesAllStrDesTubshTmp.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubesAllStrDesTubshTmp.WriteProperty("Alignment", 0);
            // The TubshTmp variants use exactly the same keys and values as the other
            // EDRPQEditViewModel blocks; only the Variable name differs.
            this.TubesAllStrDesTubshTmp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubesAllStrDesTubshTmp);
            }
            catch
            {
            }
                #endregion

                #region TubesModOfElastTubshTmp
            try
            {
            EDRPropertyBag propertyBagTubesModOfElastTubshTmp = new EDRPropertyBag();
            propertyBagTubesModOfElastTubshTmp.WriteProperty("TabViewModel", this);
            propertyBagTubesModOfElastTubshTmp.WriteProperty("Variable", "TubesModOfElastTubshTmp");
            propertyBagTubesModOfElastTubshTmp.WriteProperty("ElementInArray", 0);
            propertyBagTubesModOfElastTubshTmp.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubesModOfElastTubshTmp.WriteProperty("Alignment", 0);
            this.TubesModOfElastTubshTmp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubesModOfElastTubshTmp);
            }
            catch
            {
            }
                #endregion

                #region TubeExPressFacB
            try
            {
            EDRPropertyBag propertyBagTubeExPressFacB = new EDRPropertyBag();
            propertyBagTubeExPressFacB.WriteProperty("TabViewModel", this);
            propertyBagTubeExPressFacB.WriteProperty("Variable", "TubeExPressFacB");
            propertyBagTubeExPressFacB.WriteProperty("ElementInArray", 0);
            propertyBagTubeExPressFacB.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            // Built the same way as TubesPoissonRatio: common keys only, with no Alignment and no
            // List.
            this.TubeExPressFacB = EDREditViewModel.GetEDREditViewModel(pApp, propertyBagTubeExPressFacB);
            }
            catch
            {
            }
                #endregion


                #region TubeWallThkBWG
            try
            {
            EDRPropertyBag propertyBagTubeWallThkBWG = new EDRPropertyBag();
            propertyBagTubeWallThkBWG.WriteProperty("TabViewModel", this);
            propertyBagTubeWallThkBWG.WriteProperty("Variable", "TubeWallThkBWG");
            propertyBagTubeWallThkBWG.WriteProperty("ElementInArray", 0);
            propertyBagTubeWallThkBWG.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
                // This is the only EDREditLstViewModel on the tab. Its List key uses the same name
                // as its variable, and it is written after CaptionVisibility rather than before
                // ElementInArray as in the list blocks further down.
                propertyBagTubeWallThkBWG.WriteProperty("List", "TubeWallThkBWG");

            // The result comes from the EDREditLstViewModel factory, not from the
            // EDRPQEditListViewModel factory used by the other list-backed fields.
            this.TubeWallThkBWG = EDREditLstViewModel.GetEDREditLstViewModel(pApp, propertyBagTubeWallThkBWG);
            }
            catch
            {
            }
                #endregion

                #region TubeMinAvgWall
            try
            {
            EDRPropertyBag propertyBagTubeMinAvgWall = new EDRPropertyBag();
            propertyBagTubeMinAvgWall.WriteProperty("TabViewModel", this);
            propertyBagTubeMinAvgWall.WriteProperty("Variable", "TubeMinAvgWall");
            propertyBagTubeMinAvgWall.WriteProperty("ElementInArray", 0);
            propertyBagTubeMinAvgWall.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            // Combo box bags write ImageHeight and ImageWidth as 0 instead of Alignment. TubeType
            // below uses the same two keys with the same values.
            propertyBagTubeMinAvgWall.WriteProperty("ImageHeight",0);
            propertyBagTubeMinAvgWall.WriteProperty("ImageWidth",0);
            // The combo box factory receives the same application object as every other block. No
            // handlers are attached, so edits here do not reach the layout helper.
            this.TubeMinAvgWall = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBagTubeMinAvgWall);
            }
            catch
            {
            }
                #endregion

                #region TubeType
            try
            {
            EDRPropertyBag propertyBagTubeType = new EDRPropertyBag();
            propertyBagTubeType.WriteProperty("TabViewModel", this);
            propertyBagTubeType.WriteProperty("Variable", "TubeType");
            propertyBagTubeType.WriteProperty("ElementInArray", 0);
            propertyBagTubeType.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeType.WriteProperty("ImageHeight",0);
            propertyBagTubeType.WriteProperty("ImageWidth",0);
            // Identical in shape to TubeMinAvgWall; only the Variable name differs.
            this.TubeType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBagTubeType);
            }
            catch
            {
            }
                #endregion

                #region TubeLenInches
            try
            {
            EDRPropertyBag propertyBagTubeLenInches = new EDRPropertyBag();
            propertyBagTubeLenInches.WriteProperty("TabViewModel", this);
            propertyBagTubeLenInches.WriteProperty("Variable", "TubeLenInches");
            propertyBagTubeLenInches.WriteProperty("ElementInArray", 0);
            propertyBagTubeLenInches.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeLenInches.WriteProperty("Alignment", 0);
            this.TubeLenInches = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubeLenInches);
            }
            catch
            {
            }
                #endregion

                #region TubeNum
            try
            {
            EDRPropertyBag propertyBagTubeNum = new EDRPropertyBag();
            propertyBagTubeNum.WriteProperty("TabViewModel", this);
            propertyBagTubeNum.WriteProperty("Variable", "TubeNum");
            propertyBagTubeNum.WriteProperty("ElementInArray", 0);
            propertyBagTubeNum.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            // TubeNum is built like the other EDREditViewModel fields, but it is one of only two
            // controls on this tab whose events are handled.
            this.TubeNum = EDREditViewModel.GetEDREditViewModel(pApp, propertyBagTubeNum);
            // Handlers are attached inside the same try block and only after the factory returns.
            // If the factory throws, TubeNum stays null and has no subscribers. Both the changed
            // event and the empty event lead to the same layout call, so clearing the tube count
            // is treated like any other change.
            this.TubeNum.ValueChanged += _TubeNum_ValueChanged;
            this.TubeNum.ValueIsEmpty += _TubeNum_ValueIsEmpty;
            }
            catch
            {
            }
                #endregion

                #region TubeDesTemp
            try
            {
            EDRPropertyBag propertyBagTubeDesTemp = new EDRPropertyBag();
            propertyBagTubeDesTemp.WriteProperty("TabViewModel", this);
            propertyBagTubeDesTemp.WriteProperty("Variable", "TubeDesTemp");
            propertyBagTubeDesTemp.WriteProperty("ElementInArray", 0);
            propertyBagTubeDesTemp.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeDesTemp.WriteProperty("Alignment", 0);
            this.TubeDesTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubeDesTemp);
            }
            catch
            {
            }
                #endregion

                #region TubeProj
            try
            {
            EDRPropertyBag propertyBagTubeProj = new EDRPropertyBag();
            propertyBagTubeProj.WriteProperty("TabViewModel", this);
            propertyBagTubeProj.WriteProperty("Variable", "TubeProj");
            propertyBagTubeProj.WriteProperty("ElementInArray", 0);
            propertyBagTubeProj.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeProj.WriteProperty("Alignment", 0);
            this.TubeProj = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubeProj);
            }
            catch
            {
            }
                #endregion

                #region TubeProjReTsh
            try
            {
            EDRPropertyBag propertyBagTubeProjReTsh = new EDRPropertyBag();
            propertyBagTubeProjReTsh.WriteProperty("TabViewModel", this);
            propertyBagTubeProjReTsh.WriteProperty("Variable", "TubeProjReTsh");
            propertyBagTubeProjReTsh.WriteProperty("ElementInArray", 0);
            propertyBagTubeProjReTsh.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeProjReTsh.WriteProperty("Alignment", 0);
            this.TubeProjReTsh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubeProjReTsh);
            }
            catch
            {
            }
                #endregion

                #region TubeDesTempEP
            try
            {
            EDRPropertyBag propertyBagTubeDesTempEP = new EDRPropertyBag();
            propertyBagTubeDesTempEP.WriteProperty("TabViewModel", this);
            propertyBagTubeDesTempEP.WriteProperty("Variable", "TubeDesTempEP");
            propertyBagTubeDesTempEP.WriteProperty("ElementInArray", 0);
            propertyBagTubeDesTempEP.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeDesTempEP.WriteProperty("Alignment", 0);
            this.TubeDesTempEP = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propertyBagTubeDesTempEP);
            }
            catch
            {
            }
                #endregion

                #region TubeFinDens
            try
            {
            EDRPropertyBag propertyBagTubeFinDens = new EDRPropertyBag();
            propertyBagTubeFinDens.WriteProperty("TabViewModel", this);
            propertyBagTubeFinDens.WriteProperty("Variable", "TubeFinDens");
            // List-based PQ controls can name a list that differs from their variable: TubeFinDens
            // uses FinDensity, TubeFinThk uses FinThk and TubeFinHt uses FinHt. TubeWallThk and
            // TubeOD reuse their own variable name as the list name.
            propertyBagTubeFinDens.WriteProperty("List", "FinDensity");
            propertyBagTubeFinDens.WriteProperty("ElementInArray", 0);
            propertyBagTubeFinDens.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeFinDens.WriteProperty("Alignment", 0);
            // The EDRPQEditListViewModel factory receives the List key together with the usual
            // Alignment 0 and the common keys.
            this.TubeFinDens = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubeFinDens);
            }
            catch
            {
            }
                #endregion

                #region TubeFinThk
            try
            {
            EDRPropertyBag propertyBagTubeFinThk = new EDRPropertyBag();
            propertyBagTubeFinThk.WriteProperty("TabViewModel", this);
            propertyBagTubeFinThk.WriteProperty("Variable", "TubeFinThk");
            propertyBagTubeFinThk.WriteProperty("List", "FinThk");
            propertyBagTubeFinThk.WriteProperty("ElementInArray", 0);
            propertyBagTubeFinThk.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeFinThk.WriteProperty("Alignment", 0);
            this.TubeFinThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubeFinThk);
            }
            catch
            {
            }
                #endregion

                #region TubeFinHt
            try
            {
            EDRPropertyBag propertyBagTubeFinHt = new EDRPropertyBag();
            propertyBagTubeFinHt.WriteProperty("TabViewModel", this);
            propertyBagTubeFinHt.WriteProperty("Variable", "TubeFinHt");
            propertyBagTubeFinHt.WriteProperty("List", "FinHt");
            propertyBagTubeFinHt.WriteProperty("ElementInArray", 0);
            propertyBagTubeFinHt.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeFinHt.WriteProperty("Alignment", 0);
            this.TubeFinHt = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubeFinHt);
            }
            catch
            {
            }
                #endregion

                #region TubeFinRootDiam
            try
            {
            EDRPropertyBag propertyBagTubeFinRootDiam = new EDRPropertyBag();
            propertyBagTubeFinRootDiam.WriteProperty("TabViewModel", this);
            propertyBagTubeFinRootDiam.WriteProperty("Variable", "TubeFinRootDiam");
            // TubeFinRootDiam, TubeWallThickUnderFin, TubesMtlTol and TubesCorAll are created
            // through the list factory, but their bags carry no List key.
            propertyBagTubeFinRootDiam.WriteProperty("ElementInArray", 0);
            propertyBagTubeFinRootDiam.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeFinRootDiam.WriteProperty("Alignment", 0);
            this.TubeFinRootDiam = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubeFinRootDiam);
            }
            catch
            {
            }
                #endregion

                #region TubeWallThickUnderFin
            try
            {
            EDRPropertyBag propertyBagTubeWallThickUnderFin = new EDRPropertyBag();
            propertyBagTubeWallThickUnderFin.WriteProperty("TabViewModel", this);
            propertyBagTubeWallThickUnderFin.WriteProperty("Variable", "TubeWallThickUnderFin");
            propertyBagTubeWallThickUnderFin.WriteProperty("ElementInArray", 0);
            propertyBagTubeWallThickUnderFin.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeWallThickUnderFin.WriteProperty("Alignment", 0);
            this.TubeWallThickUnderFin = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubeWallThickUnderFin);
            }
            catch
            {
            }
                #endregion


                #region TubesMtlTol
            try
            {
            EDRPropertyBag propertyBagTubesMtlTol = new EDRPropertyBag();
            propertyBagTubesMtlTol.WriteProperty("TabViewModel", this);
            propertyBagTubesMtlTol.WriteProperty("Variable", "TubesMtlTol");
            propertyBagTubesMtlTol.WriteProperty("ElementInArray", 0);
            propertyBagTubesMtlTol.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubesMtlTol.WriteProperty("Alignment", 0);
            // Same keys as TubeFinRootDiam. Whatever list this control shows depends only on the
            // factory, because no List entry is written here.
            this.TubesMtlTol = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubesMtlTol);
            }
            catch
            {
            }
                #endregion

                #region TubesCorAll
            try
            {
            EDRPropertyBag propertyBagTubesCorAll = new EDRPropertyBag();
            propertyBagTubesCorAll.WriteProperty("TabViewModel", this);
            propertyBagTubesCorAll.WriteProperty("Variable", "TubesCorAll");
            propertyBagTubesCorAll.WriteProperty("ElementInArray", 0);
            propertyBagTubesCorAll.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubesCorAll.WriteProperty("Alignment", 0);
            // Built in the same way as TubesMtlTol.
            this.TubesCorAll = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubesCorAll);
            }
            catch
            {
            }
                #endregion

                #region TubeWallThk
            try
            {
            EDRPropertyBag propertyBagTubeWallThk = new EDRPropertyBag();
            propertyBagTubeWallThk.WriteProperty("TabViewModel", this);
            propertyBagTubeWallThk.WriteProperty("Variable", "TubeWallThk");
            // The list name equals the variable name here, as it does for TubeOD and
            // TubeWallThkBWG.
            propertyBagTubeWallThk.WriteProperty("List", "TubeWallThk");
            propertyBagTubeWallThk.WriteProperty("ElementInArray", 0);
            propertyBagTubeWallThk.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeWallThk.WriteProperty("Alignment", 0);
            this.TubeWallThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubeWallThk);
            }
            catch
            {
            }
                #endregion

                #region TubeOD
            try
            {
            EDRPropertyBag propertyBagTubeOD = new EDRPropertyBag();
            propertyBagTubeOD.WriteProperty("TabViewModel", this);
            propertyBagTubeOD.WriteProperty("Variable", "TubeOD");
            // TubeOD carries the fullest bag on the tab: the common keys, a List named after its
            // variable, Alignment 0 and a UomWidth entry.
            propertyBagTubeOD.WriteProperty("List", "TubeOD");
            propertyBagTubeOD.WriteProperty("ElementInArray", 0);
            propertyBagTubeOD.WriteProperty("CaptionVisibility", CBCaptionStyle.Hide);
            propertyBagTubeOD.WriteProperty("Alignment", 0);
          
            // UomWidth is written only for TubeOD; no other bag in this method sets it.
            propertyBagTubeOD.WriteProperty("UomWidth", 70);
            this.TubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, propertyBagTubeOD);

                // As with TubeNum, both events are wired only after the factory call has
                // succeeded. The handlers take the aliased nested argument types of
                // EDREditViewModel declared at the top of the file.
                this.TubeOD.ValueChanged += _TubeOD_ValueChanged;
                this.TubeOD.ValueIsEmpty += _TubeOD_ValueIsEmpty;
            }
            catch
            {
            }
                #endregion
        }

        /// <summary>
        /// Runs when the tube count becomes empty. It creates a new EnableLayoutHelper from App and
        /// the tab's EventAggregator on every call and invokes EnableLayoutVariable, keeping no
        /// helper between calls. The sender and the event arguments are ignored, so the outcome
        /// does not depend on which value was cleared.
        /// </summary>
        void _TubeNum_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            EnableLayoutHelper enableLayoutHelper = new EnableLayoutHelper(App, EventAggregator);
            enableLayoutHelper.EnableLayoutVariable();
        }

        /// <summary>
        /// Runs on every tube count change and does exactly what the empty handler does, so layout
        /// enabling is recomputed whether the count is edited or cleared.
        /// </summary>
        void _TubeNum_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            EnableLayoutHelper enableLayoutHelper = new EnableLayoutHelper(App, EventAggregator);
            enableLayoutHelper.EnableLayoutVariable();
        }

        /// <summary>
        /// Runs when the outside diameter becomes empty. It follows the same steps as the TubeNum
        /// handlers, with a new helper built from App and EventAggregator each time.
        /// </summary>
        void _TubeOD_ValueIsEmpty(object sender, ValueIsEmptyEventArgs e)
        {
            EnableLayoutHelper enableLayoutHelper = new EnableLayoutHelper(App, EventAggregator);
            enableLayoutHelper.EnableLayoutVariable();
        }

        /// <summary>
        /// Runs on every outside diameter change. Since all four handlers make the same call, a
        /// change to either TubeNum or TubeOD, including clearing it, leads to one
        /// EnableLayoutVariable call per event.
        /// </summary>
        void _TubeOD_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            EnableLayoutHelper enableLayoutHelper = new EnableLayoutHelper(App, EventAggregator);
            enableLayoutHelper.EnableLayoutVariable();
        }



        #endregion
    }
}
