namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {

        public static string FsButtonTool_27Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_27Caption", resourceCulture);
            }
        }

        public static string FsButtonTool_2Captain {
            get {
                return ResourceManager.GetString("FsButtonTool_2Captain", resourceCulture);
            }
        }

        public static string FsButtonTool_3Captain {
            get {
                return ResourceManager.GetString("FsButtonTool_3Captain", resourceCulture);
            }
        }

        public static string FsButtonTool_4Captain {
            get {
                return ResourceManager.GetString("FsButtonTool_4Captain", resourceCulture);
            }
        }

        public static string FsButtonTool_5Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_5Caption", resourceCulture);
            }
        }

        public static string FsButtonTool_5Content {
            get {
                return ResourceManager.GetString("FsButtonTool_5Content", resourceCulture);
            }
        }

        public static string FsButtonTool_6Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_6Caption", resourceCulture);
            }
        }

        public static string FsButtonTool_7Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_7Caption", resourceCulture);
            }
        }

        public static string FsButtonTool_8Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_8Caption", resourceCulture);
            }
        }

        public static string FsButtonTool_9Caption {
            get {
                return ResourceManager.GetString("FsButtonTool_9Caption", resourceCulture);
            }
        }

        public static string FsButtonTool_BringToFront {
            get {
                return ResourceManager.GetString("FsButtonTool_BringToFront", resourceCulture);
            }
        }

        public static string FsButtonTool_SendToBack {
            get {
                return ResourceManager.GetString("FsButtonTool_SendToBack", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_1Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_1Caption", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_2Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_2Caption", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_3Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_3Caption", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_4Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_4Caption", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_5Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_5Caption", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_6Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_6Caption", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_7Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_7Caption", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_8Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_8Caption", resourceCulture);
            }
        }

        public static string FsCheckBoxTool_9Caption {
            get {
                return ResourceManager.GetString("FsCheckBoxTool_9Caption", resourceCulture);
            }
        }

        public static string FsChkGroupFormatContent {
            get {
                return ResourceManager.GetString("FsChkGroupFormatContent", resourceCulture);
            }
        }

        public static string FsChkOutlineContent {
            get {
                return ResourceManager.GetString("FsChkOutlineContent", resourceCulture);
            }
        }

        public static string FsChkUseDefaultContent {
            get {
                return ResourceManager.GetString("FsChkUseDefaultContent", resourceCulture);
            }
        }

        public static string FsDisplayCalcConnectionsHeader {
            get {
                return ResourceManager.GetString("FsDisplayCalcConnectionsHeader", resourceCulture);
            }
        }

        public static string FsDisplayCalculatorsHeader {
            get {
                return ResourceManager.GetString("FsDisplayCalculatorsHeader", resourceCulture);
            }
        }

        public static string FsDisplayDesignSpecsHeader {
            get {
                return ResourceManager.GetString("FsDisplayDesignSpecsHeader", resourceCulture);
            }
        }

        public static string FsDisplayMeasureConnectionsHeader {
            get {
                return ResourceManager.GetString("FsDisplayMeasureConnectionsHeader", resourceCulture);
            }
        }

        public static string FsDisplayMeasuresHeader {
            get {
                return ResourceManager.GetString("FsDisplayMeasuresHeader", resourceCulture);
            }
        }

        public static string FsDisplayOtherConnectionsHeader {
            get {
                return ResourceManager.GetString("FsDisplayOtherConnectionsHeader", resourceCulture);
            }
        }

        public static string FsDisplayTransfersHeader {
            get {
                return ResourceManager.GetString("FsDisplayTransfersHeader", resourceCulture);
            }
        }

        public static string FsFormatHeader {
            get {
                return ResourceManager.GetString("FsFormatHeader", resourceCulture);
            }
        }

        public static string FsGlobalDataHeader {
            get {
                return ResourceManager.GetString("FsGlobalDataHeader", resourceCulture);
            }
        }

        public static string FsLabel_1Content {
            get {
                return ResourceManager.GetString("FsLabel_1Content", resourceCulture);
            }
        }

        public static string FsLabel_2Content {
            get {
                return ResourceManager.GetString("FsLabel_2Content", resourceCulture);
            }
        }

        public static string FsLabel_3Content {
            get {
                return ResourceManager.GetString("FsLabel_3Content", resourceCulture);
            }
        }

        public static string FsLabel_4Content {
            get {
                return ResourceManager.GetString("FsLabel_4Content", resourceCulture);
            }
        }

        public static string FsLabel_5Content {
            get {
                return ResourceManager.GetString("FsLabel_5Content", resourceCulture);
            }
        }

        public static string FsMenuTool_1Captain {
            get {
                return ResourceManager.GetString("FsMenuTool_1Captain", resourceCulture);
            }
        }

        public static string FsMenuTool_2Caption {
            get {
                return ResourceManager.GetString("FsMenuTool_2Caption", resourceCulture);
            }
        }

        public static string FsMenuTool_4Caption {
            get {
                return ResourceManager.GetString("FsMenuTool_4Caption", resourceCulture);
            }
        }

        public static string FsMTFillCaption {
            get {
                return ResourceManager.GetString("FsMTFillCaption", resourceCulture);
            }
        }

        public static string FsMTLineCaption {
            get {
                return ResourceManager.GetString("FsMTLineCaption", resourceCulture);
            }
        }

        public static string FsMTStyleCaption {
            get {
                return ResourceManager.GetString("FsMTStyleCaption", resourceCulture);
            }
        }

        public static string FsMTWeightCaption {
            get {
                return ResourceManager.GetString("FsMTWeightCaption", resourceCulture);
            }
        }

        public static string FsObjectIDHeader {
            get {
                return ResourceManager.GetString("FsObjectIDHeader", resourceCulture);
            }
        }

        public static string FsOLEObjectsHeader {
            get {
                return ResourceManager.GetString("FsOLEObjectsHeader", resourceCulture);
            }
        }

        public static string FsRadioButton_Batch {
            get {
                return ResourceManager.GetString("FsRadioButton_Batch", resourceCulture);
            }
        }

        public static string FsRadioButton_Continuous {
            get {
                return ResourceManager.GetString("FsRadioButton_Continuous", resourceCulture);
            }
        }

        public static string FsRGArrangeCaption {
            get {
                return ResourceManager.GetString("FsRGArrangeCaption", resourceCulture);
            }
        }

        public static string FsRGFlowsheetCaption {
            get {
                return ResourceManager.GetString("FsRGFlowsheetCaption", resourceCulture);
            }
        }

        public static string FsRGFontCaption {
            get {
                return ResourceManager.GetString("FsRGFontCaption", resourceCulture);
            }
        }

        public static string FsRGShapesCaption {
            get {
                return ResourceManager.GetString("FsRGShapesCaption", resourceCulture);
            }
        }

        public static string FsRGStreamResultsCaption {
            get {
                return ResourceManager.GetString("FsRGStreamResultsCaption", resourceCulture);
            }
        }

        public static string FsRGStylesCaption {
            get {
                return ResourceManager.GetString("FsRGStylesCaption", resourceCulture);
            }
        }

        public static string FsRGUnitOperationsCaption {
            get {
                return ResourceManager.GetString("FsRGUnitOperationsCaption", resourceCulture);
            }
        }

        public static string FsRibbonGroup_1Caption {
            get {
                return ResourceManager.GetString("FsRibbonGroup_1Caption", resourceCulture);
            }
        }

        public static string FsRibbonGroup_2Caption {
            get {
                return ResourceManager.GetString("FsRibbonGroup_2Caption", resourceCulture);
            }
        }

        public static string FsRibbonGroup_3Caption {
            get {
                return ResourceManager.GetString("FsRibbonGroup_3Caption", resourceCulture);
            }
        }

        public static string FsRibbonGroup_ProcessTypeCaption {
            get {
                return ResourceManager.GetString("FsRibbonGroup_ProcessTypeCaption", resourceCulture);
            }
        }

        public static string FsToggleButtonTool_2Caption {
            get {
                return ResourceManager.GetString("FsToggleButtonTool_2Caption", resourceCulture);
            }
        }

        public static string FsToggleButtonTool_3Caption {
            get {
                return ResourceManager.GetString("FsToggleButtonTool_3Caption", resourceCulture);
            }
        }

        public static string FsToggleButtonTool_4Caption {
            get {
                return ResourceManager.GetString("FsToggleButtonTool_4Caption", resourceCulture);
            }
        }

        public static string FsToggleButtonTool_5Caption {
            get {
                return ResourceManager.GetString("FsToggleButtonTool_5Caption", resourceCulture);
            }
        }

        public static string FsToggleButtonTool_6Caption {
            get {
                return ResourceManager.GetString("FsToggleButtonTool_6Caption", resourceCulture);
            }
        }

        public static string FsToggleButtonTool_7Caption {
            get {
                return ResourceManager.GetString("FsToggleButtonTool_7Caption", resourceCulture);
            }
        }

        public static string FsToggleButtonTool_8Caption {
            get {
                return ResourceManager.GetString("FsToggleButtonTool_8Caption", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_10Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_10Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_10Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_10Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_11Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_11Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_11Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_11Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_12Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_12Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_12Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_12Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_13Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_13Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_13Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_13Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_14Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_14Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_14Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_14Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_15Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_15Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_15Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_15Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_16Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_16Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_16Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_16Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_17Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_17Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_17Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_17Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_18Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_18Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_18Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_18Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_19Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_19Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_19Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_19Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_1Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_1Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_1Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_1Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_20Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_20Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_20Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_20Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_21Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_21Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_21Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_21Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_22Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_22Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_22Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_22Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_23Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_23Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_23Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_23Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_24Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_24Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_24Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_24Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_25Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_25Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_25Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_25Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_26Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_26Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_26Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_26Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_27Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_27Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_27Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_27Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_28Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_28Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_28Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_28Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_29Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_29Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_29Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_29Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_2Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_2Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_2Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_2Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_30Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_30Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_30Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_30Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_31Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_31Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_31Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_31Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_32Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_32Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_32Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_32Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_33Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_33Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_33Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_33Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_34Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_34Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_34Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_34Header", resourceCulture);
            }
        }

        public static string FSXamRibbonScreenTip_35Content {
            get {
                return ResourceManager.GetString("FSXamRibbonScreenTip_35Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_35Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_35Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_36Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_36Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_36Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_36Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_37Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_37Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_37Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_37Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_38Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_38Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_38Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_38Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_39Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_39Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_39Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_39Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_3Captain {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_3Captain", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_3Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_3Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_3Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_3Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_40Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_40Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_40Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_40Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_41Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_41Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_41Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_41Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_42Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_42Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_42Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_42Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_43Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_43Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_43Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_43Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_44Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_44Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_44Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_44Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_45Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_45Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_45Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_45Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_46Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_46Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_46Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_46Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_47Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_47Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_47Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_47Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_48Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_48Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_48Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_48Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_49Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_49Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_49Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_49Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_4Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_4Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_4Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_4Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_50Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_50Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_50Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_50Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_51Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_51Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_51Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_51Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_52Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_52Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_52Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_52Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_53Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_53Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_53Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_53Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_54Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_54Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_54Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_54Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_55Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_55Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_55Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_55Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_56Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_56Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_56Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_56Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_57Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_57Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_57Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_57Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_58Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_58Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_58Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_58Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_59Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_59Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_59Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_59Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_5Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_5Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_5Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_5Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_60Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_60Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_60Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_60Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_61Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_61Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_61Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_61Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_62Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_62Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_62Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_62Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_63Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_63Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_63Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_63Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_64Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_64Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_64Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_64Header", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_65Content {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_65Content", resourceCulture);
            }
        }

        public static string FsXamRibbonScreenTip_65Header {
            get {
                return ResourceManager.GetString("FsXamRibbonScreenTip_65Header", resourceCulture);
            }
        }
    }
}
