/*
 * Gathers in one place the string field names that query code and MetaXML reading use. Three
 * methods pick a field name that depends on the product. Category88, Category88Nav and StreamClass
 * each turn a product name into a ProductsSupported value with EnumsHelper and return one of the
 * constants below, with Category88Nav adding _nav. The fields are static readonly rather than
 * const, so the strings are read at run time and callers in other assemblies see changed values
 * without being rebuilt.
 */
using System;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// Fields Currently available at the Exchange Search Service and MetaXML are the same,
    //  Simplified by linking them together here
    /// </summary>
    public static class IxreRioExchangeSearchFields
    {
        /// <summary>
        /// Categories are now built off of the Product Name, occur in different fields and must be remapped accordingly.
        /// </summary>
        public static string Category88(string productName)
        {
            // Only EDR and the six exchanger and heater values in the middle condition get
            // EDRCategory, so an EDR product yields extension_single17. LanroVex, RensaVex and
            // every other value get NewDocumentCategory, including whatever EnumsHelper returns
            // for an unrecognized name.
            ProductsSupported p = EnumsHelper.GetProductsSupportedFromString(productName);
            // The LanroVex and RensaVex branches return the same field as the final else; moving
            // one product to another category means editing this chain and the matching chain in
            // Category88Nav.
            if (p == ProductsSupported.LanroVex) return IxreRioExchangeSearchFields.NewDocumentCategory;
            else if (p == ProductsSupported.RensaVex) return IxreRioExchangeSearchFields.NewDocumentCategory;
            else if (p == ProductsSupported.EDR || p == ProductsSupported.AspenAirCooledExchanger ||
                p == ProductsSupported.AspenFiredHeater || p == ProductsSupported.AspenPlateExchanger ||
                p == ProductsSupported.AspenPlateFinExchanger || p == ProductsSupported.AspenShellAndTubeExchanger ||
                p == ProductsSupported.AspenShellAndTubeMechanical) return IxreRioExchangeSearchFields.EDRCategory;
            else return IxreRioExchangeSearchFields.NewDocumentCategory;
        }

        /// <summary>
        /// Navigation variant of the category field
        /// </summary>
        public static string Category88Nav(string productName)
        {
            // Mirrors Category88 and appends _nav, so the two must be edited together; an EDR
            // product yields extension_single17_nav.
            ProductsSupported p = EnumsHelper.GetProductsSupportedFromString(productName);
            if (p == ProductsSupported.LanroVex) return IxreRioExchangeSearchFields.NewDocumentCategory + "_nav";
            else if (p == ProductsSupported.RensaVex) return IxreRioExchangeSearchFields.NewDocumentCategory + "_nav";
            else if (p == ProductsSupported.EDR || p == ProductsSupported.AspenAirCooledExchanger ||
                p == ProductsSupported.AspenFiredHeater || p == ProductsSupported.AspenPlateExchanger ||
                p == ProductsSupported.AspenPlateFinExchanger || p == ProductsSupported.AspenShellAndTubeExchanger ||
                p == ProductsSupported.AspenShellAndTubeMechanical) return IxreRioExchangeSearchFields.EDRCategory + "_nav";
            else return IxreRioExchangeSearchFields.NewDocumentCategory + "_nav";
        }

        public static string StreamClass(string productName)
        {
            ProductsSupported p = EnumsHelper.GetProductsSupportedFromString(productName);
            // Only RensaVex uses stream_id; every other product, LanroVex included, uses
            // stream_class.
            if (p == ProductsSupported.LanroVex) return "stream_class";
            else if (p == ProductsSupported.RensaVex) return "stream_id";
            else return "stream_class";
        }

        /// <summary>
        /// Fields for the new Search Service
        /// </summary>
        public static readonly string Content = "content";
        /// <summary>
        /// Each string is used as-is as a field key, so editing one changes the field that every
        /// caller queries or reads.
        /// </summary>
        public static readonly string ThumbnailsBase64Content = "ace_pfd_image";
        public static readonly string Title = "docset_title";
        public static readonly string Name = "docset_name";
        public static readonly string ApplicableProducts = "applicable_products";
        public static readonly string ProductIntervalVersions = "product_internalversion";
        public static readonly string DocumentLibraryName = "libraryname";
        public static readonly string Author = "author";
        public static readonly string ContactEmail = "contact_email";
        public static readonly string Contenttype = "docset_contenttype";
        public static readonly string Description = "docset_description";
        public static readonly string Organization = "organization";
        public static readonly string Processes = "process";
        /// <summary>
        /// Processes and ProcessesDocset both hold process, so they always address the same field.
        /// </summary>
        public static readonly string ProcessesDocset = "process";
        /// <summary>
        /// ID and UniqueID are separate keys, id and uuid.
        /// </summary>
        public static readonly string ID = "id";
        public static readonly string RelativeURL = "relative_url";
        public static readonly string UniqueID = "uuid";
        public static readonly string Version = "sp_version";
        public static readonly string ThumbnailsFileName = "image_filename";
        public static readonly string FlowsheetFileName = "spdf_filename";
        /// <summary>
        /// A name ending in Nav pairs with the _nav form of a base field, as ProcessNav does with
        /// Processes and ContenttypeNav with Contenttype; renaming a base string means renaming its
        /// pair too.
        /// </summary>
        public static readonly string ProcessNav = "process_nav";
        public static readonly string ContenttypeNav = "docset_contenttype_nav";
        public static readonly string ModelType = "ace_model_type";
        /// <summary>
        /// ModelType and ModelTypeEDR are different keys; nothing here chooses between them, so the
        /// caller must pick the right one.
        /// </summary>
        public static readonly string ModelTypeEDR = "pbs_site";
        public static readonly string FeaturedValue = "featured_level";
        public static readonly string Score = "score";
        public static readonly string ModelPurposeNav = "model_purpose_nav";
        public static readonly string ComponentsNav = "components_nav";
        public static readonly string ComponentFormulaNav = "component_formula_nav";
        public static readonly string ReactionTypeNav = "reaction_type_nav";
        public static readonly string RunClussNav = "run_class_nav";
        public static readonly string UnitOperationTypeNav = "unit_operation_type_nav";
        public static readonly string PhysicalPropertiesNav = "physical_properties_nav";
        public static readonly string ColumnReboilerTypeNav = "column_reboiler_type_nav";
        public static readonly string DownloadTimes = "download_times";
        public static readonly string LastModified = "docset_modified";
        public static readonly string Text = "text";
        public static readonly string ApplicableXML = "applicable_xml";
        public static readonly string SourceContainerType = "source_containertype";
        /// <summary>
        /// SourceContainerNav holds ace_nav rather than a _nav form of source_containertype, so it
        /// does not follow the pairing rule above.
        /// </summary>
        public static readonly string SourceContainerNav = "ace_nav";
        public static readonly string DocSetCategoryNav = "docset_category_nav";
        /// <summary>
        /// Category is docset_category and is separate from the keys that Category88 returns.
        /// </summary>
        public static readonly string Category = "docset_category";
        public static readonly string SourceContenttype = "source_contenttype";
        public static readonly string SourceContenttypeNav = "source_contenttype_nav";
        public static readonly string SourceURL = "source_url";

        //V8.8 Document Catagories
        public static readonly string NewDocumentCategory = "extension_single15";
        /// <summary>
        /// Category88 and Category88Nav choose between NewDocumentCategory and EDRCategory.
        /// </summary>
        public static readonly string EDRCategory = "extension_single17";
        public static readonly string TrainingType = "extension_single6";
        /// <summary>
        /// TrainingType and TrainingType88 use different keys, extension_single6 and
        /// extension_single16; only the second has a _nav constant.
        /// </summary>
        public static readonly string TrainingType88 = "extension_single16";
        public static readonly string TrainingType88Nav = "extension_single16_nav";
        public static readonly string ModelFeatures = "model_purpose";
        public static readonly string PhysicalProperties = "physical_properties";
        public static readonly string Components = "components";
        public static readonly string PhysicalPropertyDatabanks = "databanks";
        public static readonly string Reaction = "reaction_type";
        public static readonly string ExtensionType = "extension_type";
        public static readonly string DocumentationType = "documentation_type";

        //V8.8.1 Fields
        public static readonly string ToolType = "extension_multi2";
        /// <summary>
        /// The extension_single, extension_multi and extension_long strings differ only by their
        /// number, so a typo in one selects another field without any error; apart from process, no
        /// two constants in this class share a string.
        /// </summary>
        public static readonly string AgreementFile = "agreement_filename";
        public static readonly string SolutionType = "extension_single2";
        public static readonly string PrimaryProduct = "extension_single5";
        public static readonly string PrimarySubject = "extension_multi3";
        public static readonly string AttachedFiles = "extension_single4";
        public static readonly string PurchasePrice = "purchase_price";
        public static readonly string SubscriptionLength = "subscription_length";
        public static readonly string TrialPeriod = "trial_period";
        public static readonly string AlertPeriod = "alert_period";
        public static readonly string ExtensionSingle1 = "extension_single1";
        public static readonly string LiteratureType = "literature_type";
        /// <summary>
        /// ExternalSystemItemId is the only extension_long key.
        /// </summary>
        public static readonly string ExternalSystemItemId = "extension_long1";
        //Aggregator
        public static readonly string AggregatorMemberGuid = "extension_multi4";
        /// <summary>
        /// AggregatorMemberGuidNav and AggregatorItemsIDsNav are the _nav forms of extension_multi4
        /// and extension_multi5.
        /// </summary>
        public static readonly string AggregatorMemberGuidNav = "extension_multi4_nav";
        /// <summary>
        /// OriginalMetaXML is the only mixed-case value, Original_MetaXML; its case must be kept
        /// wherever it is used.
        /// </summary>
        public static readonly string OriginalMetaXML = "Original_MetaXML";
        public static readonly string AggregatorItems = "extension_single10";
        public static readonly string AggregatorItemsIDs = "extension_multi5";
        public static readonly string AggregatorItemsNames = "extension_multi6";
        public static readonly string AggregatorItemsIDsNav = "extension_multi5_nav";
        public static readonly string BusinessIdentifier = "extension_multi7";

        //V8.8.2 Fields
        public static readonly string ModelMode = "extension_single19";
        /// <summary>
        /// ModelMode and this block take extension_single19 through extension_single36 in order,
        /// one key per constant.
        /// </summary>
        public static readonly string TEMAType = "extension_single20";
        public static readonly string EquipmentType = "extension_single21";
        public static readonly string DraftType = "extension_single22";
        public static readonly string PlateType = "extension_single23";
        public static readonly string HotsideApplication = "extension_single24";
        public static readonly string ColdsideApplication = "extension_single25";
        public static readonly string TubesideApplication = "extension_single26";
        public static readonly string OutesideApplication = "extension_single27";
        public static readonly string TotalNumberofStream = "extension_single28";
        public static readonly string NumberofHotStreams = "extension_single29";
        public static readonly string NumberofColdStreams = "extension_single30";
        public static readonly string FireboxPresent = "extension_single31";
        public static readonly string NumberofConvectionBanks = "extension_single32";
        public static readonly string DesignCode = "extension_single33";
        public static readonly string DesignPressure = "extension_single34";
        public static readonly string DesignTemperature = "extension_single35";
        public static readonly string ItemLink = "extension_single36";

        //V8.9
        public static readonly string UpdateType = "extension_single8";
        /// <summary>
        /// UpdateTypeNav is the _nav form of UpdateType.
        /// </summary>
        public static readonly string UpdateTypeNav = "extension_single8_nav";

        //V8.9.1
        public static readonly string ToolTypeNav = "extension_multi2_nav";
        public static readonly string LiteratureTypeNav = "literature_type_nav";
        /// <summary>
        /// No constant in this class holds extension_single9 itself; only its _nav form appears.
        /// </summary>
        public static readonly string ForumTypeNav = "extension_single9_nav";
        public static readonly string BusinessIdentifierNav = "extension_multi7_nav";
        /// <summary>
        /// AuthorNav is docset_author_nav while Author is author, so this pair does not share a
        /// base string.
        /// </summary>
        public static readonly string AuthorNav = "docset_author_nav";
        public static readonly string OrganizationNav = "organization_nav";
    }
}
