using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    [ProgId("MMRYield.MMRYield_Setup_Specif")]
    public partial class MMRYield_Setup_Specif : MMTabPage
    {

        public MMRYield_Setup_Specif()
        {
            this.ViewModelType = typeof(MMRYield_Setup_Specif_ViewModel);
            InitializeComponent();
        }
    }

    public class MMRyield_Setup_Stream_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdOutlet_GridData_Property;

        static MMRyield_Setup_Stream_ViewModel()
        {
            grdOutlet_GridData_Property = CxvPropertyDeclaration.Register("grdOutlet_GridData", typeof(MMRyield_Setup_Stream_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdOutlet_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = "@main.Input.PROD_PHASE",
                    UseChildId = true,
                }
            });
        }

        public object grdOutlet_GridData
        {
            get { return GetValue(grdOutlet_GridData_Property); }
        }

        public class grdOutlet_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtPROD_STAGE_var1_Property;
            public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property;

            static grdOutlet_GridData_ItemTemplate()
            {
                txtPROD_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtPROD_STAGE_var1", typeof(grdOutlet_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Int,
                    DataPath = "@main.Input.PROD_PHASE.@y",
                    DisplayedCase = CxsDisplayedCase.Input,
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.LCPRODS"
                    }
                });
                cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", 
                                                                    typeof(grdOutlet_GridData_ItemTemplate), 
                                                                    new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "cboPhase_var1",
                            DataPath = "@main.Input.PROD_PHASE.@y"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor", 
                            Value = "cboPhase_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="V"
                                }
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Liquid",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid", 
                            Value = "cboPhase_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="L"
                                }
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "1st Liquid",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid", 
                            Value = "cboPhase_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="L1"
                                }
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "2nd Liquid",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_2nd_Liquid", 
                            Value = "cboPhase_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="L2"
                                }
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Free water",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Free_water", 
                            Value = "cboPhase_MultiMapOption_5",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="W"
                                }
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor-Liquid",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", 
                            Value = "cboPhase_MultiMapOption_6",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="VL"
                                }
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Vapor-1st Liquid",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_1st_Liquid", 
                            Value = "cboPhase_MultiMapOption_7",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="VL1"
                                }
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Liquid-Free Water",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Free_Water", 
                            Value = "cboPhase_MultiMapOption_8",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="LW"
                                }
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "1st Liquid-2nd Liquid",
                            DisplayResourceKey="MMRCSTR_Setup_Stream_ViewModel__CxvMultiMapOption_Display_1st_Liquid_2nd_Liquid", 
                            Value = "cboPhase_MultiMapOption_9",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboPhase_var1",
                                    Value="L1L2"
                                }
                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.ONESTR"
                    }
                });
            }

            public object txtPROD_STAGE_var1
            {
                get { return GetValue(txtPROD_STAGE_var1_Property); }
            }
            public object cboPhase_MultiMap
            {
                get { return GetValue(cboPhase_MultiMap_Property); }
            }
        }
    }
}
