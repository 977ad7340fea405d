/*
 * Provides the tab template for the Runbac form and a view model that reads two flags from
 * "@main.CC Nodes". UENTRUNBAC and CPLSPEC each read one flag. tab0_var refers to those two
 * properties to describe the tab's entered and complete state. The constructor links the view
 * model type to the control.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_Runbac")]
    public partial class MMPetrofrac_Runbac : MMTabTemplate
    {
        public MMPetrofrac_Runbac()
        {
            // ViewModelType is assigned before InitializeComponent so the type is already set when
            // the generated component initialization runs.
            this.ViewModelType = typeof(MMPetrofrac_Runbac_ViewModel);
            this.InitializeComponent();
        }
    }

    public class MMPetrofrac_Runbac_ViewModel : MMTabPageViewModel
    {
        public object UENTRUNBAC
        {
            get { return this.GetValue(UENTRUNBAC_Property); }
        }
        public static readonly CxvPropertyDeclaration UENTRUNBAC_Property =
            CxvPropertyDeclaration.Register("UENTRUNBAC", typeof(MMPetrofrac_Runbac_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UENTRUNBAC",
                });
        public object CPLSPEC
        {
            get { return this.GetValue(CPLSPEC_Property); }
        }
        public static readonly CxvPropertyDeclaration CPLSPEC_Property =
            CxvPropertyDeclaration.Register("CPLSPEC", typeof(MMPetrofrac_Runbac_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.CPLSPEC",
                });
        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// EnteredDataPaths and CompleteDataPaths refer to the UENTRUNBAC and CPLSPEC properties
        /// above by their registered names with an "@" prefix, so renaming either registration
        /// requires changing these paths too.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_Runbac_ViewModel),
                new CxvTabItemProperty
                {
                    EnteredDataPaths = { "@UENTRUNBAC" },
                    CompleteDataPaths = { "@CPLSPEC" },
                });

    }
}
