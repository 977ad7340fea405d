namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_INVALID_HENRY_COMPONENT_LIST} is an invalid component list in the Henry Components for {HENRYCOMP_HIGH}..
        /// </summary>
        public static string FILEPNUM_940_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_NOHENRY_DATAMIX} has no Henry components on high-level..
        /// </summary>
        public static string FILEPNUM_940_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_NOHENRY_NOMIX} has no Henry components..
        /// </summary>
        public static string FILEPNUM_940_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_INVALID_LIST} is an invalid component list used in {COMPONENT_LIST_1}..
        /// </summary>
        public static string FILEPNUM_940_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_INVALID_HENRY_COMPONENT_LIST} is an invalid component list in the Henry Components for {HENRYCOMP_LOW}..
        /// </summary>
        public static string FILEPNUM_940_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {OIL_TYPES} should be C3=/C2= and C4=/C3=, but it is currently C3=/C2= and C4=/C4=..
        /// </summary>
        public static string FILEPNUM_940_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_INVALID_LIST} is an invalid component list used in {COMPONENT_LIST_2}..
        /// </summary>
        public static string FILEPNUM_940_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_NOMISC_FLOWSHEET} has no Misc components..
        /// </summary>
        public static string FILEPNUM_940_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_INVALID_HENRY_COMPONENT_LIST} is an invalid component list in the Henry Components for {HENRYCOMP_MIX}..
        /// </summary>
        public static string FILEPNUM_940_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_NOHENRY_FLOWSHEET} has no Henry components on high- or low-level..
        /// </summary>
        public static string FILEPNUM_940_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_940_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must select a MODEL_ID..
        /// </summary>
        public static string FILEPNUM_941 {
            get {
                return ResourceManager.GetString("FILEPNUM_941", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {BLOCK_DELETE_INSTANCE} is a {BLOCK_TYPE} block that will be deleted..
        /// </summary>
        public static string FILEPNUM_941_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} must have {NUM_VECTORS_1} Independent_Variable_List(s) (as specified on the Specifications sheet for Sheet Id = {RPT_IDEXCEL}), but the selected VARIABLE_LIST is {NUM_VECTORS_2}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has DEPENDENT_VARIABLE combination with invalid {DV_VARNAME_1} and/or {WHERE_ITEM_1}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has DEPENDENT_VARIABLE combination with invalid {DV_VARNAME_2} and/or {WHERE_ITEM_2}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has DEPENDENT_VARIABLE combination with invalid {DV_VARNAME_3} and/or {WHERE_ITEM_3}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has DEPENDENT_VARIABLE combination with invalid {DV_VARNAME_4} and/or {WHERE_ITEM_4}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has DEPENDENT_VARIABLE combination with invalid {DV_VARNAME_5} and/or {WHERE_ITEM_5}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has CATEGORY_TYPE = {CATEGORY_TYPE}, but no SPECIAL is selected..
        /// </summary>
        public static string FILEPNUM_941_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has at least one VECTOR with SPECIAL = {VECTOR_SPECIAL_NONE}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has invalid VARIABLE selection {VARIABLE_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has invalid ELEMENT selection {ELEMENT_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME_1} has an invalid component list selection {COMPLIST_NAME_1}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid {CATID_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid {ID1_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid {ID2_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid {OPSET_NAME}.
        /// </summary>
        public static string FILEPNUM_941_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid {START_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid {END_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid VARNAME selection {VARNAME_VALUE}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid ELEMENT selection {ELEMENT_VALUE}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with DEFAULT not expected, relevent data in error message should include row with value of {VECTOR_DEFAULT_VALUE} found at cell location {VECTOR_DEFAULT_VARNAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid {BASIS_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid {PHASE_NAME}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with {DENSVOL_NAME} selected with a subtype of {SUBTYPE_THAT_IS_DEPRICATED_COMBO} which contains the DEPRICATION_GUID_SUIOIL, but for olefin unit OKL solver started the DEPRICATION_GUID_LPG oil was being sent. We are setting this value from DEPRICATION_GUID_SUIOIL to DEPRICATION_GUID_LPG to ensure which ever oil is being sent there is a value set..
        /// </summary>
        public static string FILEPNUM_941_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only 1 tbd for symbol {SYMBOL_TYPE} is supported in the calculator. There is TBD_COUNT blocks with symbol {SYMBOL_TYPE} in a VARNAME {VECTOR_VARNAME} with ELEMENT {VECTOR_ELEMENT} and IDS {VECTOR_SECONDARY_ID}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The flowsheet database is not loaded (error occurred while loading)..
        /// </summary>
        public static string FILEPNUM_941_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid STREAM {STREAM_NAME_2}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} contains a START:END step that does not perscribe the stated START to END values ( {WYCH} ), must contain {COMBO_TOTAL_MILLI_STEPS_FULL} Independent variable steps. However has {COMBO_TOTAL_MILLI_STEPS} ..
        /// </summary>
        public static string FILEPNUM_941_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} IS_INDPVAR {IP_NAME}, has INDP_VAR name {IP_NAME} hase a conflicting standard vector with Dependent variable {DP_NAME} with Variable Name {CIRCULAR_VAR_NAME} and Element Name {CIRCULAR_ELEMENT_NAME} this is against the standard.
        /// </summary>
        public static string FILEPNUM_941_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} Dependent Variable {DP_INDEX_1} {DP_NAME_1} is mandatory but is not available..
        /// </summary>
        public static string FILEPNUM_941_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} Dependent Variable {DP_INDEX_2} {DP_NAME_2} is mandatory but is not available..
        /// </summary>
        public static string FILEPNUM_941_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} Dependent Variable {DP_INDEX_3} {DP_NAME_3} is mandatory but is not available..
        /// </summary>
        public static string FILEPNUM_941_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} Dependent Variable {DP_INDEX_4} {DP_NAME_4} is mandatory but is not available..
        /// </summary>
        public static string FILEPNUM_941_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME_2} has an invalid component list selection {COMPLIST_NAME_2}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} Dependent Variable {DP_INDEX_5} {DP_NAME_5} is mandatory but is not available..
        /// </summary>
        public static string FILEPNUM_941_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {OLE_COMPONENT_WITH_NO_OIL_PROPERTIES_COUNT} OLE components in the {COMPONENT_LIST_NAME} component list have no TBP/Assay cuts defined, and will not be assigned oil properties..
        /// </summary>
        public static string FILEPNUM_941_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have requested feed streams prop from multi input calculator and all streams do not match, Low level stream {STREAM_LOWLEV} has {LOWLEVEL_TBP_COUNT} TBP blocks in {OIL_TYPE_LIST_NAME}.
        /// </summary>
        public static string FILEPNUM_941_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have requested feed streams prop from multi input calculator and all streams do not match, High level stream {ASSAY_STREAM} has {HIGHLEVEL_TBP_COUNT} TBP blocks in {OIL_TYPE_LIST_NAME}.
        /// </summary>
        public static string FILEPNUM_941_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME} is connected to the following blocks {DOWNSTREAM_BLOCKS}. Limited support only on CALC-type fortran blocks. Additional blocks may mean that the solver will NOT work..
        /// </summary>
        public static string FILEPNUM_941_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME} is connected to the following blocks {DOWNSTREAM_BLOCKS}. Upstream blocks means that the solver will NOT work..
        /// </summary>
        public static string FILEPNUM_941_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot have completed CALCULATION-UID {CALC_UID}. It is connected to the IND_UID VAR {IND_UID}, by the following connections {CONNECTION_LIST}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_INVALID_HENRY_COMPONENT_LIST} is an invalid component list in the Henry Components for {HENRYCOMP_HI-LO}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_NOHENRY_DATAMIX} has no Henry components on high-level..
        /// </summary>
        public static string FILEPNUM_941_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_NOHENRY_NOMIX} has no Henry components..
        /// </summary>
        public static string FILEPNUM_941_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has {NUM_VECTORS_DV_1} Independent_Variable_List(s), but the selected VARIABLE_LIST is {NUM_VECTORS_DV_2} (the prepopulated value is the maximum size of the Independent Variable list, which When the Independent Variable list is smaller CAN CAN BE SAFELY OVERWRITEN TO THE CORRECT SIZE)..
        /// </summary>
        public static string FILEPNUM_941_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_INVALID_HENRY_COMPONENT_LIST} is an invalid component list in the Henry Components for {HENRYCOMP_LOW}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {OIL_TYPES} should be C3=/C2= and C4=/C3=, but it is currently C3=/C2= and C4=/C4=..
        /// </summary>
        public static string FILEPNUM_941_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {OIL_TYPES} should be C3=/C2= and C4=/C3=, but it is currently C3=/C2C3 and C4C4/C3=..
        /// </summary>
        public static string FILEPNUM_941_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {OIL_TYPES} should be C3=/C2= and C4=/C3=, but it is currently C3=/C2= and C4=n-C4..
        /// </summary>
        public static string FILEPNUM_941_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME} is closed in the case setup, the run will be ignored..
        /// </summary>
        public static string FILEPNUM_941_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME} is closed in the case setup, the run will be ignored..
        /// </summary>
        public static string FILEPNUM_941_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Dry Point Flowsheets cannot be built as the gasipm component list does not have c3h8 in it.
        /// </summary>
        public static string FILEPNUM_941_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {BLOCK_ALTERED_INSTANCE} will have the following changes: {BLOCK_ALTERED_DETAILS}.
        /// </summary>
        public static string FILEPNUM_941_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME} is a stream that is being deleted, but it is defined with {TBP_BLOCK_NAME} on high-level. Only feed streams are supported for high-level attachments..
        /// </summary>
        public static string FILEPNUM_941_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block {BLOCK_NAME} is connected to more than one stream and this is not supported..
        /// </summary>
        public static string FILEPNUM_941_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block {BLOCK_NAME} is connected to NO streams and this is not anticipated..
        /// </summary>
        public static string FILEPNUM_941_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME} is a stream that is being deleted, but it is defined with {BLOCK_TYPE_LIST} on low-level. Only products are supported for low-level attachments..
        /// </summary>
        public static string FILEPNUM_941_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME} is a stream that is attached to a recycle block and can NOT be deleted..
        /// </summary>
        public static string FILEPNUM_941_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material flow stream {STREAM_NAME} does NOT have TRUE as enforced, yet is a required modifiable variable in Calculation UID {CALC_UID} row {INDEX}, error at VECTOR[{INDEX}].START (-1).
        /// </summary>
        public static string FILEPNUM_941_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy flow stream {STREAM_NAME} does NOT have TRUE as ACTIVE ?, yet is a required modifiable variable in Calculation UID {CALC_UID} row {INDEX}, error at VECTOR[{INDEX}].START (-1).
        /// </summary>
        public static string FILEPNUM_941_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signal stream {STREAM_NAME} does NOT have TRUE as SHOW ?, yet is a required modifiable variable in Calculation UID {CALC_UID} row {INDEX}, error at VECTOR[{INDEX}].START (-1).
        /// </summary>
        public static string FILEPNUM_941_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME_1} has an invalid component list selection {COMPLIST_NAME_1}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME_2} has an invalid component list selection {COMPLIST_NAME_2}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has DEPENDENT_VARIABLE combination with invalid {DV_VARNAME_1} and/or {WHERE_ITEM_1}..
        /// </summary>
        public static string FILEPNUM_941_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_941_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_V_ID} has VECTOR with invalid VARNAME {VISC_NAME}, for DENSVOL of {DENSADD_SELECTION} the only valid choice is {DENSVOL_CORRECT}..
        /// </summary>
        public static string FILEPNUM_942 {
            get {
                return ResourceManager.GetString("FILEPNUM_942", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Too many connections into HIGH level Main flowsheet (Max 16, you have {CONN_COUNT_OVER})..
        /// </summary>
        public static string FILEPNUM_942_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {STREAM_NAME} is a stream that has TBP and is on the high level. Only feed streams are supported for high-level attachments. We have not included the stream in the above calculators..
        /// </summary>
        public static string FILEPNUM_942_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_942_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_942_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_942_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_942_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Too many connections into Main flowsheet (Max 15, you have {CONN_COUNT_OVER})..
        /// </summary>
        public static string FILEPNUM_942_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} when used with IVTYPE of {IVTYPE_VALUE}, suggested value {DVTYPE_CORRECTED} on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {DEPVAROKLHOLDER1} needs to be set to a common value across all calculators. Calc: {DEPVAROKLHOLDER2} has the value {DEPVAROKLHOLDER3} while all other OKL calculators are set to {DEPVAROKLHOLDER4}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid value for {TIND_NAME}, it must be between {TYPEIND_MIN} and {TYPEIND_MAX}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {NUM_IND_VECTOR_1} Independent_Variable_List(s) found in {VARNAME_GLOBAL_IND}, but {NUM_IND_VECTOR_2} Independent_Variable_List are expected..
        /// </summary>
        public static string FILEPNUM_942_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {NUM_DV_VECTOR_1} Dependent_Variable_List(s) in {VARNAME_GLOBAL_DEP}, but {NUM_DV_VECTOR_2} are expected, {CALCULATOR_ID} should have {DEPVAROKLCOMPLETE_UNIT_1} of {NUM_DV_VECTOR_3}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid value for {TDEP_NAME}, it must be between {DEPVAROKLCOMPLETE_TYPE} and {IND_NEW_COUNT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {CALC_UID} Dependent_variable_ {NEW_VEC_ROW} is defined with a TYPE of 0, please check that this calculation id has had its Dependent Variables column count increased to the correct number of dependent variables..
        /// </summary>
        public static string FILEPNUM_942_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {NUM_IND_VECTOR_1} Dependent_Variable_List(s) found, but {NUM_IND_VECTOR_2} Dependent_Variable_List are expected..
        /// </summary>
        public static string FILEPNUM_942_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is an invalid set for your indp. var. type, {VARNAME} should match {LEADIND}, a single value of 0 is accepted also..
        /// </summary>
        public static string FILEPNUM_942_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can NOT detect default data on Blend stream {STREAM_NAME} because it is disabled. All other connections to this stream may be deleted..
        /// </summary>
        public static string FILEPNUM_942_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is a DEPVAR.UID error in row {VECTOR_INDEX}, the DEPVAR at least one combination of variables in row {INDEX_1}, {COMMA} {INDEX_2} that do not make a valid combination ofVARIABLE and ELEMENT..
        /// </summary>
        public static string FILEPNUM_942_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The TYPEIND matches for row {IND_INDEX} clashes with {STREAM_NAME_1} not existing. Please correct IND.TYPE / IND.UID or update the FLOWSHEET..
        /// </summary>
        public static string FILEPNUM_942_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The TYPEIND matches for row {IND_INDEX} clashes with low level block {BLOCK_NAME_2} being of the wrong type, needs to be {BLOCK_NAME_2}. Please correct IND.TYPE / IND.UID or update the FLOWSHEET..
        /// </summary>
        public static string FILEPNUM_942_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is an invalid IND.UID {UID} name defined at TYPEIND row {IND_INDEX}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can NOT detect default data on Blend stream {HOLD} because it is undefined. All other connections to this stream may be deleted..
        /// </summary>
        public static string FILEPNUM_942_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block type {BLOCK_TYPE_PASS1} can not be passed into the Low level. It is also possible you have called a generic feed or a generic cut as a PPFLOW or ASSAY instance. We are NOT finished supporting block type {BLOCK_TYPE_PASS2} on post processing calculations, please fix this issue before running..
        /// </summary>
        public static string FILEPNUM_942_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because Count of ADA changes don&apos;t match {ROW1}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {ADA_NAME_1} ADA variables couldn&apos;t be found in cell..
        /// </summary>
        public static string FILEPNUM_942_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because block has been entered incorrectly..
        /// </summary>
        public static string FILEPNUM_942_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {BLOCK_NAME_1} required for internal calc but no definition exists in excel..
        /// </summary>
        public static string FILEPNUM_942_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can NOT detect value on Blend stream {STATE_NAME} because it is disabled. All other connections to this stream may be deleted..
        /// </summary>
        public static string FILEPNUM_942_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {ID1K_NAME_1}, Id.1 invalid..
        /// </summary>
        public static string FILEPNUM_942_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {VARNAME_NAME_1}, varname invalid..
        /// </summary>
        public static string FILEPNUM_942_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {ELEMENT_NAME_1}, element invalid..
        /// </summary>
        public static string FILEPNUM_942_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {STEP_VAR_NAME_1}, the handling for that variable has changed, please update starts and ends before running..
        /// </summary>
        public static string FILEPNUM_942_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {ID1K_NAME_1}, {ID2K_NAME_1}, {OPSET_NAME_1} invalid OPSET setup for combination of {ID1K_NAME_2}, {ID2K_NAME_2}, and {OPSET_NAME_2}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can NOT detect component composition {COMPO} because {STREAM_NAME} is disabled. All other connections to this stream may be deleted..
        /// </summary>
        public static string FILEPNUM_942_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can NOT detect component composition {DETECT_COMPOSITION_COMP} because {COMP} has been deleted from Flowsheet database..
        /// </summary>
        public static string FILEPNUM_942_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can NOT detect component composition {DETECT_MAX_COMPOSITION_COMP} because there are NO OLEFIN components in the list it shares with PARAFF. All other connections to this stream may be deleted..
        /// </summary>
        public static string FILEPNUM_942_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can NOT detect component composition {TSUM_OLE_COMP_CHECK_STATE} because {STREAM_NAME} is disabled. All other connections to this stream may be deleted..
        /// </summary>
        public static string FILEPNUM_942_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not find adequate logic for block type {BLOCK_TYPE_NAME_0}. It is possible there is no high level 'calc on the low level (MC)' block or HIGH_LEVEL block that fits this type..
        /// </summary>
        public static string FILEPNUM_942_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {DENSMOL_NAME} is not a recognised DENSVOL input. Cannot determind a suitable replacement from the List {PERFIX_IVTYPE}. Therfore the subsequent header on vector {VARNAME} row {INDEX} is not returned..
        /// </summary>
        public static string FILEPNUM_942_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {STATE_NAME_1} rough check in fortran is not satisfied. Please check the following cell for {HEADER_TYPE_1} {CLASS}: {HEADER_NAME_1} {NAME}; {HEADER_TYPE_2} {UOM}: {HEADER_NAME_2} {ERROR}; {HEADER_TYPE_3} {TYPE}: {HEADER_NAME_3} {ISFEED}; {HEADER_TYPE_4} {IND_VAR_VALUE_1}: {HEADER_NAME_4} {IND_VAR_VALUE_2}; in INCOMPATIBLE column {HEADER_DICTIONARY} (does not match Value constraints)..
        /// </summary>
        public static string FILEPNUM_942_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {TYPE_CHECK_NAME} is TRUE but the error string message did not populate, possibly StepVar = {TYPE_CHECK_STEP_VAR} and Leadvariable = {TYPE_CHECK_VAR_NAME} wasnt found in fortran connection loop looping on the following variable and element (CITYCODE_uint (idlist[i]) { subject to availability on column}) = {TYPE_CHECK_ELEMENT_NAME}.
        /// </summary>
        public static string FILEPNUM_942_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid DVTYPE {DVTYPE_VALUE} (TYPEDEP misspll) when used with IVTYPE of {IVTYPE_VALUE} (TYPEIND misspell) on {VARNAME}, row {INDEX}, element {ELEMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Possible flowsheet error, check for mixed C3 C4 Components, C3 at Fractionation and C3 setting at $FEED.
        /// </summary>
        public static string FILEPNUM_942_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {BLOCK_NAME_CHECK} not detected: unable to determine {BLOCK_NAME_REPLACE1} temperature, {BLOCK_NAME_KINETIC} will use a straightpass assumption..
        /// </summary>
        public static string FILEPNUM_942_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {TIND_ID} where type is {TIND_TYPE} doesn&apos;t match with the name of the stream there...
        /// </summary>
        public static string FILEPNUM_942_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because {TIND_ID_NAME} where type is {TIND_TYPE_VALUE} doesn&apos;t match with the name of the block with that id in the current solution. ({FULLBLOCKNAME}) should be ({BLOCKNAME}) (possible high level block type missing)..
        /// </summary>
        public static string FILEPNUM_942_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because Cat_uid &apos;{CAT_UID_CHECK}&apos; is not recognised as a valid stream/block type in the CAT_UID dictionary. Header will be skipped in the clsRow class..
        /// </summary>
        public static string FILEPNUM_942_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because TIND_NAME doesn&apos;t match with these possible entries in the dictionary...
        /// </summary>
        public static string FILEPNUM_942_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggered because STREAM_NAME {CAT_SPEC_NAME} doesnt match a stream in the case setup..
        /// </summary>
        public static string FILEPNUM_942_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can NOT detect default data on Blend stream {STREAM_NAME} because it is undefined. All other connections to this stream may be deleted..
        /// </summary>
        public static string FILEPNUM_942_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} not detected: data does not follow the mandated sequence, please ensure that column 1 has &apos;yes&apos; for the {IND_VAR_NAME_1} and {IND_VAR_NAME_2} leading variables..
        /// </summary>
        public static string FILEPNUM_942_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {FUELNG_INFO} detected in the {BLOCK_TYPE_1} block but not detected in the {BLOCK_TYPE_2} block. This solution is NOT supported. Please contact support..
        /// </summary>
        public static string FILEPNUM_942_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {DEPLEAD_NAME} is the DEP.VAR.TYPE{DEPTYPE_VALUE} error message for CITYCODE_uint == {DEPTYPE_IDLIST}, defaulted POSITIVE recycle error thrown; POSITIVE recycle value = PlaceHolder : Triggered because small NEGATIVE number is found within Convergence Tolerance on Recycle block reverting to POSITIVE value = +0.000100 Nearly 0 value = -0.000100.
        /// </summary>
        public static string FILEPNUM_942_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {SHARED_COMPONENT} is not a OLE_VALID member meaning that when we got to the OHMW_LIN_Calc_m1 fortran calculator it couldn&apos;t find a definition for the component, this component will be neglected in the OHMW_LIN_Calc_m1.xlsx calculator for the current case..
        /// </summary>
        public static string FILEPNUM_942_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {OLE_COMPONENT} is not a valid choice as an OLEFIN on PREFRAC.$INTERANAL handling (COMPONENTID) so it will not be carried through to EO2NTERIN or VOLSHARE calcualtors, Please check that {OLE_COMMENT}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_LIST_OUTSIDE} : {INTERANAL_LIST} is not a valid choice as an exclusive member of INTERNAL handling (COMPONENTID) so it will not be carried through to EO2NTERIN or VOLSHARE calcualtors, Please check that it matches at least one member in the {COMPONENT_LIST_ASSOC}, and not solely the {COMPONENT_LIST_ASSOC_MEMBERS} members. This is a restriction on the PREFRAC and INTERNAL component split, so that the ASPEN VOLSHARE has some values to work on (or to avoid zero&apos;s and divid by zero errors)..
        /// </summary>
        public static string FILEPNUM_942_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {COMPONENT_LIST_OUTSIDE}:{INTERANAL_LIST} is not a valid choice as an OLEFIN handling (COMPONENTID) so it will not be carried through to EO2NTERIN or VOLSHARE calcualtors, Please check that there are more than zero members in the {COMPONENT_LIST_ASSOC}, members associated with OLEFIN units .This is a restriction on the PREFRAC and INTERNAL component split, so that the ASPEN VOLSHARE has some values to work on (or to avoid zero&apos;s and divid by zero errors)..
        /// </summary>
        public static string FILEPNUM_942_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot detect a connection to the STEAMIN mixer and the HCROPIN stream, please ensure there is a connection between the two, or that the Following Calculators have a single use of FOLLOW steam DATAIO: 
        /// </summary>
        public static string FILEPNUM_942_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {TSUINFO_1} related block {BLOCK_NAME} looking for worst case temperature for HCROPIN, may exceed 500 C and cause an Aspen error. Please check the flowsheet and the OHMW_LIN_Calc_M1 excel..
        /// </summary>
        public static string FILEPNUM_942_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value exceeds the recommended value of 500 degree Celcius and may cause LanroVex error. Please check the OHMW_LIN_Calc_m1 spreadsheet and the flowsheet..
        /// </summary>
        public static string FILEPNUM_942_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCULATION-UID {CALC_UID} has VECTOR with invalid BASIS {BASIS_VALUE}, suggested value {BASIS_CORRECTED} on {VARNAME}, row {INDEX} IDENTIFIER {CID101} {CID1}, {CID102} {CID2}.
        /// </summary>
        public static string FILEPNUM_942_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because UOM is not specified. Assumes default of GT if issue remains after this message please set a non-blank UOM..
        /// </summary>
        public static string FILEPNUM_942_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because Unknown Stream Type &apos;{STREAM_TYPE_NAME}&apos;. Assumes default of GT if issue remains after this message please set a non-blank UOM..
        /// </summary>
        public static string FILEPNUM_942_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because Can not find a valid BASIS setup for STREAM_NAME {STREAM_NAME_2}: {INDEX} last calculation ran was CALCuid {CALCNAMEID}, user must check that the STREAM has the correct setup, the row cited is in the {TAB}-tab of the spreadsheet..
        /// </summary>
        public static string FILEPNUM_942_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because Can not find a valid BASIS setup for BLOCK_NAME {BLOCK_NAME_2}: {INDEX} {FUNC_TYPE} {SIG} last deduced OLE1 was {OLEFINCOUNTVALUE}, last ran block is likely {BLOCK_FUNC}, the OPSMODE from table row {FUNCROW_TYPE} setting {FUNCCOL_TYPE} = {FUNCSET_TYPE} user must check that the BLOCK has the correct setup, and that the user has pressed the RUN button before the solver!.
        /// </summary>
        public static string FILEPNUM_942_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because $AUTOS_023 isChecked {ISCHECKED} before any value in indpuidRecOver, should fix calculation-uid key indexing and then re-run cases..
        /// </summary>
        public static string FILEPNUM_942_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because GDATA_isChecked {GDATA_ISCHECKED_1} after GDATA_uint {GDATA_UINT} does not match to OHMW_LIN_Calc_m1 with calculation-id 1060, for manual dry point flowsheets the user must supply a value from $OHMW_LIN_Calc_m1 or re-run OHMW_LIN_Calc_m1 for the given INDPUIT1 and INDPUIT1 and 2 values..
        /// </summary>
        public static string FILEPNUM_942_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because GDATA_isChecked {GDATA_ISCHECKED_2} after GDATA_uint {GDATA_UINT_INDEXING} does not match to OHMW_LIN_Calc_m1 with indpid {GDATA_VALUE_2} and {GDATA_VALUE_3} and in PYROL.$WATER.$INPUTS_2$INPUTS_int dry point and OHMW detected {GDATA_VALUE_4}(bool false is no detection of water, true is detected)..
        /// </summary>
        public static string FILEPNUM_942_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing an object for a lowlevel_stream, or trying to run an non-compatible stream type for given fortran calculator, could be that the stream is not detected on the high level, using a UOM. 
        /// </summary>
        public static string FILEPNUM_942_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing an object for a lowlevel_stream or a metric UOM stream for the given calculator, could be that the stream is not detected..
        /// </summary>
        public static string FILEPNUM_942_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in HOLD: {HOLD_ERROR} , which is not picked up by error checking, most likely the BASIS {HOLD_BASIS} is empty, please check that the fortran calculators are setting the stream in the Aspen BASIS..
        /// </summary>
        public static string FILEPNUM_942_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {BLOCK_ALTERED_TYPE} is an {BLOCK_TYPE} block that will be added..
        /// </summary>
        public static string FILEPNUM_942_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet too complex to resolve issues, please check that RATE(s) are correcly setup in the CASE {BLOCK_TYPE}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component {OLE_DENSECHECK} listed returned an invalid default for DENSEPRED, on {BLOCK_FUNC} block check the composition, an OLEFIN may be performing negatively to the correlation / table.
        /// </summary>
        public static string FILEPNUM_942_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aspen EO blocks get a bad distribution. NO MORE DATA This is the component ID of the moving targetin INERTIN being looked for it is currently labelled ATPWRECON_string Atpwrecon_uint {ATPWRECON_UINT} can be checked by @getiSum(&quot;INTERNALS&quot;,ATPWRECON_uint,&quot;0&quot;) == {ATPWRECON1} , if return value is true there is possiblity your solver / SM target column order is incorrrect. STEPS OF professionally built Model .. 3. PREFRAC is solver for SM target 1, the EO calc is then sent to the SM target 2 calculator and updated if within the right boundaries if not a recalc is done. 5. EO calc is sent to PREFRAC where INTERNSPLIT is run 6. EO calc is sent to EO2INTERN calc to update variable in the EO blocks EO1,EO2,EO3. 7. EO data is sent to HCROPIN DATAIO calc to fix use of internal components.
        /// </summary>
        public static string FILEPNUM_942_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggered because {ID2K_NAME2} ({PLACE2}) can not be found on rapid analysis through fortran object initilisation ({INDEXING2}). Consulted the TYPEDEP column: {PLACE3} for the Vector REF ANALYSIS.
        /// </summary>
        public static string FILEPNUM_942_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not find a unique F0 for comparison, check F0 has the correct ID193 for id1 and 2 targets, or remove the banned component from rapid analysis. Triggered because banned component found.
        /// </summary>
        public static string FILEPNUM_942_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggered because {ID1K_NAME_1} ({INDEX_POSITION_1}) can not be found on rapid analysis through fortran object initilisation ({INDEX_POSITION_2}), could be a banned component or the target was not in the composite..
        /// </summary>
        public static string FILEPNUM_942_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could be a Missing opp detection (from flowsheet with opp) or miss match between flowsheet already detected v. given opp input source..
        /// </summary>
        public static string FILEPNUM_942_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggered because could not find a recognised catid name at: {CATIDREQUIREDNAME}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The block into pump column has a FEED/PRODUCT of {INTO_PUMPCOL} and is connected to stream {TOPPROD_NAME}, if this stream is the tank output, check that the stream is not disabled, and check that the opp is detected as {RAPIDNAME}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggered because could not find a recognised catid name at: {REQUIREEDCATNAME}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no data in the UOM work area, can not find a valid substitute in the dictionary, please update the dictionary: (STEPVAR){STEPVAR_NAME_0} {STEPVAR_NAME_1} {SUBSTITUTE_UOMLIST} (SUBSTITUTE) {SUBSTITUTE_UOM_LIST1} (STEPVAR) {STEPVAR_NAME_2} {STEPVAR_NAME_3}, Please report this issue..
        /// </summary>
        public static string FILEPNUM_942_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggered because {STEPVAR_ID_NAME_1} ({INDEX}({STEPVAR_ID_NAME_2}), {STEPVAR_ID_NAME_3}, {STEPVAR_ID_NAME_4}) can not be found on rapid analysis through fortran object initilisation ({INDEX_POS_1}), maybe OPP attach or missing target..
        /// </summary>
        public static string FILEPNUM_942_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggered because could not find a recognised catid name at: {REQUIREEDCATNAME_2}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggered because the targets for rapid analysis rano targets have not been selected for these oils on the flowsheet: {ANALYSIS_BLOCKS} .
        /// </summary>
        public static string FILEPNUM_942_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because the Q target for rapid analysis targets have not been selected for these oils on the flowsheet: {Q_ANALYSIS_BLOCKS} .
        /// </summary>
        public static string FILEPNUM_942_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Too many P components... Check $RAWMATL. $COMPONENT_LIST workarea.
        /// </summary>
        public static string FILEPNUM_942_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is a fortran or UI label error: Trigger of INRERCONV entry where the sum of all moles is 0 (UI displays N/A) caused by the $INTERN_OK and $CONV_SPLIT tables only getting 1 of the content each at initilsation o event builder, UI SPLITS in the Stream calculator defaults to CONV SPLIT TABLE if it detects no entries, no error thrown by Aspen..
        /// </summary>
        public static string FILEPNUM_942_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placeholder: Triggered because opp name {RAPID_BLOCK_NAME} in wrong place from Rapid analysis table row {TAB_TAB_INDEX} index ({TAB_TAB_INDEX_PLUS1}).
        /// </summary>
        public static string FILEPNUM_942_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot detect a connection to the PREFRACC stream and the $PREHEAT_I stream, please ensure there is a connection between the two, or that the Following Calculators have a single use of FOLLOW steam DATAIO: 
        /// </summary>
        public static string FILEPNUM_942_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detected at least one oil stream was updated by the {SUBSTITUTE_CALC_1} calculator but not by the {VALUE_USED_CALC}, for Debug this section is placed to ensure this condition is valid {INDEX}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detected at least one oil stream was updated by the {SUBSTITUTE_CALC_2} calculator but not by the {VALUE_USED_CALC}, for Debug this section is placed to check if it is in the wrong place {INDEX}..
        /// </summary>
        public static string FILEPNUM_942_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no {PROD_STREAM_NAME_1} connected to the mixer or no product streams found on the Flowsheet.
        /// </summary>
        public static string FILEPNUM_942_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detected at least one oil stream was updated by the {SUBSTITUTE_CALC_3} calculator but not by the {VALUE_USED_CALC}, SA989 should work on the solid flow or at least where {VALUE_USED_CALC_2} calc would.
        /// </summary>
        public static string FILEPNUM_942_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detected at least one oil stream was updated by the {SUBSTITUTE_CALC_4} calculator but not by the {VALUE_USED_CALC}.NO OPC.. Heavy in relation to $CRUDE_IN and {PROD_STREAM_NAME_2}{NOOPC2} {NOOPCDETECT}.
        /// </summary>
        public static string FILEPNUM_942_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {DNA_INDP} type {INTERLIST} block not detected on flowsheet after assessing calculator requirements: (CALCULATOR) {DNAP_CALCULATOR} chosen because (REASON) {REASON_INDP} clash with {BLOCK_NAME_1} not existing..
        /// </summary>
        public static string FILEPNUM_942_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_942_Prompt_92", resourceCulture);
            }
        }
    }
}
