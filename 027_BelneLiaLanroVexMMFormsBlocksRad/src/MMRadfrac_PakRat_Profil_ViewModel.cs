namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Provides the view-model for the RadFrac PakRat_Profil block.
    /// </summary>
    public class MMRadfrac_PakRat_Profil_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Represents a template for the items contained by the grdTime_GridData_ItemsControl.
        /// </summary>
        public class grdTime_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Provides access to the txtVTIME_6_var1 property.
            /// </summary>
            public object txtVTIME_6_var1
            {
                // Reads the liquid-up ratio for row y. The "@LUoutp" prefix resolves through the
                // parent view-model's LUoutp property, so the row uses the same node the LU_PR
                // unit label uses.
                get { return this.GetValue(grdTime_GridData_ItemTemplate.txtVTIME_6_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtVTIME_6_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_6_var1_Property = CxvPropertyDeclaration.Register(
                "txtVTIME_6_var1",
                typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@LUoutp.@y" });

            /// <summary>
            /// Provides access to the txtVTIME_5_var1 property.
            /// </summary>
            public object txtVTIME_5_var1
            {
                // Reads holdup for row y through the parent's HOLDoutp node. If HOLDoutp is
                // repointed, this cell and the holdup unit label move together.
                get { return this.GetValue(grdTime_GridData_ItemTemplate.txtVTIME_5_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtVTIME_5_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_5_var1_Property = CxvPropertyDeclaration.Register(
                "txtVTIME_5_var1",
                typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@HOLDoutp.@y" });

            /// <summary>
            /// Provides access to the txtVTIME_3_var1 property.
            /// </summary>
            public object txtVTIME_3_var1
            {
                // Binds to the same height-from-top node as txtLTIME_var1, but it is also exposed
                // as output data and shown in the relative sensitivity analysis case. Of all the
                // cells, only this one sets ExposeAs and DisplayedCase, so these two options must
                // not be copied onto the others by accident.
                get { return this.GetValue(grdTime_GridData_ItemTemplate.txtVTIME_3_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtVTIME_3_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register(
                "txtVTIME_3_var1",
                typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.OutputData, DataPath = "@pratoutp.@y", DisplayedCase = CxsDisplayedCase.RelativeSensitivityAnalysisCase });

            /// <summary>
            /// Provides access to the txtVTIME_2_var1 property.
            /// </summary>
            public object txtVTIME_2_var1
            {
                // Reads pressure drop for row y through the parent's PDROPoutp node.
                get { return this.GetValue(grdTime_GridData_ItemTemplate.txtVTIME_2_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtVTIME_2_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register(
                "txtVTIME_2_var1",
                typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@PDROPoutp.@y" });

            /// <summary>
            /// Provides access to the txtVTIME_1_var1 property.
            /// </summary>
            public object txtVTIME_1_var1
            {
                // Reads the height per theoretical plate for row y through the parent's HETPoutp
                // node.
                get { return this.GetValue(grdTime_GridData_ItemTemplate.txtVTIME_1_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtVTIME_1_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register(
                "txtVTIME_1_var1",
                typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@HETPoutp.@y" });

            /// <summary>
            /// Provides access to the txtVTIME_0_var1 property.
            /// </summary>
            public object txtVTIME_0_var1
            {
                // Unlike the other cells, this path is absolute: it goes straight to FLOOD_FAC
                // under @main rather than through a parent property. The page therefore declares
                // no separate flooding-factor property, and there is no unit-label property for it
                // in this class. Row y still has to match a child id of FLOOD_FAC, since the grid
                // takes its rows from the height node.
                get { return this.GetValue(grdTime_GridData_ItemTemplate.txtVTIME_0_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtVTIME_0_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtVTIME_0_var1",
                typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC.@id.@y" });

            /// <summary>
            /// Provides access to the txtLTIME_var1 property.
            /// </summary>
            public object txtLTIME_var1
            {
                // Shows the height-from-top value itself for row y. The grid's rows are counted
                // from this same node, so each row's own index always resolves here.
                get { return this.GetValue(grdTime_GridData_ItemTemplate.txtLTIME_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtLTIME_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register(
                "txtLTIME_var1",
                typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@pratoutp.@y" });

            /// <summary>
            /// Provides access to the txtVTIME_4_var1 property.
            /// </summary>
            public object txtVTIME_4_var1
            {
                // Reads from HToutp, which the parent maps to AVGDP_HT, the pressure drop per
                // height, for row y.
                get { return this.GetValue(grdTime_GridData_ItemTemplate.txtVTIME_4_var1_Property); }
            }
            
            /// <summary>
            /// Identifies the txtVTIME_4_var1 dependency property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register(
                "txtVTIME_4_var1",
                typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@HToutp.@y" });
        }
        
        /// <summary>
        /// Provides access to the pratoutp property.
        /// </summary>
        public object pratoutp
        {
            // Parent node for the height-from-top vector. It does three jobs: the grid counts its
            // rows from this node's children, the height cells read values from it, and
            // lbtuLTIME_var1 takes its unit label from it. Changing this path changes all three at
            // once.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.pratoutp_Property); }
        }
        
        /// <summary>
        /// Identifies the pratoutp dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration pratoutp_Property = CxvPropertyDeclaration.Register(
            "pratoutp",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.HT_FROM_TOP.@id" });

        /// <summary>
        /// Provides access to the HETPoutp property.
        /// </summary>
        public object HETPoutp
        {
            // Parent node for the HETP vector. The HETP cells read from it and lbtuVTIME_1_var1
            // uses it as its label source.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.HETPoutp_Property); }
        }
        
        /// <summary>
        /// Identifies the HETPoutp dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HETPoutp_Property = CxvPropertyDeclaration.Register(
            "HETPoutp",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.HETP.@id" });

        /// <summary>
        /// Provides access to the PDROPoutp property.
        /// </summary>
        public object PDROPoutp
        {
            // Parent node for the pressure-drop vector. txtVTIME_2_var1 and lbtuVTIME_2_var1 both
            // go through it.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.PDROPoutp_Property); }
        }
        
        /// <summary>
        /// Identifies the PDROPoutp dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration PDROPoutp_Property = CxvPropertyDeclaration.Register(
            "PDROPoutp",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.PDROP.@id" });

        /// <summary>
        /// Provides access to the HToutp property.
        /// </summary>
        public object HToutp
        {
            // Maps to AVGDP_HT, the pressure drop per height. The property name does not spell
            // this out, so search by data path when tracing it.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.HToutp_Property); }
        }
        
        /// <summary>
        /// Identifies the HToutp dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HToutp_Property = CxvPropertyDeclaration.Register(
            "HToutp",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.AVGDP_HT.@id" });

        /// <summary>
        /// Provides access to the HOLDoutp property.
        /// </summary>
        public object HOLDoutp
        {
            // Parent node for the holdup vector, shared by the holdup cells and lbtuVTIME_0_var1.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.HOLDoutp_Property); }
        }
        
        /// <summary>
        /// Identifies the HOLDoutp dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration HOLDoutp_Property = CxvPropertyDeclaration.Register(
            "HOLDoutp",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.HOLDUP.@id" });

        /// <summary>
        /// Provides access to the LUoutp property.
        /// </summary>
        public object LUoutp
        {
            // Parent node for the liquid-up ratio vector, shared by the LU cells and
            // lbtuVTIME_4_var1.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.LUoutp_Property); }
        }
        
        /// <summary>
        /// Identifies the LUoutp dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration LUoutp_Property = CxvPropertyDeclaration.Register(
            "LUoutp",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.LU_PR.@id" });

        /// <summary>
        /// Provides access to the lbtuVTIME_4_var1 property.
        /// </summary>
        public object lbtuVTIME_4_var1
        {
            // Binds to the whole LUoutp node, not to one element, so the column header can show
            // that vector's unit label. The number in a label's name does not match the number in
            // its cell's name, so pair labels with cells by data path.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.lbtuVTIME_4_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuVTIME_4_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_4_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuVTIME_4_var1",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@LUoutp" });

        /// <summary>
        /// Provides access to the lbtuVTIME_0_var1 property.
        /// </summary>
        public object lbtuVTIME_0_var1
        {
            // Unit label source for the holdup column; it binds to the whole HOLDoutp node.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.lbtuVTIME_0_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuVTIME_0_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_0_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuVTIME_0_var1",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@HOLDoutp" });

        /// <summary>
        /// Provides access to the lbtuVTIME_2_var1 property.
        /// </summary>
        public object lbtuVTIME_2_var1
        {
            // Unit label source for the pressure-drop column; it binds to the whole PDROPoutp
            // node.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.lbtuVTIME_2_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuVTIME_2_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_2_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuVTIME_2_var1",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@PDROPoutp" });

        /// <summary>
        /// Provides access to the lbtuVTIME_1_var1 property.
        /// </summary>
        public object lbtuVTIME_1_var1
        {
            // Unit label source for the HETP column; it binds to the whole HETPoutp node.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.lbtuVTIME_1_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuVTIME_1_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_1_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuVTIME_1_var1",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@HETPoutp" });

        /// <summary>
        /// Provides access to the lbtuLTIME_var1 property.
        /// </summary>
        public object lbtuLTIME_var1
        {
            // Unit label source for the height-from-top column; it binds to the whole pratoutp
            // node.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.lbtuLTIME_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuLTIME_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuLTIME_var1",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@pratoutp" });

        /// <summary>
        /// Provides access to the lbtuVTIME_3_var1 property.
        /// </summary>
        public object lbtuVTIME_3_var1
        {
            // Unit label source bound to the whole HToutp node, which holds the pressure drop per
            // height.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.lbtuVTIME_3_var1_Property); }
        }
        
        /// <summary>
        /// Identifies the lbtuVTIME_3_var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_3_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuVTIME_3_var1",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVariableProperty { DataPath = "@HToutp" });

        /// <summary>
        /// Provides access to the grdTime_GridData property.
        /// </summary>
        public object grdTime_GridData
        {
            // One row is created per child of the height-from-top node. Because UseChildId is set,
            // each row's "y" is that child's id, not its position in the list. For example, if the
            // children have ids 1, 2 and 5, the rows carry y = 1, 2 and 5. Every "@X.@y" path in
            // the row template looks up that same id in its own vector, so all result vectors must
            // use the same ids as the height vector for a row's cells to line up. If the height
            // node has no children, the grid has no rows.
            get { return this.GetValue(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_Property); }
        }
        
        /// <summary>
        /// Identifies the grdTime_GridData dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTime_GridData_Property = CxvPropertyDeclaration.Register(
            "grdTime_GridData",
            typeof(MMRadfrac_PakRat_Profil_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(MMRadfrac_PakRat_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@pratoutp", UseChildId = true }
            });
    }
}
