/*
 * Builds the "Firebox" tab view model with three pressure-change quantity fields and one combo
 * box. InitViewModel computes MetaDBPath from the host service path. It then builds each control
 * by writing settings into an EDRPropertyBag and passing that bag, with pApp, to the factory for
 * the control's kind. Each control sits in its own try block with an empty catch, so a failure
 * leaves that property unassigned while the others are still built.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Resources;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Tab view model for firebox calculation methods. The constructor only forwards the Unity
    /// container and sets the caption; the controls appear once InitViewModel runs.
    /// </summary>
    public class MethodsFireboxViewModel : FormTabViewModelBase
    {
        #region ----Constructor----

        public MethodsFireboxViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // The caption is in place from construction, independent of whether InitViewModel
            // succeeds.
            this.TabCaptionDefault = "Firebox"; 
        }

        #endregion ----Constructor----

        #region -- Class Properties ---

        #region -- EDR View Model MetaStore --

        /// <summary>
        /// Full path of the navigator metadata file, assigned by InitViewModel and private to this
        /// class for writing.
        /// </summary>
        public string MetaDBPath
        {
            get;
            private set;
        }

        #endregion -- EDR View Model MetaStore --

        #region <Page 1>

        /// <summary>
        /// The three pressure-change properties are quantity fields, set only through
        /// GetEDRPQEditViewModel in InitViewModel.
        /// </summary>
        public EDRPQEditViewModel FBcalc_PressureChangeInlet
        {
            get;
            private set;
        }
        public EDRPQEditViewModel FBcalc_PressureChangeBurner
        {
            get;
            private set;
        }
        public EDRPQEditViewModel FBcalc_PressureChangeArch
        {
            get;
            private set;
        }
        /// <summary>
        /// The only combo box on this tab. It is created last and stays null if its block throws on
        /// the first call.
        /// </summary>
        public EDRComboBoxViewModel FBcalc_GravityPresDropTS
        {
            get;
            private set;
        }

        #endregion

        #endregion

        #region ----Public Methods----

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // Text spliced into the metadata file name between Navigator_ and .mdb.
            string sRelease = "Tasc";

            // No separator is added after GetPath(), so base\ yields
            // base\DAT\MDB\Navigator_Tasc.mdb. If the service is not IATVService, the as cast
            // gives null and the call throws outside any try, so no control is built.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + sRelease + ".mdb";

            // EDR Quantity Controls
            try
            {
                // Quantity bags carry the owner tab, variable name, element 0, caption width 5000,
                // left-aligned caption style and alignment 0. The next two blocks repeat these
                // values and change only Variable.
                EDRPropertyBag edbFBcalc_PressureChangeInlet = new EDRPropertyBag();
                edbFBcalc_PressureChangeInlet.WriteProperty("TabViewModel", this);
                edbFBcalc_PressureChangeInlet.WriteProperty("Variable", "FBcalc_PressureChangeInlet");
                edbFBcalc_PressureChangeInlet.WriteProperty("ElementInArray", 0);
                edbFBcalc_PressureChangeInlet.WriteProperty("CaptionWidth", 5000);
                edbFBcalc_PressureChangeInlet.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBcalc_PressureChangeInlet.WriteProperty("Alignment", 0);

                // An exception here or in the writes above is swallowed by the empty catch,
                // leaving this property unassigned.
                FBcalc_PressureChangeInlet = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbFBcalc_PressureChangeInlet);

            }
            catch
            {
            }


            // EDR Quantity Controls
            try
            {
                EDRPropertyBag edbFBcalc_PressureChangeBurner = new EDRPropertyBag();
                edbFBcalc_PressureChangeBurner.WriteProperty("TabViewModel", this);
                edbFBcalc_PressureChangeBurner.WriteProperty("Variable", "FBcalc_PressureChangeBurner");
                edbFBcalc_PressureChangeBurner.WriteProperty("ElementInArray", 0);
                edbFBcalc_PressureChangeBurner.WriteProperty("CaptionWidth", 5000);
                edbFBcalc_PressureChangeBurner.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBcalc_PressureChangeBurner.WriteProperty("Alignment", 0);

                FBcalc_PressureChangeBurner = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbFBcalc_PressureChangeBurner);

            }
            catch
            {
            }


            // EDR Quantity Controls
            try
            {
                EDRPropertyBag edbFBcalc_PressureChangeArch = new EDRPropertyBag();
                edbFBcalc_PressureChangeArch.WriteProperty("TabViewModel", this);
                edbFBcalc_PressureChangeArch.WriteProperty("Variable", "FBcalc_PressureChangeArch");
                edbFBcalc_PressureChangeArch.WriteProperty("ElementInArray", 0);
                edbFBcalc_PressureChangeArch.WriteProperty("CaptionWidth", 5000);
                edbFBcalc_PressureChangeArch.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBcalc_PressureChangeArch.WriteProperty("Alignment", 0);

                FBcalc_PressureChangeArch = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edbFBcalc_PressureChangeArch);

            }
            catch
            {
            }


            // EDR Combobox
            try
            {
                // The combo-box bag swaps the Alignment key for ImageHeight and ImageWidth, both
                // 0.
                EDRPropertyBag edbFBcalc_GravityPresDropTS = new EDRPropertyBag();
                edbFBcalc_GravityPresDropTS.WriteProperty("TabViewModel", this);
                edbFBcalc_GravityPresDropTS.WriteProperty("Variable", "FBcalc_GravityPresDropTS");
                edbFBcalc_GravityPresDropTS.WriteProperty("ElementInArray", 0);
                edbFBcalc_GravityPresDropTS.WriteProperty("CaptionWidth", 5000);
                edbFBcalc_GravityPresDropTS.WriteProperty("CaptionVisibility", CBCaptionStyle.LeftAligned);
                edbFBcalc_GravityPresDropTS.WriteProperty("ImageHeight", 0);
                edbFBcalc_GravityPresDropTS.WriteProperty("ImageWidth", 0);
                // Passed the same pApp as the quantity fields; its own GetEDRComboBoxViewModel
                // factory builds it.
                FBcalc_GravityPresDropTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edbFBcalc_GravityPresDropTS);

            }
            catch
            {
            }

        }


        #endregion ----Public Methods----

    }
}
