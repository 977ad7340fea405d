/*
 * Sets up the Flanges tab. InitViewModel stores the application, builds the path of a Tasc
 * navigator database under the service path, and creates two image combo boxes bound to the scalar
 * variables FlgTypeHS and FlgTypeCS. Both combo boxes use 50 by 50 images with the caption below.
 * MetaDBPath and both combo properties stay null until InitViewModel has run.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    public class FlangesViewModel : Infrastructure.FormTabViewModelBase
    {
        #region - Constructor -

        public FlangesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Flanges";
        }

        #endregion

        #region - Properties -

        public string MetaDBPath { get; private set; }

        public EDRComboBoxViewModel FlgTypeHS { get; private set; }
        public EDRComboBoxViewModel FlgTypeCS { get; private set; }

        #endregion

        #region - Methods -

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            const string _mesbP = "Tasc";

            // GetPath's result is joined without adding a separator, so it must already end in
            // one; a path ending in a backslash becomes that path plus DAT\MDB\Navigator_Tasc.mdb.
            // This line is outside the try blocks, so a failure here propagates out of
            // InitViewModel and neither combo box is built.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + _mesbP + ".mdb";

            // Name of the associated IATVScalar to the combobox
            try
            {
                // Each combo box is built in its own try block, so a failure on FlgTypeHS does not
                // stop FlgTypeCS; a swallowed failure leaves that property as it was, which is
                // null on the first call.
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FlgTypeHS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Bottom);
                // Combobox ImageHeight/ImageWidth 
                propBag.WriteProperty("ImageHeight", 50);
                propBag.WriteProperty("ImageWidth", 50);

                // Build completely the ViewModel
                FlgTypeHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch
            {
                //ignored
            }


            // Name of the associated IATVScalar to the combobox
            try
            {
                EDRPropertyBag propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("Variable", "FlgTypeCS");
                propBag.WriteProperty("ElementInArray", 0);
                propBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Bottom);
                // Combobox ImageHeight/ImageWidth 
                propBag.WriteProperty("ImageHeight", 50);
                propBag.WriteProperty("ImageWidth", 50);

                // Build completely the ViewModel
                FlgTypeCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBag);
            }
            catch
            {
                //ignored
            }
        }

        #endregion
    }
}
