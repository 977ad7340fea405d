/*
 * DatabanksTab is a tab page whose view model is given as a type. DatabanksTabViewModel exposes
 * one value, read-only, declared through CxvPropertyDeclaration and tied to the pure-databanks
 * file symbol name path in the model.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public class DatabanksTabViewModel : MMViewModel
    {
        /// <summary>
        /// The declaration links the property name to its DataPath in the model. It also sets the
        /// reorder and clear behaviour for it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPureDataBanks_filesymnam_Property =
            CxvPropertyDeclaration.Register(
            "lstpPureDataBanks_filesymnam",
            typeof(DatabanksTabViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Unknown,
                DataPath = "Top.appModelV8.Pure Databanks.Input.FILE_SYM_NAM",
                SkipSemanticOnReorder = true,
                RestoreDefaultOnClear = true,
            });
        public object lstpPureDataBanks_filesymnam
        {
            get
            {
                // Read through GetValue with the declared property.
                return this.GetValue(DatabanksTabViewModel.lstpPureDataBanks_filesymnam_Property);
            }
        }
    }

    /// <summary>
    /// Interaction logic for DatabanksTab.xaml
    /// </summary>
    public partial class DatabanksTab : MMTabPage
    {
        public DatabanksTab(IUnityContainer container)
        {
            InitializeComponent();
            // The page is given the view model's type rather than an instance.
            ViewModelType = typeof(DatabanksTabViewModel);
        }
    }
}
