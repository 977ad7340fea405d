namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>The MMEmulsion react species view model.</summary>
    public class MMEmulsion_React_Species_ViewModel : MMTabPageViewModel
    {
        #region Public Fields
        ///<summary>Main.Input.POLYMER</summary>
        public static readonly CxvPropertyDeclaration cboPolymer_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboPolymer_var1),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.POLYMER" });
        
        ///<summary>Main.Input.DISPERSANT</summary>
        public static readonly CxvPropertyDeclaration cboDispers_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboDispers_var1),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.DISPERSANT" });
        
        ///<summary>RxArr</summary>
        public static readonly CxvPropertyDeclaration lblArrow_RxArr_Property = CxvPropertyDeclaration.Register(
            nameof(lblArrow_RxArr),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVariableProperty() { DataPath = "RxArr" });
        
        ///<summary>Main.Input.INHIBITOR</summary>
        public static readonly CxvPropertyDeclaration grdInhib_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(grdInhib_GridData),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdInhib_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "Inhibitor", DataPath = "@main.Input.INHIBITOR", UseChildId = true }
            });
        
        ///<summary>Main.Input.CHAINTAG</summary>
        public static readonly CxvPropertyDeclaration grdChaintag_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(grdChaintag_GridData),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdChaintag_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "Chaintag", DataPath = "@main.Input.CHAINTAG", UseChildId = true }
            });
        
        ///<summary>Main.Input.ACTIVATOR</summary>
        public static readonly CxvPropertyDeclaration grdActisp_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(grdActisp_GridData),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdActisp_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "Actispc", DataPath = "@main.Input.ACTIVATOR", UseChildId = true }
            });
        
        ///<summary>Main.Input.CATALYST</summary>
        public static readonly CxvPropertyDeclaration grdCatalyst_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(grdCatalyst_GridData),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdCatalyst_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "Catalyst", DataPath = "@main.Input.CATALYST", UseChildId = true }
            });
        
        ///<summary>Main.Input.INITIATOR</summary>
        public static readonly CxvPropertyDeclaration grdInitiat_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(grdInitiat_GridData),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdInitiat_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "Initiator", DataPath = "@main.Input.INITIATOR", UseChildId = true }
            });
        
        ///<summary>Main.Input.MONOMER</summary>
        public static readonly CxvPropertyDeclaration grdMonomer_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(grdMonomer_GridData),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdMonomer_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis() { Name = "Monomer", DataPath = "@main.Input.MONOMER", UseChildId = true }
            });
        
        ///<summary>Main.Input.REDUCTANT</summary>
        public static readonly CxvPropertyDeclaration cboReduct_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboReduct_var1),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.REDUCTANT" });
        
        ///<summary>Main.Input.REDOX_AGENT</summary>
        public static readonly CxvPropertyDeclaration cboRedox_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRedox_var1),
            typeof(MMEmulsion_React_Species_ViewModel),
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.REDOX_AGENT" });
        #endregion

        #region Properties
        /// <summary>Gets cboPolymer_var1.</summary>
        public object cboPolymer_var1 => GetValue(cboPolymer_var1_Property);
        
        /// <summary>Gets cboDispers_var1.</summary>
        public object cboDispers_var1 => GetValue(cboDispers_var1_Property);
        
        /// <summary>Gets lblArrow_RxArr.</summary>
        public object lblArrow_RxArr => GetValue(lblArrow_RxArr_Property);
        
        /// <summary>Gets grdInhib_GridData.</summary>
        public object grdInhib_GridData => GetValue(grdInhib_GridData_Property);
        
        /// <summary>Gets grdChaintag_GridData.</summary>
        public object grdChaintag_GridData => GetValue(grdChaintag_GridData_Property);
        
        /// <summary>Gets grdActisp_GridData.</summary>
        public object grdActisp_GridData => GetValue(grdActisp_GridData_Property);
        
        /// <summary>Gets grdCatalyst_GridData.</summary>
        public object grdCatalyst_GridData => GetValue(grdCatalyst_GridData_Property);
        
        /// <summary>Gets grdInitiat_GridData.</summary>
        public object grdInitiat_GridData => GetValue(grdInitiat_GridData_Property);
        
        /// <summary>Gets grdMonomer_GridData.</summary>
        public object grdMonomer_GridData => GetValue(grdMonomer_GridData_Property);
        
        /// <summary>Gets cboReduct_var1.</summary>
        public object cboReduct_var1 => GetValue(cboReduct_var1_Property);
        
        /// <summary>Gets cboRedox_var1.</summary>
        public object cboRedox_var1 => GetValue(cboRedox_var1_Property);
        #endregion

        #region grdInhib_GridData Template
        /// <summary>Row view model of grdInhib_GridData.</summary>
        public class grdInhib_GridData_ItemTemplate : MMViewModel
        {
            #region Public Fields
            ///<summary>Main.Input.INHIBITOR.@Inhibitor</summary>
            public static readonly CxvPropertyDeclaration cboInhib_var1_Property = CxvPropertyDeclaration.Register(
                nameof(cboInhib_var1),
                typeof(grdInhib_GridData_ItemTemplate),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.INHIBITOR.@Inhibitor"});
        
            #endregion

            /// <summary>Gets cboInhib_var1.</summary>
            public object cboInhib_var1 => GetValue(cboInhib_var1_Property);
        }
        #endregion
        
        #region grdChaintag_GridData Template
        /// <summary>Row view model of grdChaintag_GridData.</summary>
        public class grdChaintag_GridData_ItemTemplate : MMViewModel
        {
            #region Public Fields
            ///<summary>Main.Input.CHAINTAG.@Chaintag</summary>
            public static readonly CxvPropertyDeclaration cboChaintag_var1_Property = CxvPropertyDeclaration.Register(
                nameof(cboChaintag_var1),
                typeof(grdChaintag_GridData_ItemTemplate),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.CHAINTAG.@Chaintag"});
        
            #endregion

            /// <summary>Gets cboChaintag_var1.</summary>
            public object cboChaintag_var1 => GetValue(cboChaintag_var1_Property);
        }
        #endregion
        
        #region grdActisp_GridData Template
        /// <summary>Row view model of grdActisp_GridData.</summary>
        public class grdActisp_GridData_ItemTemplate : MMViewModel
        {
            #region Public Fields
            ///<summary>Main.Input.ACTIVATOR.@Actispc</summary>
            public static readonly CxvPropertyDeclaration cboActisp_var1_Property = CxvPropertyDeclaration.Register(
                nameof(cboActisp_var1),
                typeof(grdActisp_GridData_ItemTemplate),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.ACTIVATOR.@Actispc"});
        
            #endregion

            /// <summary>Gets cboActisp_var1.</summary>
            public object cboActisp_var1 => GetValue(cboActisp_var1_Property);
        }
        #endregion
        
        #region grdCatalyst_GridData Template
        /// <summary>Row view model of grdCatalyst_GridData.</summary>
        public class grdCatalyst_GridData_ItemTemplate : MMViewModel
        {
            #region Public Fields
            ///<summary>Main.Input.CATALYST.@Catalyst</summary>
            public static readonly CxvPropertyDeclaration cboCatalyst_var1_Property = CxvPropertyDeclaration.Register(
                nameof(cboCatalyst_var1),
                typeof(grdCatalyst_GridData_ItemTemplate),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.CATALYST.@Catalyst"});
        
            #endregion

            /// <summary>Gets cboCatalyst_var1.</summary>
            public object cboCatalyst_var1 => GetValue(cboCatalyst_var1_Property);
        }
        #endregion
        
        #region grdInitiat_GridData Template
        /// <summary>Row view model of grdInitiat_GridData.</summary>
        public class grdInitiat_GridData_ItemTemplate : MMViewModel
        {
            #region Public Fields
            ///<summary>Main.Input.INITIATOR.@Initiator</summary>
            public static readonly CxvPropertyDeclaration cboInitiat_var1_Property = CxvPropertyDeclaration.Register(
                nameof(cboInitiat_var1),
                typeof(grdInitiat_GridData_ItemTemplate),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.INITIATOR.@Initiator"});
        
            #endregion

            /// <summary>Gets cboInitiat_var1.</summary>
            public object cboInitiat_var1 => GetValue(cboInitiat_var1_Property);
        }
        #endregion
        
        #region grdMonomer_GridData Template
        /// <summary>Row view model of grdMonomer_GridData.</summary>
        public class grdMonomer_GridData_ItemTemplate : MMViewModel
        {
            #region Public Fields
            ///<summary>Main.Input.R_SEG.@Monomer</summary>
            public static readonly CxvPropertyDeclaration cboMonSeg_var1_Property = CxvPropertyDeclaration.Register(
                nameof(cboMonSeg_var1),
                typeof(grdMonomer_GridData_ItemTemplate),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.R_SEG.@Monomer"});
        
            ///<summary>Main.Input.R_SEG.@Monomer, Main.Input.MONOMER.@Monomer</summary>
            public static readonly CxvPropertyDeclaration cboMonomer_var1_Property = CxvPropertyDeclaration.Register(
                nameof(cboMonomer_var1),
                typeof(grdMonomer_GridData_ItemTemplate),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ComboEdit, DataPath = "@main.Input.R_SEG.@Monomer", ExtraDataPaths = { "@main.Input.MONOMER.@Monomer" }});
        
            ///<summary>Main.Input.R_SEG.@Monomer</summary>
            public static readonly CxvPropertyDeclaration cboMonomer_var2_Property = CxvPropertyDeclaration.Register(
                nameof(cboMonomer_var2),
                typeof(grdMonomer_GridData_ItemTemplate),
                new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.R_SEG.@Monomer"});
        
            #endregion

            /// <summary>Gets cboMonSeg_var1.</summary>
            public object cboMonSeg_var1 => GetValue(cboMonSeg_var1_Property);
            
            /// <summary>Gets cboMonomer_var1.</summary>
            public object cboMonomer_var1 => GetValue(cboMonomer_var1_Property);
            
            /// <summary>Gets cboMonomer_var2.</summary>
            public object cboMonomer_var2 => GetValue(cboMonomer_var2_Property);
        }
        #endregion
    }
}
