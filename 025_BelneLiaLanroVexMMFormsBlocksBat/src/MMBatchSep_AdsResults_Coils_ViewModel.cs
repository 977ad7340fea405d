namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using System;
    
    
    /// <summary>
    /// MMBatchSep_AdsResults_Coils_ViewModel
    /// </summary>
    public class MMBatchSep_AdsResults_Coils_ViewModel : BelneLia.LanroVex.MMControls.MMViewModel
    {
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdCoilsHeating_Visibility_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdCoilsCooling_Visibility_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CHMDTMP_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CCMDTMP_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CHOPT_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CCOPT_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration Steam_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration SteamLatentHeat_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration SteamMaximumDuty_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LMTDHeating_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration LMTDCooling_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration HeatXferHeating_Property;
        
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration HeatXferCooling_Property;
        
        static MMBatchSep_AdsResults_Coils_ViewModel() {
            string temp1 = "grdCoilsHeating_Visibility";
            Type owner1 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp2 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            temp2.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        PropertyPath = "HeatCoolMode",
                        Value = 1.0});
            temp2.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            grdCoilsHeating_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp1, owner1, temp2);
            string temp3 = "grdCoilsCooling_Visibility";
            Type owner2 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp4 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            temp4.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        PropertyPath = "HeatCoolMode",
                        Value = 0.0});
            temp4.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            grdCoilsCooling_Visibility_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp3, owner2, temp4);
            string temp5 = "CHMDTMP";
            Type owner3 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp6 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            temp6.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CHMDTMP",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp6.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            CHMDTMP_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp5, owner3, temp6);
            string temp7 = "CCMDTMP";
            Type owner4 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp8 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            temp8.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CCMDTMP",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp8.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            CCMDTMP_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp7, owner4, temp8);
            string temp9 = "CHOPT";
            Type owner5 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp10 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest temp11 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            temp11.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_OPT",
                        Value = "MASS-BR",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp11.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_OPT",
                        Value = "MOLE-BR",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp11.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp11.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            temp10.Tests.Add(temp11);
            CHOPT_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp9, owner5, temp10);
            string temp12 = "CCOPT";
            Type owner6 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp13 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest temp14 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            temp14.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CC_OPT",
                        Value = "MASS-BR",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp14.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CC_OPT",
                        Value = "MOLE-BR",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp14.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CC_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp14.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            temp13.Tests.Add(temp14);
            CCOPT_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp12, owner6, temp13);
            string temp15 = "Steam";
            Type owner7 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp16 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest temp17 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            temp17.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CHSTMSPC",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp17.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp17.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            temp16.Tests.Add(temp17);
            Steam_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp15, owner7, temp16);
            string temp18 = "SteamLatentHeat";
            Type owner8 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp19 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest temp20 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            temp20.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CHSTMSPC",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp20.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp20.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_STEAMLIMT",
                        Value = "HEAT",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp20.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            temp19.Tests.Add(temp20);
            SteamLatentHeat_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp18, owner8, temp19);
            string temp21 = "SteamMaximumDuty";
            Type owner9 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp22 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest temp23 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            temp23.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CHSTMSPC",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp23.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp23.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_STEAMLIMT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp23.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            temp22.Tests.Add(temp23);
            SteamMaximumDuty_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp21, owner9, temp22);
            string temp24 = "LMTDHeating";
            Type owner10 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp25 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            temp25.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CHLMTD",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp25.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp25.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            LMTDHeating_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp24, owner10, temp25);
            string temp26 = "LMTDCooling";
            Type owner11 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp27 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            temp27.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CCLMTD",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp27.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CC_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp27.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            LMTDCooling_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp26, owner11, temp27);
            string temp28 = "HeatXferHeating";
            Type owner12 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp29 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest temp30 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            temp30.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CHLMTD",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp30.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CHMDTMP",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp30.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.OrCondition;
            temp29.Tests.Add(temp30);
            temp29.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CH_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp29.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            HeatXferHeating_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp28, owner12, temp29);
            string temp31 = "HeatXferCooling";
            Type owner13 = typeof(MMBatchSep_AdsResults_Coils_ViewModel);
            BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty temp32 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty();
            BelneLia.CydaRa.CxsViewModel.CxvLogicalTest temp33 = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest();
            temp33.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CCLMTD",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp33.SubConditions.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.CC Nodes.CCMDTMP",
                        Value = "1",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal});
            temp33.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.OrCondition;
            temp32.Tests.Add(temp33);
            temp32.Tests.Add(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {
                        DataPath = "@main.Input.CC_OPT",
                        Value = "DUTY",
                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual});
            temp32.Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.AndCondition;
            HeatXferCooling_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register(temp31, owner13, temp32);
        }
        
        protected override void OnUpdateData() {
            base.OnUpdateData();
            this.OnPropertyChanged("HeatCoolMode");
        }
        
        public object HeatCoolMode {
            get {
                bool? temp1 = BelneLia.CydaRa.CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.COILSHEATING", "value"));
                bool? temp2 = BelneLia.CydaRa.CxsConverter.ValueToBoolean(this.ExpandDataPathAndGet("@main.Input.COILSCOOLING", "value"));
                if ((temp1 == true)) {
                    if ((temp2 == true)) {
                        BelneLia.Adb.AdsAccessor.AccessorElement coilsMode = BelneLia.LanroVex.MMControls.Ads.ViewDataContainerExtensions.AdbGetElement(this, "@main.SharedData.CoilsMode", this.AdbTopProvider);
                        if (((coilsMode != null) 
                                    && (coilsMode.value != null))) {
                            return BelneLia.CydaRa.CxsConverter.ValueToDouble(coilsMode.value);
                        }
                    }
                    return 1.0;
                }
                else {
                    if ((temp2 == true)) {
                        return 0.0;
                    }
                    else {
                        return null;
                    }
                }
            }
        }
        
        public object grdCoilsHeating_Visibility {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.grdCoilsHeating_Visibility_Property);
            }
        }
        
        public object grdCoilsCooling_Visibility {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.grdCoilsCooling_Visibility_Property);
            }
        }
        
        public object CHMDTMP {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.CHMDTMP_Property);
            }
        }
        
        public object CCMDTMP {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.CCMDTMP_Property);
            }
        }
        
        public object CHOPT {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.CHOPT_Property);
            }
        }
        
        public object CCOPT {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.CCOPT_Property);
            }
        }
        
        public object Steam {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.Steam_Property);
            }
        }
        
        public object SteamLatentHeat {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.SteamLatentHeat_Property);
            }
        }
        
        public object SteamMaximumDuty {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.SteamMaximumDuty_Property);
            }
        }
        
        public object LMTDHeating {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.LMTDHeating_Property);
            }
        }
        
        public object LMTDCooling {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.LMTDCooling_Property);
            }
        }
        
        public object HeatXferHeating {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.HeatXferHeating_Property);
            }
        }
        
        public object HeatXferCooling {
            get {
                return this.GetValue(MMBatchSep_AdsResults_Coils_ViewModel.HeatXferCooling_Property);
            }
        }
    }
}
