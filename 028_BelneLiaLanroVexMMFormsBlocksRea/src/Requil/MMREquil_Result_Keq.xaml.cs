/*
 * Builds a result grid for K values, where a vector property makes row view models of the nested
 * template type, indexed from @main.Output.K. Each row reads TKEQ, K and RXNID at that same index.
 * A separate property binds the whole TKEQ node outside the grid. The page sets its view-model
 * type before loading its XAML.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
    public class MMREquil_Result_Keq_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Row view model whose paths end in .@x, where x is the index name declared on
        /// grdKeq_GridData, so a row reads only the entries for its own index.
        /// </summary>
        public class grdKeq_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox1_tkeq_Property = CxvPropertyDeclaration.Register("MMTextBox1_tkeq", typeof(grdKeq_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.TKEQ.@x"
            });
            public static readonly CxvPropertyDeclaration txtKeq_K_Property = CxvPropertyDeclaration.Register("txtKeq_K", typeof(grdKeq_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.K.@x"
            });
            public static readonly CxvPropertyDeclaration txtReacNo_Rxnno_Property = CxvPropertyDeclaration.Register("txtReacNo_Rxnno", typeof(grdKeq_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.RXNID.@x"
            });

            public object MMTextBox1_tkeq
            {
                get { return this.GetValue(MMTextBox1_tkeq_Property); }
            }

            public object txtKeq_K
            {
                get { return this.GetValue(txtKeq_K_Property); }
            }

            public object txtReacNo_Rxnno
            {
                get { return this.GetValue(txtReacNo_Rxnno_Property); }
            }
        }

        public static readonly CxvPropertyDeclaration grdKeq_GridData_Property = CxvPropertyDeclaration.Register("grdKeq_GridData", typeof(MMREquil_Result_Keq_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdKeq_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "x",
                DataPath = "@main.Output.K",
                UseChildId = true
            }
        });
        /// <summary>
        /// Reads TKEQ itself rather than one entry of it, unlike MMTextBox1_tkeq in the row
        /// template.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_tunit_Property = CxvPropertyDeclaration.Register("MMLBUText1_tunit", typeof(MMREquil_Result_Keq_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.TKEQ"
        });

        public object grdKeq_GridData
        {
            get { return this.GetValue(grdKeq_GridData_Property); }
        }

        public object MMLBUText1_tunit
        {
            get { return this.GetValue(MMLBUText1_tunit_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMREquil_Result_Keq.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMREquil.MMREquil_Result_Keq")]
    public partial class MMREquil_Result_Keq : MMTabPage
    {
        public MMREquil_Result_Keq()
        {
            this.ViewModelType = typeof(MMREquil_Result_Keq_ViewModel);
            this.InitializeComponent();
        }
    }
}
