// ------------------ Variable Accessing ------------------
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    #region ...变量访问...

    /// <summary>
    /// Static helpers for setting up sensitivity variables. VAVarTypeInit builds the list of
    /// variable types, each with a display name and an upper-case code. VAPromptInit and
    /// VAVaryPromptInit build the prompt fields. VAVarGetDescription reads a row's values through
    /// the view model and joins them into one line of text. VAGetVarIndex and VAVarFindUCaseIndex
    /// filter that type list by object kind and locate a code within it.
    /// </summary>
    internal class VarAccessing
    {
        /// <summary>
        /// 变量初始化
        /// </summary>
        /// <param name="oplist"></param>
        /// <returns></returns>
        public static List<VarType> VAVarTypeInit( Collection<string> oplist )
        {
            // 变量类型列表
            var varTypeList = new List<VarType>()
            {
                new VarType("Balance-Var",    "BALANCE-VAR"),
                new VarType("Bi-Cor-El",    "BI-COR-EL"),
                new VarType("Bi-Cor-Vec",    "BI-COR-VEC"),
                new VarType("Bi-Param",    "BI-PARAM"),
                new VarType("Block-Var",    "BLOCK-VAR"),
                new VarType("Block-Vec",    "BLOCK-VEC"),
                new VarType("Byprod-Var",    "BYPROD-VAR"),
                new VarType("Capital-Var",    "CAPITAL-VAR"),
                new VarType("Cblock-Var",    "CBLOCK-VAR"),
                new VarType("Chem-Var",    "CHEM-VAR"),
                new VarType("Compattr-Var",    "COMPATTR-VAR"),
                new VarType("Compattr-Vec",    "COMPATTR-VEC"),
                new VarType("Config-Var",    "CONFIG-VAR"),
                new VarType("Cont-Var",    "CONT-VAR"),
                new VarType("Costing-Utility-Var",    "UTILITY-VAR"),
                new VarType("Group-Param",    "GROUP-PARAM"),
                new VarType("Group-Bi-Param",    "GROUP-BI-PAR"),
                new VarType("Group-Bi-Cor-El",    "GR-BI-COR-EL"),
                new VarType("Heat-Duty",    "HEAT-DUTY"),
                new VarType("Heat-Temp",    "HEAT-TEMP"),
                new VarType("Heat-T-End",    "HEAT-TEND"),
                new VarType("Labor-Var",    "LABOR-VAR"),
                new VarType("Local-Param",    "LOCAL-PARAM"),
                new VarType("Mass-Flow",    "MASS-FLOW"),
                new VarType("Mass-Frac",    "MASS-FRAC"),
                new VarType("Meas-Var",    "MEAS-VAR"),
                new VarType("Mole-Flow",    "MOLE-FLOW"),
                new VarType("Mole-Frac",    "MOLE-FRAC"),
                new VarType("NC-Cor-El",    "NC-COR-EL"),
                new VarType("NC-Cor-Vec",    "NC-COR-VEC"),
                new VarType("NC-Param",    "NC-PARAM"),
                new VarType("Oper-Cost-Var",    "OPER-COST-VA"),
                new VarType("Parameter",    "PARAMETER"),
                new VarType("Presr-Var",    "PRESR-VAR"),
                new VarType("Product-Var",    "PRODUCT-VAR"),
                new VarType("Profit-Var",    "PROFIT-VAR"),
                new VarType("PSD-Var",    "SUBSATTR-VAR"),
                new VarType("PSD-Vec",    "SUBSATTR-VEC"),
                new VarType("Q-Vec",    "QVEC"),
                new VarType("Raw-Mat-Var",    "RAW-MAT-VAR"),
                new VarType("React-Var",    "REACT-VAR"),
                new VarType("Sensor-Var",    "SENSOR-VAR"),
                new VarType("Startup-Var",    "STARTUP-VAR"),
                new VarType("StdVol-Flow",    "STDVOL-FLOW"),
                new VarType("StdVol-Frac",    "STDVOL-FRAC"),
                new VarType("Stream-Cost",    "STREAM-COST"),
                new VarType("Stream-Prop",    "STREAM-PROP"),
                new VarType("Stream-Var",    "STREAM-VAR"),
                new VarType("Stream-Vec",    "STREAM-VEC"),
                new VarType("Substrm-Vec",    "SUBSTRM-VEC"),
                new VarType("T-Vec",    "TVEC"),
                new VarType("Unary-Cor-El",    "UNARY-COR-EL"),
                new VarType("Unary-Param",    "UNARY-PARAM"),
                new VarType("Unit-Var",    "UNIT-VAR"),
                new VarType("Utility-Var",    "UTILITY"),
                new VarType("Un-Cor-Vec",    "UN-COR-VEC"),
                new VarType("Waste-Var",    "WASTE-VAR"),
                new VarType("Work-Cap-Var",    "WORK-CAP-VAR"),
                new VarType("Work-Power",    "WORK-POWER")
            };

            // 根据输入条件筛选
            if ( oplist != null )
            {
                // Known types are copied first, in table order. Codes from oplist that are not in
                // the table follow, in oplist order. Because the table is walked first, oplist's
                // own order does not decide where known types appear.
                var newList = new List<VarType>();
                // Holds the codes matched in the first loop, so the second loop can tell which
                // oplist entries had no table row.
                var hasMatched = new List<string>();
                foreach ( var vt in varTypeList )
                {
                    // The comparison is exact and case-sensitive. For example, "block-var" does
                    // not match "BLOCK-VAR"; it falls to the second loop and becomes a new entry
                    // "Block-Var" whose code stays "block-var".
                    if ( oplist.Contains( vt.UCase ) )
                    {
                        hasMatched.Add( vt.UCase );
                        newList.Add( vt );
                    }
                }

                // A known code listed twice in oplist yields one entry, since the table row is
                // visited only once. An unknown code listed twice yields two entries, because
                // hasMatched is not updated here.
                foreach ( var col in oplist )
                {
                    if ( !hasMatched.Contains( col ) )
                    {
                        // The display name is derived from the code, so "FOO-BAR" becomes
                        // "Foo-Bar". Table rows are kept for known codes because some of their
                        // names cannot be derived this way: "QVEC" shows as "Q-Vec" and
                        // "SUBSATTR-VAR" shows as "PSD-Var".
                        newList.Add( new VarType( StrConvMixCase( col ), col ) );
                    }
                }
                // A non-null but empty oplist gives an empty list, not the full table.
                return newList;
            }

            // A null oplist gives the whole table. The list and its VarType objects are created on
            // every call, so a caller may change them without affecting later calls.
            return varTypeList;
        }

        /// <summary>
        /// 返回指定字符串的大小写形式
        /// </summary>
        /// <param name="inputValue"></param>
        /// <returns></returns>
        public static string StrConvMixCase( string inputValue )
        {
            // 数字型直接返回
            double dDbl;
            // Numeric text is returned untouched, using the current culture's number parsing. This
            // keeps "-5" intact; splitting it on '-' would give "", "5" and return "5".
            if ( double.TryParse( inputValue, out dDbl ) )
            {
                return inputValue;
            }

            // inputValue must not be null, since Split is called on it directly. For example,
            // "MOLE-FLOW" splits into "MOLE" and "FLOW" and is rebuilt as "Mole-Flow".
            var strs = inputValue.Split( '-' );
            var sb = new StringBuilder();
            foreach ( var val in strs )
            {
                // Pieces that are empty or only whitespace are dropped. So "A--B" gives "A-B", and
                // leading or trailing hyphens disappear. Trim is used only for this test; kept
                // pieces retain their spaces.
                if ( !string.IsNullOrEmpty( val.Trim() ) )
                {
                    // The hyphen is written only between kept pieces, never before the first one.
                    if ( sb.Length > 0 )
                    {
                        sb.Append( "-" );
                    }
                    // The first character is upper-cased and the rest lower-cased, using the
                    // current culture. Inner capitals are therefore lost: "STDVOL-FLOW" gives
                    // "Stdvol-Flow", not the table's "StdVol-Flow".
                    sb.Append( $"{val.Substring( 0, 1 ).ToUpper()}{val.Substring( 1 ).ToLower()}" );
                }
            }

            // An empty input is not numeric and splits into one empty piece that is skipped, so
            // the result is "".
            return sb.ToString();
        }

        /// <summary>
        /// 变量提示信息初始化
        /// </summary>
        /// <returns></returns>
        public static List<PromptType> VAPromptInit()
        {
            // Each entry pairs a resource label with an FVN_ field name read from the data path.
            // The list order is the order in which parts appear in VAVarGetDescription's output.
            // Physical Type is the only entry that is hidden when locked and converted to mixed
            // case.
            var prompts = new List<PromptType>()
            {
                new PromptType(){ Text=Resources.PromptType_Text_Block, Label=Resources.PromptType_Label_Block, Variable="FVN_BLOCK" },
                new PromptType(){ Text=Resources.PromptType_Text_Stream, Label=Resources.PromptType_Label_Stream, Variable="FVN_STREAM" },
                new PromptType(){ Text=Resources.PromptType_Text_Substream, Label=Resources.PromptType_Label_Substream, Variable="FVN_SUBS" },
                new PromptType(){ Text=Resources.PromptType_Text_Component, Label=Resources.PromptType_Label_Component, Variable="FVN_COMPONEN" },
                new PromptType(){ Text=Resources.PromptType_Text_Parameter_no, Label=Resources.PromptType_Label_Parameter_no, Variable="FVN_PARAMNO" },
                new PromptType(){ Text=Resources.PromptType_Text_Attribute, Label=Resources.PromptType_Label_Attribute, Variable="FVN_ATTRIB" },
                new PromptType(){ Text=Resources.PromptType_Text_Variable, Label=Resources.PromptType_Label_Variable, Variable="FVN_VARIABLE" },
                new PromptType(){ Text=Resources.PromptType_Text_Sentence, Label=Resources.PromptType_Label_Sentence, Variable="FVN_SENTENCE" },
                new PromptType(){ Text=Resources.PromptType_Text_ID1, Label=Resources.PromptType_Label_ID1, Variable="FVN_ID1" },
                new PromptType(){ Text=Resources.PromptType_Text_ID2, Label=Resources.PromptType_Label_ID2, Variable="FVN_ID2" },
                new PromptType(){ Text=Resources.PromptType_Text_ID3, Label=Resources.PromptType_Label_ID3, Variable="FVN_ID3" },
                new PromptType(){ Text=Resources.PromptType_Text_Element, Label=Resources.PromptType_Label_Element, Variable="FVN_ELEM" },
                new PromptType(){ Text=Resources.PromptType_Text_Initial_Prop_Set, Label=Resources.PromptType_Label_Initial_Prop_Set, Variable="FVN_PROPSET" },
                new PromptType(){ Text=Resources.PromptType_Text_Physical_Type, Label=Resources.PromptType_Label_Physical_Type, Variable="FVN_PHYS_QTY" , HideWhenLocked=true, ConvertToMixedCase=true },
                new PromptType(){ Text=Resources.PromptType_Text_Units, Label=Resources.PromptType_Label_Units, Variable="FVN_UOM" },
                new PromptType(){ Text=Resources.PromptType_Text_Initial_Value, Label=Resources.PromptType_Label_Initial_Value, Variable="FVN_INIT_VAL" },
            };
            // A new list is built on each call, so callers may edit the prompts freely.
            return prompts;
        }

        /// <summary>
        /// 变化变量信息初始化
        /// </summary>
        /// <returns></returns>
        public static List<PromptType> VAVaryPromptInit()
        {
            // The same fields under VARY-prefixed names, but without the initial property set
            // entry. Its Physical Type entry has an empty label and both flags false, so a
            // non-empty value is always shown, raw and unlabelled.
            var prompts = new List<PromptType>()
            {
                new PromptType(){ Text=Resources.PromptType_Text_Block, Label=Resources.PromptType_Label_Block, Variable="VARYBLOCK" },
                new PromptType(){ Text=Resources.PromptType_Text_Stream, Label=Resources.PromptType_Label_Stream, Variable="VARYSTREAM" },
                new PromptType(){ Text=Resources.PromptType_Text_Substream, Label=Resources.PromptType_Label_Substream, Variable="VARYSUBS" },
                new PromptType(){ Text=Resources.PromptType_Text_Component, Label=Resources.PromptType_Label_Component, Variable="VARYCOMPONEN" },
                new PromptType(){ Text=Resources.PromptType_Text_Parameter_no, Label=Resources.PromptType_Label_Parameter_no, Variable="VARYPARAMNO" },
                new PromptType(){ Text=Resources.PromptType_Text_Attribute, Label=Resources.PromptType_Label_Attribute, Variable="VARYATTRIB" },
                new PromptType(){ Text=Resources.PromptType_Text_Variable, Label=Resources.PromptType_Label_Variable, Variable="VARYVARIABLE" },
                new PromptType(){ Text=Resources.PromptType_Text_Sentence, Label=Resources.PromptType_Label_Sentence, Variable="VARYSENTENCE" },
                new PromptType(){ Text=Resources.PromptType_Text_ID1, Label=Resources.PromptType_Label_ID1, Variable="VARYID1" },
                new PromptType(){ Text=Resources.PromptType_Text_ID2, Label=Resources.PromptType_Label_ID2, Variable="VARYID2" },
                new PromptType(){ Text=Resources.PromptType_Text_ID3, Label=Resources.PromptType_Label_ID3, Variable="VARYID3" },
                new PromptType(){ Text=Resources.PromptType_Text_Element, Label=Resources.PromptType_Label_Element, Variable="VARYELEM" },
                new PromptType(){ Text=Resources.PromptType_Text_Physical_Type, Label="", Variable="VARYPHYS_QTY"},
                new PromptType(){ Text=Resources.PromptType_Text_Units, Label=Resources.PromptType_Label_Units, Variable="VARYUOM" },
                new PromptType(){ Text=Resources.PromptType_Text_Initial_Value, Label=Resources.PromptType_Label_Initial_Value, Variable="VARYINIT_VAL" },
            };
            // As with VAPromptInit, each call returns a fresh list.
            return prompts;
        }

        /// <summary>
        /// 变量说明
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="basePath"></param>
        /// <param name="row"></param>
        /// <param name="typeName"></param>
        /// <param name="prompts"></param>
        /// <param name="varTypes"></param>
        /// <returns></returns>
        public static string VAVarGetDescription( MMViewModel viewModel, string basePath, string row, string typeName, List<PromptType> prompts, List<VarType> varTypes )
        {
            // Reused for the type's display name and then for each prompt's value text.
            string varname;

            // 构造变量说明
            var sb = new StringBuilder();

            // 变量类型
            var value = GetPathValue( viewModel, basePath, typeName, row );
            // The type code is read from basePath.typeName.row. When that value is empty or null,
            // the description starts directly with the prompt parts.
            if ( !string.IsNullOrEmpty( value ) )
            {
                // Returns null for a code not in varTypes. Appending a null string adds nothing,
                // so an unknown type contributes no text rather than its raw code.
                varname = VAVarFindMCase( varTypes, value );
                sb.Append( varname );
            }

            // 其他提示字段
            foreach ( var prompt in prompts )
            {
                // Each prompt is read from basePath.<prompt.Variable>.row, in the order of the
                // prompts list.
                value = GetPathValue( viewModel, basePath, prompt.Variable, row );
                if ( !string.IsNullOrEmpty( value ) )
                {
                    // The can_enter attribute of the same path is read as an integer. If the
                    // conversion gives no value, GetValueOrDefault turns it into 0, which counts
                    // as locked below.
                    var lock_value = CxsConverter.ValueToInt32( viewModel.ExpandDataPathAndGet( $"{basePath}.{prompt.Variable}.{row}", "can_enter" ) ).GetValueOrDefault();

                    // A part is skipped only when the prompt hides when locked and can_enter is
                    // not 1. With VAPromptInit's list, a Physical Type value whose can_enter is 0
                    // is left out; every other non-empty field is shown.
                    if ( !prompt.HideWhenLocked || lock_value == 1 )
                    {

                        // 检查是否需要混合大小写转换
                        if ( prompt.ConvertToMixedCase )
                        {
                            // For example, a stored value "MOLE-FLOW" would be shown as
                            // "Mole-Flow"; numeric text passes through unchanged.
                            varname = StrConvMixCase( value );
                        }
                        else
                        {
                            varname = value;
                        }

                        // Each part is a space, then the label, then the value, with nothing
                        // between label and value. If the type was empty, the result therefore
                        // begins with a space.
                        sb.Append( $" {prompt.Label}{varname}" );
                    }
                }
            }

            // An empty string is returned when neither the type nor any prompt field has a value.
            return sb.ToString();
        }

        /// <summary>
        /// 按照basepath.typename.row获取变量值
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="basePath"></param>
        /// <param name="typeName"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        private static string GetPathValue( MMViewModel viewModel, string basePath, string typeName, string row )
        {
            // Reads the "value" attribute at the dotted path basePath.typeName.row and converts it
            // to a string for the empty checks in the caller.
            return CxsConverter.ValueToString( viewModel.ExpandDataPathAndGet( $"{basePath}.{typeName}.{row}", "value" ) );
        }

        /// <summary>
        /// 查找对应指定ucase的mcase
        /// </summary>
        /// <param name="varTypes"></param>
        /// <param name="ucase"></param>
        /// <returns></returns>
        private static string VAVarFindMCase( List<VarType> varTypes, string ucase )
        {
            // The first VarType whose code exactly matches, case-sensitively, supplies the display
            // name. ToList never returns null, so in practice only the count decides.
            var values = varTypes.Where( v => v.UCase == ucase ).Select( v => v.MCase ).ToList();
            if ( values != null && values.Count > 0 )
            {
                return values[0];
            }
            // No match returns null, which VAVarGetDescription appends as nothing.
            return null;
        }

        /// <summary>
        /// 根据类型筛选变量
        /// </summary>
        /// <param name="VarTypes"></param>
        /// <param name="oType"></param>
        /// <returns></returns>
        public static List<VarType> VAGetVarIndex( List<VarType> VarTypes, ObjType oType )
        {
            // An ObjType value not handled by the switch falls through and gets this empty list.
            var rVarIndex = new List<VarType>();
            // Each filtered case keeps the input order and returns only codes that are present in
            // VarTypes. MEAS-VAR and CONT-VAR are selected by both otBlock and otOther, and
            // SENSOR-VAR is returned only by otAll.
            switch ( oType )
            {
                case ObjType.otAll:
                    // otAll returns the same list instance that was passed in, not a copy, so
                    // changes to the result also change VarTypes.
                    rVarIndex = VarTypes;
                    break;
                case ObjType.otBlock:
                    foreach ( var varType in VarTypes )
                    {
                        if ( varType.UCase == "BLOCK-VAR" ||
                            varType.UCase == "BLOCK-VEC" ||
                            varType.UCase == "MEAS-VAR" ||
                            varType.UCase == "CONT-VAR" ||
                            varType.UCase == "CONFIG-VAR" )
                        {
                            rVarIndex.Add( varType );
                        }
                    }
                    break;
                case ObjType.otStream:
                    foreach ( var varType in VarTypes )
                    {
                        // The stream group also takes heat, work, Q and T vectors, stream cost,
                        // and the SUBSATTR codes that are displayed as "PSD-Var" and "PSD-Vec".
                        if ( varType.UCase == "STREAM-VAR" ||
                            varType.UCase == "MOLE-FLOW" ||
                            varType.UCase == "MOLE-FRAC" ||
                            varType.UCase == "MASS-FLOW" ||
                            varType.UCase == "MASS-FRAC" ||
                            varType.UCase == "STDVOL-FLOW" ||
                            varType.UCase == "STDVOL-FRAC" ||
                            varType.UCase == "STREAM-VEC" ||
                            varType.UCase == "STREAM-PROP" ||
                            varType.UCase == "SUBSTRM-VEC" ||
                            varType.UCase == "COMPATTR-VAR" ||
                            varType.UCase == "COMPATTR-VEC" ||
                            varType.UCase == "SUBSATTR-VAR" ||
                            varType.UCase == "SUBSATTR-VEC" ||
                            varType.UCase == "HEAT-DUTY" ||
                            varType.UCase == "WORK-POWER" ||
                            varType.UCase == "HEAT-TEMP" ||
                            varType.UCase == "HEAT-TEND" ||
                            varType.UCase == "QVEC" ||
                            varType.UCase == "TVEC" ||
                            varType.UCase == "STREAM-COST" )
                        {
                            rVarIndex.Add( varType );
                        }
                    }
                    break;
                case ObjType.otUtility:
                    foreach ( var varType in VarTypes )
                    {
                        // This group takes the code "UTILITY" (shown as "Utility-Var"). The code
                        // "UTILITY-VAR" (shown as "Costing-Utility-Var") belongs to otCosting
                        // instead.
                        if ( varType.UCase == "PARAMETER" ||
                            varType.UCase == "LOCAL-PARAM" ||
                            varType.UCase == "BALANCE-VAR" ||
                            varType.UCase == "PRESR-VAR" ||
                            varType.UCase == "UTILITY" )
                        {
                            rVarIndex.Add( varType );
                        }
                    }
                    break;
                case ObjType.otProperty:
                    foreach ( var varType in VarTypes )
                    {
                        // Unary, binary, NC and group property parameters, matched by their short
                        // codes such as "GROUP-BI-PAR" and "GR-BI-COR-EL".
                        if ( varType.UCase == "UNARY-PARAM" ||
                            varType.UCase == "UNARY-COR-EL" ||
                            varType.UCase == "UN-COR-VEC" ||
                            varType.UCase == "BI-PARAM" ||
                            varType.UCase == "BI-COR-EL" ||
                            varType.UCase == "BI-COR-VEC" ||
                            varType.UCase == "NC-PARAM" ||
                            varType.UCase == "NC-COR-EL" ||
                            varType.UCase == "NC-COR-VEC" ||
                            varType.UCase == "GROUP-PARAM" ||
                            varType.UCase == "GROUP-BI-PAR" ||
                            varType.UCase == "GR-BI-COR-EL" )
                        {
                            rVarIndex.Add( varType );
                        }
                    }
                    break;
                case ObjType.otReactions:
                    foreach ( var varType in VarTypes )
                    {
                        if ( varType.UCase == "CHEM-VAR" ||
                            varType.UCase == "REACT-VAR" )
                        {
                            rVarIndex.Add( varType );
                        }
                    }
                    break;
                case ObjType.otCosting:
                    foreach ( var varType in VarTypes )
                    {
                        // Codes must match exactly as stored, including the short forms
                        // "OPER-COST-VA" and "UTILITY-VAR".
                        if ( varType.UCase == "BYPROD-VAR" ||
                            varType.UCase == "CAPITAL-VAR" ||
                            varType.UCase == "CBLOCK-VAR" ||
                            varType.UCase == "LABOR-VAR" ||
                            varType.UCase == "OPER-COST-VA" ||
                            varType.UCase == "PRODUCT-VAR" ||
                            varType.UCase == "PROFIT-VAR" ||
                            varType.UCase == "RAW-MAT-VAR" ||
                            varType.UCase == "STARTUP-VAR" ||
                            varType.UCase == "UNIT-VAR" ||
                            varType.UCase == "UTILITY-VAR" ||
                            varType.UCase == "WASTE-VAR" ||
                            varType.UCase == "WORK-CAP-VAR" )
                        {
                            rVarIndex.Add( varType );
                        }
                    }
                    break;
                case ObjType.otOther:
                    foreach ( var varType in VarTypes )
                    {
                        // Only the two codes that otBlock also selects.
                        if ( varType.UCase == "MEAS-VAR" ||
                            varType.UCase == "CONT-VAR" )
                        {
                            rVarIndex.Add( varType );
                        }
                    }
                    break;
            }

            // For otAll this is the caller's list; for every other case it is a new list.
            return rVarIndex;
        }

        /// <summary>
        /// 按照UCase查找指定VarType对应的序号
        /// </summary>
        /// <param name="VarTypes"></param>
        /// <param name="UCase"></param>
        /// <returns></returns>
        public static int VAVarFindUCaseIndex( List<VarType> VarTypes, string UCase )
        {
            // -1 is returned when the code is absent or the list is empty.
            int rIndex = -1;

            int lIndex = 0;
            foreach ( var varType in VarTypes )
            {
                // The first exact, case-sensitive match wins. The index is relative to the list
                // passed in, which may be a filtered one. For example, in the otReactions result
                // built from the full table, CHEM-VAR is 0 and REACT-VAR is 1.
                if ( UCase == varType.UCase )
                {
                    rIndex = lIndex;
                    break;
                }
                lIndex++;
            }

            return rIndex;
        }
    }

    #endregion
}
