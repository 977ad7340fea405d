namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;


    public class MMAnalysis_Gen_Out_Resul_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration PROPTABoutp_Property = CxvPropertyDeclaration.Register("PROPTABoutp", typeof(MMAnalysis_Gen_Out_Resul_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.Prop Data.PROPTAB"
        });
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_Gen_Out_Resul_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(grdResults_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                DataPath = "@PROPTABoutp.#0",
                UseChildId = true,
                Name = "y"
            }
        });

        public object PROPTABoutp
        {
            get { return this.GetValue(PROPTABoutp_Property); }
        }

        public object grdResults_GridData
        {
            get { return this.GetValue(grdResults_GridData_Property); }
        }

        public class grdResults_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty()
            {
                ItemType = typeof(MMAnalysis_Gen_Out_Resul_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@PROPTABoutp",
                    UseChildId = true,
                    Name = "z"
                }
            });

            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }
        }

        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@PROPTABoutp.@z.@y"
            });
            public static readonly CxvPropertyDeclaration MMLBUText_units_Property = CxvPropertyDeclaration.Register("MMLBUText_units", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
            {
                DataPath = "@PROPTABoutp.@z.#0"
            });

            public object MMTextBox4_var1
            {
                get { return this.GetValue(MMTextBox4_var1_Property); }
            }

            public object MMLBUText_units
            {
                get { return this.GetValue(MMLBUText_units_Property); }
            }

            public object MMTextBox1_var1
            {
                get
                {
                    return new CxvManualVariableData()
                    {
                        Value = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@PROPTABoutp.@z", "id")),
                        IsReadOnly = true,
                    };
                }
            }
        }
    }
}
