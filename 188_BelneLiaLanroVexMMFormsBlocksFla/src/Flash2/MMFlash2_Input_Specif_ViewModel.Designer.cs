#pragma warning disable CS1591
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    public class MMFlash2_Input_Specif_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// DataPath: @main.Input.TEMP/DUTY/PRES/VFRAC
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Property = CxvPropertyDeclaration.Register(
            "spcSpec1",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvSpecProperty
            {
                Options =
                {
                    new CxvSpecOption
                    {
                        Display             = "Temperature",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                        DataPath            = "@main.Input.TEMP",
                    },
                    new CxvSpecOption
                    {
                        Display             = "Pressure",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
                        DataPath            = "@main.Input.PRES",
                    },
                    new CxvSpecOption
                    {
                        Display             = "Vapor fraction",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                        DataPath            = "@main.Input.VFRAC",
                    },
                    new CxvSpecOption
                    {
                        Display             = "Heat duty",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty",
                        DataPath            = "@main.Input.DUTY",
                    },
                },
                Count = 2,
            });
        /// <summary>
        /// DataPath: @main.Input.TEMP
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Temp_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Temp",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TEMP",
            });
        /// <summary>
        /// DataPath: @main.Input.PRES
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Pres_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Pres",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PRES",
            });
        /// <summary>
        /// DataPath: @main.Input.VFRAC
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Vfrac_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Vfrac",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.VFRAC",
            });
        /// <summary>
        /// DataPath: @main.Input.DUTY
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Duty_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Duty",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DUTY",
            });
        /// <summary>
        /// DataPath:
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_var1",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "SpecOpt1",
            });
        /// <summary>
        /// DataPath:
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_var2",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "SpecOpt2",
            });
        /// <summary>
        /// DataPath:
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_AdvCollection1",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                {
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                PropertyPath    = "IsOpt2Enabled.Value",
                                Value           = false,
                            },
                        },
                        Operator                = CxvLogicalOperator.And,
                        Property                = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection  = true,
                            Items               =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Temperature",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Pressure",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
                                },
                            },
                            SelectedItemBinding     = "cboSpecOpt_var1.Value",
                        },
                    },                    
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                PropertyPath    = "cboSpecOpt_var2.Value",
                                Value           = "Temperature",
                            },
                        },
                        Operator                = CxvLogicalOperator.And,
                        Property                = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection  = true,
                            Items               =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Pressure",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Duty",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Duty",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Vapor fraction",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                                },
                            },
                            SelectedItemBinding     = "cboSpecOpt_var1.Value",
                        },
                    },                    
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                PropertyPath    = "cboSpecOpt_var2.Value",
                                Value           = "Pressure",
                            },
                        },
                        Operator                = CxvLogicalOperator.And,
                        Property                = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection  = true,
                            Items               =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Temperature",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Duty",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Duty",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Vapor fraction",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                                },
                            },
                            SelectedItemBinding     = "cboSpecOpt_var1.Value",
                        },
                    },                    
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                PropertyPath    = "cboSpecOpt_var2.Value",
                                Value           = "Duty",
                            },
                            new CxvLogicalTest
                            {
                                PropertyPath    = "cboSpecOpt_var2.Value",
                                Value           = "Vapor fraction",
                            },
                        },
                        Operator                = CxvLogicalOperator.Or,
                        Property                = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection  = true,
                            Items               =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Pressure",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Temperature",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                                },
                            },
                            SelectedItemBinding     = "cboSpecOpt_var1.Value",
                        },
                    },
                },
            });
        /// <summary>
        /// DataPath:
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_AdvCollection2",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                {
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                PropertyPath    = "IsOpt2Enabled.Value",
                                Value           = false,
                            },
                        },
                        Operator                = CxvLogicalOperator.And,
                        Property                = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection  = true,
                            Items               =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Inlet heat stream",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Inlet_heat_stream",
                                },
                            },
                            SelectedItemBinding     = "cboSpecOpt_var2.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                PropertyPath    = "cboSpecOpt_var1.Value",
                                Value           = "Temperature",
                            },
                        },
                        Operator                = CxvLogicalOperator.And,
                        Property                = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection  = true,
                            Items               =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Pressure",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Duty",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Duty",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Vapor fraction",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                                },
                            },
                            SelectedItemBinding     = "cboSpecOpt_var2.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                PropertyPath    = "cboSpecOpt_var1.Value",
                                Value           = "Pressure",
                            },
                        },
                        Operator                = CxvLogicalOperator.And,
                        Property                = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection  = true,
                            Items               =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Temperature",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Duty",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Duty",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Vapor fraction",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                                },
                            },
                            SelectedItemBinding     = "cboSpecOpt_var2.Value",
                        },
                    },
                    new CxvPropertyChoice
                    {
                        Conditions =
                        {
                            new CxvLogicalTest
                            {
                                PropertyPath    = "cboSpecOpt_var1.Value",
                                Value           = "Duty",
                            },
                            new CxvLogicalTest
                            {
                                PropertyPath    = "cboSpecOpt_var1.Value",
                                Value           = "Vapor fraction",
                            },
                        },
                        Operator                = CxvLogicalOperator.Or,
                        Property                = new CxvAdvCollectionProperty
                        {
                            UseItemsCollection  = true,
                            Items               =
                            {
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Pressure",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
                                },
                                new CxvAdvCollectionItem
                                {
                                    Display             = "Temperature",
                                    DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                                },
                            },
                            SelectedItemBinding     = "cboSpecOpt_var2.Value",
                        },
                    },
                },
            });
        /// <summary>
        /// DataPath: @main.Input.SPEC_OPT
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboSpecOpt_MultiMap",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        Name = "cboSpecOpt_SPEC_OPT",
                        DataPath = "@main.Input.SPEC_OPT",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display             = "Temperature & pressure",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature & pressure",
                        Value               = "cboSpecOpt_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable    = "cboSpecOpt_SPEC_OPT",
                                Value       = "TP",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display             = "Temperature & vapor fraction",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature & vapor fraction",
                        Value               = "cboSpecOpt_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable    = "cboSpecOpt_SPEC_OPT",
                                Value       = "TV",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display             = "Pressure & vapor fraction",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure & vapor fraction",
                        Value               = "cboSpecOpt_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable    = "cboSpecOpt_SPEC_OPT",
                                Value       = "PV",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display             = "Temperature & duty",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature & duty",
                        Value               = "cboSpecOpt_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable    = "cboSpecOpt_SPEC_OPT",
                                Value       = "TD",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display             = "Pressure & duty",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure & duty",
                        Value               = "cboSpecOpt_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable    = "cboSpecOpt_SPEC_OPT",
                                Value       = "PD",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display             = "Pressure & Inlet heat stream",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure & Inlet heat stream",
                        Value               = "cboSpecOpt_MultiMapOption_6",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable    = "cboSpecOpt_SPEC_OPT",
                                Value       = "PQ",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display             = "Temperature & Inlet heat stream",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature & Inlet heat stream",
                        Value               = "cboSpecOpt_MultiMapOption_7",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable    = "cboSpecOpt_SPEC_OPT",
                                Value       = "TQ",
                            },
                        },
                    },
                },
            });
        /// <summary>
        /// DataPath: @main.Input.TEMP
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Temp_Display",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TEMP",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.EXISTT",
                },
            });
        /// <summary>
        /// DataPath: @main.Input.PRES
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Pres_Display",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.PRES",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.EXISTP",
                },
            });
        /// <summary>
        /// DataPath: @main.Input.DUTY
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_Duty_Display",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DUTY",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.EXISTD",
                },
            });
        /// <summary>
        /// DataPath: @main.Input.VFRAC
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_VFrac_Display_Property = CxvPropertyDeclaration.Register(
            "lbtu_VFrac_Display",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.VFRAC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.EXISTVF",
                },
            });
        /// <summary>
        /// DataPath: @main.Input.NPHASE/BLKOPFREWAT
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboValidPh_MultiMap",
            typeof(MMFlash2_Input_Specif_ViewModel),
            new CxvMultiMapProperty
            {
				Variables =
                {
                    new CxvMultiMapVariable
                    {
                        Name = "cboValidPh_nphase",
                        DataPath = "@main.Input.NPHASE",
                    },
                    new CxvMultiMapVariable
                    {
						Name = "cboValidPh_freewater",
                        DataPath = "@main.Input.BLKOPFREWAT",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
						Display             = "Vapor-Liquid",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
						Prompt              = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                        PromptResourceKey   = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
						Value               = "cboValidPh_MultiMapOption_1",
                        Values =
                        {
							new CxvMultiMapValue
                            {
								Variable    = "cboValidPh_nphase",
								Value       = "2",
							},
                            new CxvMultiMapValue
                            {
								Variable    = "cboValidPh_freewater",
								Value       = "NO",
							},
                        },			
					},
                    new CxvMultiMapOption
                    {
						Display             = "Vapor-Liquid-Liquid",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
						Prompt              = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                        PromptResourceKey   = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
						Value               = "cboValidPh_MultiMapOption_2",
                        Values =
                        {
							new CxvMultiMapValue
                            {
								Variable    = "cboValidPh_nphase",
								Value       = "3",
							},
                            new CxvMultiMapValue
                            {
								Variable    = "cboValidPh_freewater",
								Value       = "NO",
							},
                        },			
					},
                    new CxvMultiMapOption
                    {
						Display             = "Vapor-Liquid-FreeWater",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
						Prompt              = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.",
                        PromptResourceKey   = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__",
						Value               = "cboValidPh_MultiMapOption_3",
                        Values =
                        {
							new CxvMultiMapValue
                            {
								Variable    = "cboValidPh_nphase",
								Value       = "2",
							},
                            new CxvMultiMapValue
                            {
								Variable    = "cboValidPh_freewater",
								Value       = "YES",
							},
                        },			
					},
                    new CxvMultiMapOption
                    {
						Display             = "Vapor-Liquid-DirtyWater",
                        DisplayResourceKey  = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
						Prompt              = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.",
                        PromptResourceKey   = "MMFlash2_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water_",
						Value               = "cboValidPh_MultiMapOption_4",
                        Values =
                        {
							new CxvMultiMapValue
                            {
								Variable    = "cboValidPh_nphase",
								Value       = "2",
							},
                            new CxvMultiMapValue
                            {
								Variable    = "cboValidPh_freewater",
								Value       = "DIRTY",
							},
                        },			
					},
                },
            });

		public object spcSpec1
		{
			get
			{
				return this.GetValue(spcSpec1_Property);
			}
		}

		public object spcSpec1_Temp
		{
			get
			{
				return this.GetValue(spcSpec1_Temp_Property);
			}
		}

		public object spcSpec1_Pres
		{
			get
			{
				return this.GetValue(spcSpec1_Pres_Property);
			}
		}

		public object spcSpec1_Vfrac
		{
			get
			{
				return this.GetValue(spcSpec1_Vfrac_Property);
			}
		}

		public object spcSpec1_Duty
		{
			get
			{
				return this.GetValue(spcSpec1_Duty_Property);
			}
		}

		public object cboSpecOpt_var1
		{
			get
			{
				return this.GetValue(cboSpecOpt_var1_Property);
			}
		}

		public object cboSpecOpt_var2
		{
			get
			{
				return this.GetValue(cboSpecOpt_var2_Property);
			}
		}

		public object cboSpecOpt_AdvCollection1
		{
			get
			{
				return this.GetValue(cboSpecOpt_AdvCollection1_Property);
			}
		}

		public object cboSpecOpt_AdvCollection2
		{
			get
			{
				return this.GetValue(cboSpecOpt_AdvCollection2_Property);
			}
		}

