/*
 * A tree navigator view that Unity builds around its view model. It attaches the view model, gives
 * it this view's Dispatcher, and sets the header, the key "PSVPlus" and the same
 * EquipmentAnalysis_24 image for both image sizes.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    public class PSVTreeNavigatorView : TreeNavigatorView
    {

        [InjectionConstructor]
        public PSVTreeNavigatorView(PSVTreeNavigatorViewModel vm)
            : base()
        {
            base.ViewModel = vm;

            vm.UIDispatcher = Dispatcher;
            Header = FormResource.Title_EAModule;
            Key = "PSVPlus";
            SmallImage = FormResource.EquipmentAnalysis_24.ToImageSource();
            LargeImage = FormResource.EquipmentAnalysis_24.ToImageSource();
        }
       
    }
}
