/*
 * Builds the geometry-options tab, which holds seven combo-box fields and four edit fields. The
 * constructor sets only the tab caption and its key. InitViewModel stores the app, forms a
 * metadata database path from the service path and loads the section labels. It then fills the
 * field properties from factory calls that each take a property bag. Until InitViewModel runs,
 * MetaDBPath and every field property are null. LoadLanguage can be called again on its own to
 * refresh the three section labels, and each refresh raises a change notification.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Resources;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    public class GeometryOptionsViewModel : FormTabViewModelBase
    {
        public GeometryOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Label
            TabCaptionDefault = "Geometry Options";

            TabCaptionKey = "GeometryOptions";
        }

        #region Properties

        /// <summary>
        /// Set only by InitViewModel, so it stays null until that runs; nothing else in this class
        /// reads it.
        /// </summary>
        public String MetaDBPath { get; private set; }

        /// <summary>
        /// Combo-box fields are built with an image height and width of zero, while edit fields are
        /// built without those keys.
        /// </summary>
        public EDRComboBoxViewModel BafRegionNum { get; private set; }

        public EDREditViewModel BafPitchRatio { get; private set; }

        public EDREditViewModel ShlDiaPercDisSpc { get; private set; }

        public EDRComboBoxViewModel ShlDisEngType { get; private set; }

        public EDREditViewModel TubesPluggedPerc { get; private set; }

        public EDRComboBoxViewModel ShlDiaRef { get; private set; }

        public EDRComboBoxViewModel NozLocOnShlSide { get; private set; }
        
        public EDRComboBoxViewModel BafArrgAllo { get; private set; }

        public EDRComboBoxViewModel BafCutType { get; private set; }

        public EDREditViewModel SealStripRowSpc { get; private set; }
        
        public EDRComboBoxViewModel UbendNozLoc { get; private set; }

        #endregion 

        /// <summary>
        /// Any exception before the first try block, such as a null pApp or a service that is not
        /// an IATVService, leaves InitViewModel with no fields created.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is stored first, so a base-class member that reads App during the field factory
            // calls can already see it.
            App = pApp;
            String MetaTempProj = "Tasc";
            // The parts are joined without any added separator. If GetPath returns "C:\\Prog\\",
            // the result is "C:\\Prog\\DAT\\MDB\\Navigator_Tasc.mdb". If GetPath has no trailing
            // backslash, "DAT" is appended straight onto the last folder name.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() 
                            + "DAT\\MDB\\" + "Navigator_" + MetaTempProj + ".mdb";

            // Labels are loaded before the fields are built, so the section captions are set even
            // when some field factories fail.
            LoadLanguage(pApp);

            //BafRegionNum
            try
            {
                // Every bag names one variable, element 0 of that variable, a caption width of
                // 5000 and a hidden caption. The bag also carries this tab, so the field can refer
                // back to it.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "BafRegionNum");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageHeight, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageWidth, 0);
                // An exception from the factory is swallowed, so the remaining fields are still
                // built. On a first call the property then stays null. On a repeat call it keeps
                // the field from the earlier call.
                BafRegionNum = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //BafPitchRatio
            try
            {
                // This is an edit field, so only the five common keys are written, with no image
                // size.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "BafPitchRatio");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                BafPitchRatio = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //ShlDiaPercDisSpc
            try
            {
                // This is an edit field, built the same way as BafPitchRatio but bound to a
                // different variable.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "ShlDiaPercDisSpc");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                ShlDiaPercDisSpc = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //ShlDisEngType
            try
            {
                // This is a combo-box field, so the image height and width are written as zero
                // after the common keys.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "ShlDisEngType");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageHeight, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageWidth, 0);
                ShlDisEngType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //TubesPluggedPerc
            try
            {
                // This is an edit field, so the image size keys are left out.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "TubesPluggedPerc");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                TubesPluggedPerc = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //ShlDiaRef
            try
            {
                // This is a combo-box field, with the same seven keys as BafRegionNum.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "ShlDiaRef");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageHeight, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageWidth, 0);
                ShlDiaRef = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //NozLocOnShlSide
            try
            {
                // This is a combo-box field, with the same seven keys as BafRegionNum.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "NozLocOnShlSide");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageHeight, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageWidth, 0);
                NozLocOnShlSide = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //BafArrgAllo
            try
            {
                // This is a combo-box field; a failure here does not stop BafCutType or the later
                // fields from being built.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "BafArrgAllo");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageHeight, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageWidth, 0);
                BafArrgAllo = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //BafCutType
            try
            {
                // This is a combo-box field with zero image size.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "BafCutType");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageHeight, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageWidth, 0);
                BafCutType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }
            //SealStripRowSpc
            try
            {
                // This is an edit field with only the five common keys.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "SealStripRowSpc");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                SealStripRowSpc = EDREditViewModel.GetEDREditViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            //UbendNozLoc
            try
            {
                // This is the last field built. If it fails, the method still returns normally
                // with this property left unset.
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty(EDRPropertyBagKeys.TabViewModel, this);
                propertyBag.WriteProperty(EDRPropertyBagKeys.Variable, "UbendNozLoc");
                propertyBag.WriteProperty(EDRPropertyBagKeys.ElementInArray, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionWidth, 5000);
                propertyBag.WriteProperty(EDRPropertyBagKeys.CaptionVisibility, CBCaptionStyle.None);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageHeight, 0);
                propertyBag.WriteProperty(EDRPropertyBagKeys.ImageWidth, 0);
                UbendNozLoc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
            }
            catch
            {
            }
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // The base call comes first and runs even when pApp is null, so base-class work is not
            // skipped by the check below.
            base.LoadLanguage(pApp);

            // When pApp is null, the three section labels keep their current values and no change
            // notification is raised.
            if (pApp == null)
            {
                return;            
            }

            // Each label is looked up by app name, label key and current language. Each key is the
            // same text as the property it fills.
            GeometryOptions = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "GeometryOptions", pApp.Language);
            ShellDisengagementOptions = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ShellDisengagementOptions", pApp.Language);
            VariableBafflePitchOptions = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "VariableBafflePitchOptions", pApp.Language);
        }

        /// <summary>
        /// Holds the label text that LoadLanguage fetches for the "GeometryOptions" key.
        /// </summary>
        private String _GeometryOptions;
        public string GeometryOptions
        {
            get { return _GeometryOptions; }
            // Notify is called on every assignment, with no equality check, so even a repeat of
            // the same text raises a change event.
            set
            {
                _GeometryOptions = value;
                Notify("GeometryOptions");
            }
        }

        /// <summary>
        /// Holds the label text that LoadLanguage fetches for the "ShellDisengagementOptions" key.
        /// </summary>
        private String _ShellDisengagementOptions;
        public string ShellDisengagementOptions
        {
            get { return _ShellDisengagementOptions; }
            set
            {
                _ShellDisengagementOptions = value;
                // The notified name must match the property name exactly, or a bound view will not
                // refresh.
                Notify("ShellDisengagementOptions");
            }
        }

        /// <summary>
        /// Holds the label text that LoadLanguage fetches for the "VariableBafflePitchOptions" key.
        /// </summary>
        private String _VariableBafflePitchOptions;
        public string VariableBafflePitchOptions
        {
            get { return _VariableBafflePitchOptions; }
            set
            {
                // Set only through LoadLanguage in this class; it stays null until a language load
                // with a non-null app.
                _VariableBafflePitchOptions = value;
                Notify("VariableBafflePitchOptions");
            }
        }
    }
}