#pragma warning restore CS1591
		private CxvPropertyWatch varHSDependencies;

		public object IsOpt2Enabled
		{
			get
			{
				var vd = new BelneLia.CydaRa.CxsViewModel.ViewData.CxvManualVariableData();

				vd.Value = !IsInletStreamConnectedWithoutOutStream;

				return vd;
			}
		}

		public bool IsInletStreamConnectedWithoutOutStream
		{
			get {
				if (null != this.varHSDependencies)
				{
					this.varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;
				}

				if (null != this.varHSDependencies)
				{
					this.varHSDependencies.Clear();
				}
				else
				{
					this.varHSDependencies = new CxvPropertyWatch();
				}

				var iInletHSCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Ports.HS(IN)", "child_count", null, this.varHSDependencies)).Value;
				var iOutletHSCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Ports.HS(OUT)", "child_count", null, this.varHSDependencies)).Value;

				if (!this.varHSDependencies.IsEmpty)
				{
					this.varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
				}
				else
				{
					this.varHSDependencies = null;
				}

				var result = iInletHSCount > 0 && iOutletHSCount == 0;

				return result;
			}
		}

		private System.EventHandler _varHSDependencies_PropertyDependencyChangedHandler;

		private System.EventHandler varHSDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == this._varHSDependencies_PropertyDependencyChangedHandler)
				{
					this._varHSDependencies_PropertyDependencyChangedHandler = new EventHandler((e, p) =>
					{
						this.OnPropertyChanged("IsOpt2Enabled");
                        this.OnPropertyChanged("cboSpecOpt_AdvCollection1");
                        this.OnPropertyChanged("cboSpecOpt_AdvCollection2");
					});
				}
