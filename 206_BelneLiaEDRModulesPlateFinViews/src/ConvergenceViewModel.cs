/*
 * Creates the eleven controls of a convergence settings tab: eight edit boxes and three combo
 * boxes, each bound to an application variable of the same name. InitViewModel builds the metadata
 * path first. It then runs one try block per control, in declaration order, so a failure in one
 * control leaves only that property unset (null on a first call) and does not stop the rest. Edit
 * boxes get a caption width of 3500 and combos get 2000. The combo bags also carry zero image
 * sizes.
 */
using BelneLia.EDR.Infrastructure;
using CommonViewModel = BelneLia.EDR.Infrastructure.CommonViewModel;
using BasicDataTypes = BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// ViewModel for the Convergence Tab.
    /// </summary>
    public class ConvergenceViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConvergenceViewModel" /> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public ConvergenceViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Convergence";
        }

        /// <summary>
        /// Formed by appending DAT\MDB\Navigator_PlateFin.mdb directly to the service path, which
        /// must therefore end in a backslash.
        /// </summary>
        public string MetaDBPath { get; private set; }

        #region "Edit Conv_MaxIterations "

        /// <summary>
        /// Like every control property here, it has a private setter, so only InitViewModel assigns
        /// it, and a view must allow for null until that call succeeds.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Conv_MaxIterations { get; private set; }

        #endregion
        #region "Edit Conv_ToleranceQ "

        /// <summary>
        /// The Q and P tolerances bind to separate variables and are created in separate blocks, so
        /// either can exist without the other.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Conv_ToleranceQ { get; private set; }

        #endregion
        #region "Edit Conv_ToleranceP "

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Conv_ToleranceP { get; private set; }

        #endregion
        #region "Edit Conv_Relaxation "

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Conv_Relaxation { get; private set; }

        #endregion
        #region "ComboBox Conv_GridResolution"

        /// <summary>
        /// The three combo properties differ from the edit properties only in their type, their
        /// factory and the two extra image entries in their bags.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel Conv_GridResolution { get; private set; }

        #endregion
        #region "ComboBox Conv_Criterion"

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel Conv_Criterion { get; private set; }

        #endregion
        #region "Edit Conv_StepSize "

        /// <summary>
        /// The step, preliminary-iteration and x-step controls are all edit boxes, set up exactly
        /// like the first four.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Conv_StepSize { get; private set; }

        #endregion
        #region "Edit Conv_StepThSiph "

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Conv_StepThSiph { get; private set; }

        #endregion
        #region "Edit Conv_MaxPrelimIterations "

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Conv_MaxPrelimIterations { get; private set; }

        #endregion
        #region "Edit Conv_NumXsteps "

        public BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel Conv_NumXsteps { get; private set; }

        #endregion
        #region "ComboBox Conv_UpdateCoeffs"

        /// <summary>
        /// The last control created by InitViewModel.
        /// </summary>
        public BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel Conv_UpdateCoeffs { get; private set; }

        #endregion
        /// <summary>
        /// Initializes the ViewModel.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            string metalayer = "PlateFin";
            // The path is built with string concatenation only; nothing checks that the file
            // exists.
            this.MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_"+ metalayer + ".mdb";
            
            #region "Conv_MaxIterations "
            // Each block makes its own bag, so no setting written for one control leaks into the
            // next.
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_MaxIterations");
                // Every control on this tab binds to element 0 of its variable.
                propertyBag.WriteProperty("ElementInArray", 0);
                // All eight edit boxes share this caption width of 3500.
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                // If the factory throws, the empty catch leaves Conv_MaxIterations unset, and the
                // following blocks still run.
                Conv_MaxIterations = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "Conv_ToleranceQ "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_ToleranceQ");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                // Same key set as the previous block; only the bound variable differs.
                Conv_ToleranceQ = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "Conv_ToleranceP "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_ToleranceP");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                Conv_ToleranceP = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "Conv_Relaxation "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_Relaxation");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                // Conv_Relaxation is the last of four consecutive edit boxes before the combos
                // start.
                Conv_Relaxation = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "ComboBox Conv_GridResolution"
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_GridResolution");
                propertyBag.WriteProperty("ElementInArray", 0);
                // Combos use a caption width of 2000, narrower than the edits' 3500.
                propertyBag.WriteProperty("CaptionWidth", 2000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                // Zero image height and width, as in every combo bag on this tab.
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // The combo factory is used here, so this block cannot be switched to an edit box
                // by changing only the variable name.
                Conv_GridResolution = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "ComboBox Conv_Criterion"
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_Criterion");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 2000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // Conv_Criterion stays unset if this factory call throws, but Conv_StepSize is
                // still created afterwards.
                Conv_Criterion = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "Conv_StepSize "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // The edit-box pattern resumes here, with caption width 3500 and no image entries.
                propertyBag.WriteProperty("Variable", "Conv_StepSize");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                Conv_StepSize = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "Conv_StepThSiph "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_StepThSiph");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                // Built independently of Conv_StepSize, even though the two are declared one after
                // the other.
                Conv_StepThSiph = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "Conv_MaxPrelimIterations "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_MaxPrelimIterations");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                // Conv_MaxPrelimIterations is a separate variable from Conv_MaxIterations and has
                // its own edit box.
                Conv_MaxPrelimIterations = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "Conv_NumXsteps "
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_NumXsteps");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 3500);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                // The last edit box on this tab.
                Conv_NumXsteps = CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

            #region "ComboBox Conv_UpdateCoeffs"
            try
            {
                var propertyBag = new BasicDataTypes.EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "Conv_UpdateCoeffs");
                propertyBag.WriteProperty("ElementInArray", 0);
                // The third combo, with caption width 2000 like the other two.
                propertyBag.WriteProperty("CaptionWidth", 2000);
                propertyBag.WriteProperty("CaptionVisibility", BasicDataTypes.CBCaptionStyle.Caption);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);
                // If this final factory call throws, InitViewModel still returns normally, with
                // Conv_UpdateCoeffs unset.
                Conv_UpdateCoeffs = CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
            #endregion

        }
    }
}
