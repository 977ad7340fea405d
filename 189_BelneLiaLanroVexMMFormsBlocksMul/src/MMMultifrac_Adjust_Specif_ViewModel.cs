/*
 * Backs a tab page for adjusting a specification. It declares bound properties for the
 * specification type selector, the column, stage, stream and ratio selectors, the bound and step
 * entries, and two read-only properties tied to a "UOM" parameter. When the type selector's Value
 * changes, OnUOMChanged reads the chosen type code and takes a one-based index from a matching
 * Input element, sometimes from a per-column, per-stage or per-stream child. It then turns that
 * index into a zero-based position in the active unit set's Unit-Types list and resolves the "UOM"
 * parameter with the unit type name found there. MainNode and TopNode fetch their nodes through
 * the "HappNode" custom action on first use and cache them for later calls.
 */
using System;
using System.Runtime.CompilerServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Adjust_Specif_ViewModel : MMTabPageViewModel
    {
        #region Properties

        /// <summary>
        /// Column selector bound to VARY_COL; its visibility follows the GEVRYCOL node.
        /// OnUOMChanged reads the same VARY_COL value to pick per-column children.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath="@main.Input.VARY_COL.@id" ,IsVisibleCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.GEVRYCOL.@id" }  }) ;

        public object MMSpinBox2_var1
        {
            get
            {
                return GetValue(MMSpinBox2_var1_Property);
            }
        }

        /// <summary>
        /// Maps each of the 22 display options to one code written to cboType_4_var1 at VARTYPE.
        /// OnUOMChanged reads that path back, so every code listed here needs a matching case there
        /// or it falls to the default branch.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboType_4_MultiMap_Property = CxvPropertyDeclaration.Register("cboType_4_MultiMap", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvMultiMapProperty {Variables={ new CxvMultiMapVariable {Name="cboType_4_var1" ,DataPath="@main.Input.VARTYPE.@id" } },Options={new CxvMultiMapOption{Display="Liquid sidestream product flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_sidestream_product_flow_rate",Value="cboType_4_MultiMapOption_1"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="LPROD" } }   },new CxvMultiMapOption{Display="Vapor sidestream product flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_sidestream_product_flow_rate",Value="cboType_4_MultiMapOption_2"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="VPROD" } }   },new CxvMultiMapOption{Display="External heat duty",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_External_heat_duty",Value="cboType_4_MultiMapOption_3"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="DUTY" } }   },new CxvMultiMapOption{Display="Inlet heat stream duty",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Inlet_heat_stream_duty",Value="cboType_4_MultiMapOption_4"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="HEAT-STREAM" } }   },new CxvMultiMapOption{Display="Distillate vapor fraction",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction",Value="cboType_4_MultiMapOption_5"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="DV:D" } }   },new CxvMultiMapOption{Display="Reflux ratio",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_ratio",Value="cboType_4_MultiMapOption_6"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="RR" } }   },new CxvMultiMapOption{Display="Reflux flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_flow_rate",Value="cboType_4_MultiMapOption_7"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="L1" } }   },new CxvMultiMapOption{Display="Distillate flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Distillate_flow_rate",Value="cboType_4_MultiMapOption_8"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="D" } }   },new CxvMultiMapOption{Display="Bottoms flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Bottoms_flow_rate",Value="cboType_4_MultiMapOption_9"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="B" } }   },new CxvMultiMapOption{Display="Condenser duty",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Condenser_duty",Value="cboType_4_MultiMapOption_10"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="Q1" } }   },new CxvMultiMapOption{Display="Reboiler duty",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Reboiler_duty",Value="cboType_4_MultiMapOption_11"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="QN" } }   },new CxvMultiMapOption{Display="Free water reflux ratio",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Free_water_reflux_ratio",Value="cboType_4_MultiMapOption_12"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="RW" } }   },new CxvMultiMapOption{Display="Liquid flow specification",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_flow_specification",Value="cboType_4_MultiMapOption_13"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="L" } }   },new CxvMultiMapOption{Display="Vapor flow specification ",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_flow_specification",Value="cboType_4_MultiMapOption_14"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="V" } }   },new CxvMultiMapOption{Display="Flow ratio specification",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Flow_ratio_specification",Value="cboType_4_MultiMapOption_15"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="RATIO" } }   },new CxvMultiMapOption{Display="Connect stream flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow_rate",Value="cboType_4_MultiMapOption_16"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="IC-FLOW" } }   },new CxvMultiMapOption{Display="Connect stream temperature",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Connect_stream_temperature",Value="cboType_4_MultiMapOption_17"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="IC-TEMP" } }   },new CxvMultiMapOption{Display="Connect stream temperature change",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Connect_stream_temperature_change",Value="cboType_4_MultiMapOption_18"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="IC-DELT" } }   },new CxvMultiMapOption{Display="Connect stream duty",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Connect_stream_duty",Value="cboType_4_MultiMapOption_19"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="IC-DUTY" } }   },new CxvMultiMapOption{Display="Feed mole flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Feed_mole_flow_rate",Value="cboType_4_MultiMapOption_20"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="MOLE-FEED" } }   },new CxvMultiMapOption{Display="Feed mass flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Feed_mass_flow_rate",Value="cboType_4_MultiMapOption_21"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="MASS-FEED" } }   },new CxvMultiMapOption{Display="Feed stdvol flow rate",DisplayResourceKey=  "MMMultifrac_Adjust_Specif_ViewModel__CxvMultiMapOption_Display_Feed_stdvol_flow_rate",Value="cboType_4_MultiMapOption_22"   ,Values={ new CxvMultiMapValue {Variable="cboType_4_var1" ,Value="STDVOL-FEED" } }   }}  }) ;

        public object cboType_4_MultiMap
        {
            get
            {
                return GetValue(cboType_4_MultiMap_Property);
            }
        }

        /// <summary>
        /// Stream selector bound to VARY_STREAM. It is the only variable here declared with
        /// ExposeAs ScriptEnum, and its visibility follows the SHVRYSID node.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboStream_var1_Property = CxvPropertyDeclaration.Register("cboStream_var1", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.ScriptEnum,DataPath="@main.Input.VARY_STREAM.@id" ,IsVisibleCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.SHVRYSID.@id" }  }) ;

        public object cboStream_var1
        {
            get
            {
                return GetValue(cboStream_var1_Property);
            }
        }

        /// <summary>
        /// Stage selector bound to VARY_STAGE. OnUOMChanged also reads this path for the "L", "V",
        /// "LPROD" and "VPROD" codes.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnStage_var1_Property = CxvPropertyDeclaration.Register("spnStage_var1", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath="@main.Input.VARY_STAGE.@id" ,IsVisibleCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.SHVRYSTG.@id" }  }) ;

        public object spnStage_var1
        {
            get
            {
                return GetValue(spnStage_var1_Property);
            }
        }

        /// <summary>
        /// Ratio-number entry bound to VARY_RAT_NO, shown according to the SHVRYRATNO node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRatioNo_var1_Property = CxvPropertyDeclaration.Register("lbtuRatioNo_var1", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath="@main.Input.VARY_RAT_NO.@id" ,IsVisibleCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.SHVRYRATNO.@id" }  }) ;

        public object lbtuRatioNo_var1
        {
            get
            {
                return GetValue(lbtuRatioNo_var1_Property);
            }
        }

        /// <summary>
        /// Bound to VARY_IC_STRM, which the "IC-FLOW" branch of OnUOMChanged uses as a child key
        /// under BASIS_CSFLOW.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath="@main.Input.VARY_IC_STRM.@id" ,IsVisibleCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.SHVRYICSID.@id" }  }) ;

        public object MMSpinBox1_var1
        {
            get
            {
                return GetValue(MMSpinBox1_var1_Property);
            }
        }

        /// <summary>
        /// Registered with no visibility condition, so unlike the selectors above it carries only a
        /// data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuUB_var1_Property = CxvPropertyDeclaration.Register("lbtuUB_var1", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath="@main.Input.LB.@id"  }) ;

        public object lbtuUB_var1
        {
            get
            {
                return GetValue(lbtuUB_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuLB_var1_Property = CxvPropertyDeclaration.Register("lbtuLB_var1", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath="@main.Input.UB.@id"  }) ;

        public object lbtuLB_var1
        {
            get
            {
                return GetValue(lbtuLB_var1_Property);
            }
        }

        /// <summary>
        /// Step entry bound to STEP, with no visibility condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuStep2_var1_Property = CxvPropertyDeclaration.Register("lbtuStep2_var1", typeof( MMMultifrac_Adjust_Specif_ViewModel), new CxvVariableProperty {DataPath="@main.Input.STEP.@id"  }) ;

        public object lbtuStep2_var1
        {
            get
            {
                return GetValue(lbtuStep2_var1_Property);
            }
        }

        /// <summary>
        /// Read-only view of the "UOM" parameter, the parameter name that OnUOMChanged passes to
        /// ResolveUpdateParameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_0_UOM_Property = CxvPropertyDeclaration.Register("MMComboBox1_0_UOM", typeof(MMMultifrac_Adjust_Specif_ViewModel), new CxvParameterProperty { Parameter = "UOM", IsReadOnly = true });

        public object MMComboBox1_0_UOM
        {
            get
            {
                return GetValue(MMComboBox1_0_UOM_Property);
            }
        }

        /// <summary>
        /// A second read-only property over the same "UOM" parameter, so both combo boxes read the
        /// one value that OnUOMChanged resolves.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_1_UOM_Property = CxvPropertyDeclaration.Register("MMComboBox1_1_UOM", typeof(MMMultifrac_Adjust_Specif_ViewModel), new CxvParameterProperty { Parameter = "UOM", IsReadOnly = true });

        public object MMComboBox1_1_UOM
        {
            get
            {
                return GetValue(MMComboBox1_1_UOM_Property);
            }
        }
        #endregion

        /// <summary>
        /// Cache filled by MainNode on first successful lookup; while null, each access retries the
        /// action.
        /// </summary>
        private IHNode _mainNode;
        /// <summary>
        /// Cache for TopNode, filled the same way as _mainNode.
        /// </summary>
        private IHNode _topNode;

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only a change to the multimap's "Value" sub-property refreshes the unit. Any other
            // property or sub-property goes straight to the base handler.
            if(pd == cboType_4_MultiMap_Property&& subPropertyName == "Value" )
            {
                OnUOMChanged();
            }

            // Runs for every change, after any unit refresh, so the base handling still happens
            // when the type selector changed.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Chooses a unit-type index for the selected specification type and resolves "UOM" from
        /// it. An empty type code, an index of 0 or a missing unit set name makes it return without
        /// resolving anything.
        /// </summary>
        private void OnUOMChanged()
        {
            // Reads the code just written by the multimap, such as "Q1" or "IC-FLOW".
            var var = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VARTYPE.@id", "value"));
            if (string.IsNullOrEmpty(var))
            {
                return;
            }
            // Every non-default branch reads from this Input element, so MainNode must have been
            // found by the time a type is chosen.
            IHNode input = MainNode.Elements["Input"];
            IHNode i0;
            IHNode i1;
            // Stays null for codes that don't depend on a column.
            int? j = null;
            // Starts as 0, so a code without a case leads to the early return after the switch.
            object o = 0;
            switch (var)
            {
                // Takes the top-level BASIS_B index, then may switch to a per-column one. For
                // example, with VARY_COL 2 and a PROD_COL child whose value is "2", o becomes the
                // attribute of BASIS_B's child at position 1.
                case "B":
                    {
                        o = input.Elements["BASIS_B"].AttributeValue[2];
                        j = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_COL.@id", "value"));
                        // A missing or zero column keeps the top-level BASIS_B index.
                        if (!j.HasValue || j.Value == 0)
                        {
                            break;
                        }
                        // Lists the PROD_COL child ids so that each child's value can be compared
                        // with the column number.
                        var prodCol = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.PROD_COL", "child_ids"));
                        if (prodCol == null)
                        {
                            break;
                        }
                        // The loop does not stop at a match. A later match assigns the same
                        // element again, because the index depends only on j.
                        for (int k = 0; k < prodCol.Length; k++)
                        {
                            var key = prodCol[k];
                            if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROD_COL." + key, "value")) == j.ToString())
                            {
                                o = input.Elements["BASIS_B"].Elements[j - 1].AttributeValue[2];
                            }
                        }
                        break;
                    }
                // Same steps as "B", but on BASIS_D.
                case "D":
                    {
                        o = input.Elements["BASIS_D"].AttributeValue[2];
                        j = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_COL.@id", "value"));
                        if (!j.HasValue || j.Value == 0)
                        {
                            break;
                        }
                        var prodCol = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.PROD_COL", "child_ids"));
                        if (prodCol == null)
                        {
                            break;
                        }
                        for (int k = 0; k < prodCol.Length; k++)
                        {
                            var key = prodCol[k];
                            if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROD_COL." + key, "value")) == j.ToString())
                            {
                                o = input.Elements["BASIS_D"].Elements[j - 1].AttributeValue[2];
                            }
                        }
                        break;
                    }
                // Condenser and reboiler duties each read their own element's index directly, with
                // no column or stage lookup.
                case "Q1":
                    {
                        o = input.Elements["Q1"].AttributeValue[2];
                        break;
                    }
                case "QN":
                    {
                        o = input.Elements["QN"].AttributeValue[2];
                        break;
                    }
                // Both sidestream codes share PROD_FLOW. The top-level index is replaced only when
                // the column and stage are both set.
                case "LPROD":
                case "VPROD":
                    {
                        o = input.Elements["PROD_FLOW"].AttributeValue[2];
                        // A zero or missing column keeps the top-level PROD_FLOW index.
                        j = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_COL.@id", "value"));
                        if (!j.HasValue || j.Value == 0)
                        {
                            break;
                        }
                        var prodCol = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.PROD_COL", "child_ids"));
                        if (prodCol == null)
                        {
                            break;
                        }
                        for (int k = 0; k < prodCol.Length; k++)
                        {
                            var key = prodCol[k];
                            var stage = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_STAGE.@id", "value"));
                            // Requires a nonzero VARY_STAGE and a PROD_STAGE child whose value
                            // equals the column number as text. PROD_FLOW's child is then taken at
                            // position j - 1.
                            if (stage.HasValue && stage.Value != 0
                                && CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROD_STAGE." + key, "value")) == j.ToString())
                            {
                                o = input.Elements["PROD_FLOW"].Elements[j - 1].AttributeValue[2];
                            }
                        }
                        break;
                    }
                // The four feed and heat-stream codes use fixed one-based indices instead of
                // reading Input. For example, 11 becomes position 10 in Unit-Types.
                case "MOLE-FEED":
                    {
                        o = 11;
                        break;
                    }
                case "MASS-FEED":
                    {
                        o = 10;
                        break;
                    }
                case "STDVOL-FEED":
                    {
                        o = 12;
                        break;
                    }
                case "HEAT-STREAM":
                    {
                        o = 13;
                        break;
                    }
                // Narrows from BASIS_L_SPEC to a child keyed by the column text and then to a
                // grandchild keyed by the stage text. For column 1 and stage 5, it reads child "1"
                // and then its child "5".
                case "L":
                    {
                        o = input.Elements["BASIS_L_SPEC"].AttributeValue[2];
                        j = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_COL.@id", "value"));
                        // Both the column and the stage must be nonzero. Otherwise the top-level
                        // BASIS_L_SPEC index is kept.
                        var stage = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_STAGE.@id", "value"));
                        if (!j.HasValue || j.Value == 0 || !stage.HasValue || stage.Value == 0)
                        {
                            break;
                        }
                        // Children here are looked up by string key, not by position as in the "B"
                        // and "D" branches.
                        i0 = input.Elements["BASIS_L_SPEC"].Elements[j.ToString()];
                        if (i0 == null)
                        {
                            break;
                        }
                        // A missing stage child leaves o at the top-level value, just as a missing
                        // column child does.
                        i1 = i0.Elements[stage.ToString()];
                        if (i1 == null)
                        {
                            break;
                        }
                        o = i1.AttributeValue[2];
                        break;
                    }
                // Same two-level lookup as "L", on BASIS_V_SPEC.
                case "V":
                    {
                        o = input.Elements["BASIS_V_SPEC"].AttributeValue[2];
                        j = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_COL.@id", "value"));
                        var stage = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VARY_STAGE.@id", "value"));
                        if (!j.HasValue || j.Value == 0 || !stage.HasValue || stage.Value == 0)
                        {
                            break;
                        }
                        i0 = input.Elements["BASIS_V_SPEC"].Elements[j.ToString()];
                        if (i0 == null)
                        {
                            break;
                        }
                        i1 = i0.Elements[stage.ToString()];
                        if (i1 == null)
                        {
                            break;
                        }
                        o = i1.AttributeValue[2];
                        break;
                    }
                // Starts from BASIS_CSFLOW's own index and switches to the child keyed by the
                // connect stream name once one is chosen.
                case "IC-FLOW":
                    {
                        o = input.Elements["BASIS_CSFLOW"].AttributeValue[2];
                        // With no stream selected, the top-level BASIS_CSFLOW index is kept.
                        var stream = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VARY_IC_STRM.@id", "value"));
                        if (string.IsNullOrEmpty(stream))
                        {
                            break;
                        }
                        o = input.Elements["BASIS_CSFLOW"].Elements[stream].AttributeValue[2];
                        break;
                    }
                // Temperature, temperature change and duty of the connect stream each read their
                // own element's index without a per-stream lookup.
                case "IC-TEMP":
                    {
                        o = input.Elements["CS_TEMP"].AttributeValue[2];
                        break;
                    }
                case "IC-DELT":
                    {
                        o = input.Elements["DELT"].AttributeValue[2];
                        break;
                    }
                case "IC-DUTY":
                    {
                        o = input.Elements["DUTY"].AttributeValue[2];
                        break;
                    }
                // Covers codes with no case, including "RR", "DUTY", "DV:D", "L1", "RW" and
                // "RATIO". These leave the unit untouched.
                default:
                    {
                        o = 0;
                        break;
                    }
            }

            // The chosen attribute is expected to be a boxed integer index.
            var idx = o as int?;
            // An index of 0 means no unit applies, so "UOM" is left as it was.
            if (idx == 0)
            {
                return;
            }
            // Stored indices are one-based, and Unit-Types children are addressed from zero. For
            // example, a stored 3 selects the third child, at position 2.
            idx = idx - 1;

            // The block's own unit set takes priority over the global one.
            var p = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.Unit Set", "value"));
            if (string.IsNullOrEmpty(p))
            {
                // Falls back to the global INSET value when the block has no unit set of its own.
                p = CxsConverter.ValueToString(ExpandDataPathAndGet("Top.appModelV8.Setup.Global.Input.INSET", "value"));
            }
            // With neither unit set named, no unit type can be found, so the method stops.
            if (string.IsNullOrEmpty(p))
            {
                return;
            }
            // For a set named "MySet", the path is Setup\Units-Sets\MySet\Unit-Types under the top
            // node.
            var top = TopNode.FindNode("Setup\\Units-Sets\\" + p + "\\Unit-Types");
            string unitType = null;
            if (top != null)
            {
                // Picks the unit-type entry at the zero-based index computed above.
                top = top.Elements[idx];
                if (top != null)
                {
                    // Reads the node's value through the Type.Missing indexer. A value that is not
                    // a string leaves unitType null.
                    unitType = top[Type.Missing] as string;
                }
            }
            // Runs whenever a unit set name was found, even if the node lookups left unitType
            // null.
            ResolveUpdateParameter("UOM", unitType);
        }

        public IHNode MainNode
        {
            get
            {
                if (_mainNode == null)
                {
                    // The third argument passes false to the action, and the expanded "@main" path
                    // is its only parameter.
                    CxvActionResult result = InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, new object[]{ExpandDataPath("@main")});
                    // On failure, _mainNode stays null, so the next access tries the action again.
                    if(result.Succeeded)
                    {
                        _mainNode = result.Result as IHNode;
                    }
                }

                return _mainNode;
            }
        }
        /// <summary>
        /// Same lazy lookup as MainNode, for the "Top.appModelV8" path. OnUOMChanged uses it to
        /// search for the unit-set tree.
        /// </summary>
        public IHNode TopNode
        {
            get
            {
                if (_topNode == null)
                {
                    // Uses the same "HappNode" action as MainNode, with only the path changed.
                    CxvActionResult result = InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, new object[] {ExpandDataPath("Top.appModelV8")});
                    if(result.Succeeded)
                    {
                        _topNode = result.Result as IHNode;
                    }
                }

                return _topNode;
            }
        }
    }
}