#pragma warning disable CS1591

				return this._varHSDependencies_PropertyDependencyChangedHandler;
			}
		}

		public object cboSpecOpt_MultiMap
		{
			get
			{
				return this.GetValue(cboSpecOpt_MultiMap_Property);
			}
		}

		public object lbtu_Temp_Display
		{
			get
			{
				return this.GetValue(lbtu_Temp_Display_Property);
			}
		}

		public object lbtu_Pres_Display
		{
			get
			{
				return this.GetValue(lbtu_Pres_Display_Property);
			}
		}

		public object lbtu_Duty_Display
		{
			get
			{
				return this.GetValue(lbtu_Duty_Display_Property);
			}
		}

		public object lbtu_VFrac_Display
		{
			get
			{
				return this.GetValue(lbtu_VFrac_Display_Property);
			}
		}

		public object cboValidPh_MultiMap
		{
			get
			{
				return this.GetValue(cboValidPh_MultiMap_Property);
			}
		}

#pragma warning restore CS1591
		private CxvPropertyWatch varOptDependencies;

		private System.EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

		private System.EventHandler varOptDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				if (null == this._varOptDependencies_PropertyDependencyChangedHandler)
				{
					this._varOptDependencies_PropertyDependencyChangedHandler = new EventHandler((e, p) =>
					{
                        if (this._needUpdateCombos)
                        {
						    this.UpdateComboboxes();
                        }
					});
				}
