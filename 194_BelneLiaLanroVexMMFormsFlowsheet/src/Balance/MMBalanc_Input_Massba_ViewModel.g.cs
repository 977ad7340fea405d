namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;

    public class MMBalanc_Input_Massba_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ogrmatBalance_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        public static readonly CxvPropertyDeclaration lblInStream_state_Property;
        public static readonly CxvPropertyDeclaration lblOutStream_state_Property;
        public static readonly CxvPropertyDeclaration grdBlocks_GridData_Property;
        public static readonly CxvPropertyDeclaration grdStreams_GridData_Property;
        public static readonly CxvPropertyDeclaration mnbBalanceNo_var2_Property;
        public static readonly CxvPropertyDeclaration mnbBalanceNo_var1_Property;
        public static readonly CxvPropertyDeclaration frastrqua_state_Property;
        public static readonly CxvPropertyDeclaration grdCompGroup_GridData_Property;
        public static readonly CxvPropertyDeclaration grdComp_GridData_Property;
        public static readonly CxvPropertyDeclaration grdSubstm_GridData_Property;

        public object ogrmatBalance_MultiMap
        {
            get { return this.GetValue(ogrmatBalance_MultiMap_Property); }
        }

        public object MMScrollArea1_GridData
        {
            get { return this.GetValue(MMScrollArea1_GridData_Property); }
        }

        public object lblInStream_state
        {
            get { return this.GetValue(lblInStream_state_Property); }
        }

        public object lblOutStream_state
        {
            get { return this.GetValue(lblOutStream_state_Property); }
        }

        public object grdBlocks_GridData
        {
            get { return this.GetValue(grdBlocks_GridData_Property); }
        }

        public object grdStreams_GridData
        {
            get { return this.GetValue(grdStreams_GridData_Property); }
        }

        public object mnbBalanceNo_var2
        {
            get { return this.GetValue(mnbBalanceNo_var2_Property); }
        }

        public object mnbBalanceNo_var1
        {
            get { return this.GetValue(mnbBalanceNo_var1_Property); }
        }

        public object frastrqua_state
        {
            get { return this.GetValue(frastrqua_state_Property); }
        }

        public object grdCompGroup_GridData
        {
            get { return this.GetValue(grdCompGroup_GridData_Property); }
        }

        public object grdComp_GridData
        {
            get { return this.GetValue(grdComp_GridData_Property); }
        }

        public object grdSubstm_GridData
        {
            get { return this.GetValue(grdSubstm_GridData_Property); }
        }

        public MMBalanc_Input_Massba_ViewModel()
        {
        }

        static MMBalanc_Input_Massba_ViewModel()
        {
            Type owner = typeof(MMBalanc_Input_Massba_ViewModel);

            CxvMultiMapProperty multiMap = new CxvMultiMapProperty();
            multiMap.Variables.Add(new CxvMultiMapVariable { Name = "_ogrmatBalance_opt_mblst", DataPath = "@main.Input.OPT_MBLST.@massno" });
            CxvMultiMapOption blocksOption = new CxvMultiMapOption
            {
                Display = "Blocks",
                DisplayResourceKey = "MMBalanc_Input_Massba_ViewModel__CxvMultiMapOption_Display_Blocks",
                Value = "ogrmatBalance_MultiMapOption_1"
            };
            blocksOption.Values.Add(new CxvMultiMapValue { Variable = "_ogrmatBalance_opt_mblst", Value = "BLOCK" });
            multiMap.Options.Add(blocksOption);
            CxvMultiMapOption streamsOption = new CxvMultiMapOption
            {
                Display = "Streams",
                DisplayResourceKey = "MMBalanc_Input_Massba_ViewModel__CxvMultiMapOption_Display_Streams",
                Value = "ogrmatBalance_MultiMapOption_2"
            };
            streamsOption.Values.Add(new CxvMultiMapValue { Variable = "_ogrmatBalance_opt_mblst", Value = "STREAM" });
            multiMap.Options.Add(streamsOption);
            multiMap.IsEnabledCondition = new CxvLogicalTest { Parameter = "massno", Operator = CxvLogicalOperator.NotEquals };
            ogrmatBalance_MultiMap_Property = CxvPropertyDeclaration.Register("ogrmatBalance_MultiMap", owner, multiMap);

            CxvVectorProperty outlets = CreateVectorProperty(typeof(MMScrollArea1_GridData_ItemTemplate), "_s_col", "@main.Input.OUTLETS.@massno");
            outlets.IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAOPT2.@massno" };
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", owner, outlets);

            CxvLabelProperty inStreamLabel = new CxvLabelProperty();
            inStreamLabel.IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAOPT2.@massno" };
            lblInStream_state_Property = CxvPropertyDeclaration.Register("lblInStream_state", owner, inStreamLabel);

            CxvLabelProperty outStreamLabel = new CxvLabelProperty();
            outStreamLabel.IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAOPT2.@massno" };
            lblOutStream_state_Property = CxvPropertyDeclaration.Register("lblOutStream_state", owner, outStreamLabel);

            CxvVectorProperty blocks = CreateVectorProperty(typeof(grdBlocks_GridData_ItemTemplate), "_b_col", "@main.Input.BLOCKS.@massno");
            blocks.IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAOPT1.@massno" };
            grdBlocks_GridData_Property = CxvPropertyDeclaration.Register("grdBlocks_GridData", owner, blocks);

            CxvVectorProperty inlets = CreateVectorProperty(typeof(grdStreams_GridData_ItemTemplate), "_s_col", "@main.Input.INLETS.@massno");
            inlets.IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAOPT2.@massno" };
            grdStreams_GridData_Property = CxvPropertyDeclaration.Register("grdStreams_GridData", owner, inlets);

            mnbBalanceNo_var2_Property = CxvPropertyDeclaration.Register("mnbBalanceNo_var2", owner, new CxvParameterProperty { Parameter = "massno" });

            mnbBalanceNo_var1_Property = CxvPropertyDeclaration.Register("mnbBalanceNo_var1", owner, new CxvAdvCollectionProperty
            {
                DataPath = "@main.Input.BLOCKS",
                SelectedItemBinding = "mnbBalanceNo_var2.Value",
                CreateNewPrompt = "Mass balance number:",
                CreateNewPromptResourceKey = "MMBalanc_Input_Massba_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Mass_balance_number_",
                CompletePaths = { "MBAL" }
            });

            CxvGroupBoxProperty groupBox = new CxvGroupBoxProperty();
            groupBox.IsEnabledCondition = new CxvLogicalTest { Parameter = "massno", Operator = CxvLogicalOperator.NotEquals };
            frastrqua_state_Property = CxvPropertyDeclaration.Register("frastrqua_state", owner, groupBox);

            grdCompGroup_GridData_Property = CxvPropertyDeclaration.Register("grdCompGroup_GridData", owner,
                CreateVectorProperty(typeof(grdCompGroup_GridData_ItemTemplate), "_su_col", "@main.Input.COMP_GROUP.@massno"));

            grdComp_GridData_Property = CxvPropertyDeclaration.Register("grdComp_GridData", owner,
                CreateVectorProperty(typeof(grdComp_GridData_ItemTemplate), "_c_col", "@main.Input.COMPS.@massno"));

            grdSubstm_GridData_Property = CxvPropertyDeclaration.Register("grdSubstm_GridData", owner,
                CreateVectorProperty(typeof(grdSubstm_GridData_ItemTemplate), "_su_col", "@main.Input.SUBSTREAM.@massno"));
        }

        private static CxvVectorProperty CreateVectorProperty(Type itemType, string indexName, string dataPath)
        {
            return new CxvVectorProperty
            {
                ItemType = itemType,
                IndexBasis = new CxvChildCountIndexBasis { Name = indexName, DataPath = dataPath, UseChildId = true }
            };
        }

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMComboBox1_outlet_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_outlet",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Int32,
                    DataPath = "@main.Input.OUTLETS.@massno.@_s_col",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAOPT2.@massno" }
                });

            public object MMComboBox1_outlet
            {
                get { return this.GetValue(MMComboBox1_outlet_Property); }
            }

            public MMScrollArea1_GridData_ItemTemplate()
            {
            }
        }

        public class grdBlocks_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboBlock_blocks_Property = CxvPropertyDeclaration.Register(
                "cboBlock_blocks",
                typeof(grdBlocks_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Int32,
                    DataPath = "@main.Input.BLOCKS.@massno.@_b_col",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAOPT1.@massno" }
                });

            public object cboBlock_blocks
            {
                get { return this.GetValue(cboBlock_blocks_Property); }
            }

            public grdBlocks_GridData_ItemTemplate()
            {
            }
        }

        public class grdStreams_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboInStream_inlets_Property = CxvPropertyDeclaration.Register(
                "cboInStream_inlets",
                typeof(grdStreams_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Int32,
                    DataPath = "@main.Input.INLETS.@massno.@_s_col",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MAOPT2.@massno" }
                });

            public object cboInStream_inlets
            {
                get { return this.GetValue(cboInStream_inlets_Property); }
            }

            public grdStreams_GridData_ItemTemplate()
            {
            }
        }

        public class grdCompGroup_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboCompGroup_compgroup_Property = CxvPropertyDeclaration.Register(
                "cboCompGroup_compgroup",
                typeof(grdCompGroup_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Int32, DataPath = "@main.Input.COMP_GROUP.@massno.@_su_col" });

            public object cboCompGroup_compgroup
            {
                get { return this.GetValue(cboCompGroup_compgroup_Property); }
            }

            public grdCompGroup_GridData_ItemTemplate()
            {
            }
        }

        public class grdComp_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboComponent_comps_Property = CxvPropertyDeclaration.Register(
                "cboComponent_comps",
                typeof(grdComp_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Int32, DataPath = "@main.Input.COMPS.@massno.@_c_col" });

            public object cboComponent_comps
            {
                get { return this.GetValue(cboComponent_comps_Property); }
            }

            public grdComp_GridData_ItemTemplate()
            {
            }
        }

        public class grdSubstm_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboSubstream_substream_Property = CxvPropertyDeclaration.Register(
                "cboSubstream_substream",
                typeof(grdSubstm_GridData_ItemTemplate),
                new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Int32, DataPath = "@main.Input.SUBSTREAM.@massno.@_su_col" });

            public object cboSubstream_substream
            {
                get { return this.GetValue(cboSubstream_substream_Property); }
            }

            public grdSubstm_GridData_ItemTemplate()
            {
            }
        }
    }
}
