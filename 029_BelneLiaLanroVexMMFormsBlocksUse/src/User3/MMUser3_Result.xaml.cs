/*
 * Declares a result tab whose view model exposes the output node @main.Output.User Table as the
 * entcon property, plus a tab-item property that lists entcon among its accessible data paths. The
 * view derives from MMTabTemplate and assigns this view model type before loading its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.User;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    // ViewModel
    public class MMUser3_Result_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration entcon_Property = CxvPropertyDeclaration.Register("entcon", typeof(MMUser3_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.User Table"
        });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMUser3_Result_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths =
                {
                    "@entcon"
                }
        });

        public object entcon
        {
            get
            {
                return this.GetValue(entcon_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

    }
    // View
    [ProgId("MMUser3.MMUser3_Result")]
    public partial class MMUser3_Result : MMTabTemplate
    {
        public MMUser3_Result()
        {
            this.ViewModelType = typeof(MMUser3_Result_ViewModel);

            this.InitializeComponent();
        }

    }
}