#pragma warning disable CS1591

				return this._varOptDependencies_PropertyDependencyChangedHandler;
			}
		}

        private void UpdateComboboxes()
        {
                if (null != this.varOptDependencies)
				{
					this.varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
				}

				if (null != this.varOptDependencies)
				{
					this.varOptDependencies.Clear();
				}
				else
				{
					this.varOptDependencies = new CxvPropertyWatch();
				}

                var resolvedSpecOpt_value = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value", null, this.varOptDependencies));

                this._needUpdateVar = false;

                var resolvedSpecOpt2_value = CxsConverter.ValueToString(this.ResolveParameter("SpecOpt2"));

                switch (resolvedSpecOpt_value)
                {
                    case "TP":
                        if (resolvedSpecOpt2_value == "Temperature")
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Temperature");
                        }
                        else
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
                        }
                        break;
                    case "TV":
                        if (resolvedSpecOpt2_value == "Temperature")
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor fraction");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Temperature");
                        }
                        else
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                        }
                        break;
                    case "TD":
                        if (resolvedSpecOpt2_value == "Temperature")
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Duty");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Temperature");
                        }
                        else
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                        }
                        break;
                    case "TQ":
                        if (resolvedSpecOpt2_value == "Temperature")
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Inlet heat stream");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Temperature");
                        }
                        else
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                        }
                        break;
                    case "PV":
                        if (resolvedSpecOpt2_value == "Pressure")
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor fraction");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
                        }
                        else
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
                        }
                        break;
                    case "PD":
                        if (resolvedSpecOpt2_value == "Pressure")
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Duty");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
                        }
                        else
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
                        }
                        break;
                    case "PQ":
                        if (resolvedSpecOpt2_value == "Pressure")
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Inlet heat stream");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
                        }
                        else
                        {
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
                            this.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
                        }
                        break;
                }

                this.OnPropertyChanged("IsOpt2Enabled");

                this._needUpdateVar = true;

				if (!this.varOptDependencies.IsEmpty)
				{
					this.varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
				}
				else
				{
					this.varOptDependencies = null;
				}
        }

        private bool _needUpdateVar = true;

        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                this.UpdateComboboxes();
            }

            base.OnUpdateData();
        }

        private bool _needUpdateCombos = true;

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2")
            {
                if (subPropertyName == "Value" && this._needUpdateVar)
                {
                    var cboSpecOpt_var1 = this.cboSpecOpt_AdvCollection1 as BelneLia.CydaRa.CxsViewModel.ViewData.CxvAdvCollectionPropertyData;
                    var cboSpecOpt_var2 = this.cboSpecOpt_AdvCollection2 as BelneLia.CydaRa.CxsViewModel.ViewData.CxvAdvCollectionPropertyData;

                    string resolvedSpecOpt_value = null;

                    if (cboSpecOpt_var1.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature)
                    {
                        if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure)
                        {
                            resolvedSpecOpt_value = "TP";
                        }
                        else if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Inlet_heat_stream)
                        {
                            resolvedSpecOpt_value = "TQ";
                        }
                        else if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction)
                        {
                            resolvedSpecOpt_value = "TV";
                        }
                        else if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Duty)
                        {
                            resolvedSpecOpt_value = "TD";
                        }                     
                    }
                    else if (cboSpecOpt_var1.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure)
                    {
                        if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature)
                        {
                            resolvedSpecOpt_value = "TP";
                        }
                        else if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Inlet_heat_stream)
                        {
                            resolvedSpecOpt_value = "PQ";
                        }
                        else if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction)
                        {
                            resolvedSpecOpt_value = "PV";
                        }
                        else if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Duty)
                        {
                            resolvedSpecOpt_value = "PD";
                        }                   
                    }
                    else if (cboSpecOpt_var1.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Duty)
                    {
                        if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature)
                        {
                            resolvedSpecOpt_value = "TD";
                        }
                        else if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure)
                        {
                            resolvedSpecOpt_value = "PD";
                        }
                    }
                    else if (cboSpecOpt_var1.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction)
                    {
                        if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature)
                        {
                            resolvedSpecOpt_value = "TV";
                        }
                        else if (cboSpecOpt_var2.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMFlash2_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure)
                        {
                            resolvedSpecOpt_value = "PV";
                        }
                    }

                    var old_value = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value"));
                    if (!String.IsNullOrEmpty(resolvedSpecOpt_value) && old_value != resolvedSpecOpt_value) 
                    {
                        this._needUpdateCombos = false;
                        this.ExpandDataPathAndSet("@main.Input.SPEC_OPT", "value", resolvedSpecOpt_value);
                        this._needUpdateCombos = true;
                    }
                }
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
	}
}
