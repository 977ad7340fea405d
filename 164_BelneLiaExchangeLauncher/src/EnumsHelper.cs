/*
 * Converts between several enum types and their display or code strings, in both directions, as
 * extension methods on the enum and on string. For each enum the static constructor fills a
 * forward table from enum value to text, then builds a reverse table keyed by the lowercased text.
 * Because of this, parsing ignores case, while enum-to-text gives back the text exactly as it was
 * entered. The methods here only read the tables once the constructor has filled them. A lookup
 * that finds nothing gives string.Empty for enum-to-text and the enum's undefined member for
 * text-to-enum, and never throws.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.Exchange.Launcher
{
    public static class EnumsHelper
    {
        #region Private Properties
        /// <summary>
        /// Forward table for content types; its values keep their original capitals and spaces and
        /// are what GetContenttypeString returns. Every entry is added in the static constructor,
        /// and the reverse table below is built from it.
        /// </summary>
        private static Dictionary<Contenttypes, string> _ContenttypeToStrDictionary = new Dictionary<Contenttypes, string>();
        /// <summary>
        /// Reverse table keyed by the lowercased form of each forward value.
        /// GetContenttypeFromString lowercases its input before it looks here, which is what makes
        /// matching ignore case.
        /// </summary>
        private static Dictionary<string, Contenttypes> _StrToContenttypeDictionary = new Dictionary<string, Contenttypes>();

        /// <summary>
        /// Process pair: mixed-case names such as "Oil and Gas" go in the forward table, and their
        /// lowercased copies become the reverse keys.
        /// </summary>
        private static Dictionary<ProcessBelneLia, string> _ProcessToStrDictionary = new Dictionary<ProcessBelneLia, string>();
        private static Dictionary<string, ProcessBelneLia> _StrToProcessDictionary = new Dictionary<string, ProcessBelneLia>();

        /// <summary>
        /// Manifest component pair. Some display texts differ from the enum names, so parsing must
        /// use the text, not the member name.
        /// </summary>
        private static Dictionary<ManifestComponentsType, string> _ComponentToStrDictionary = new Dictionary<ManifestComponentsType, string>();
        private static Dictionary<string, ManifestComponentsType> _StrToComponentDictionary = new Dictionary<string, ManifestComponentsType>();

        /// <summary>
        /// Action pair. Its texts are already lowercase, so lowercasing the reverse keys changes
        /// nothing, and GetActionCodeString hands back lowercase codes.
        /// </summary>
        private static Dictionary<MarketplaceSystemActions, string> _ActionToStrDictionary = new Dictionary<MarketplaceSystemActions, string>();
        private static Dictionary<string, MarketplaceSystemActions> _StrToActionDictionary = new Dictionary<string, MarketplaceSystemActions>();

        /// <summary>
        /// Category pair; the reverse table keeps the ampersand, so "blogs &amp; discussions" is a
        /// valid key but "blogs and discussions" is not.
        /// </summary>
        private static Dictionary<Categiries, string> _CategoryToStrDictionary = new Dictionary<Categiries, string>();
        private static Dictionary<string, Categiries> _StrToCategoryDictionary = new Dictionary<string, Categiries>();

        /// <summary>
        /// Source container pair, holding short lowercase codes such as "kb" and "listitem_help"
        /// rather than readable names.
        /// </summary>
        private static Dictionary<SourceContainerType, string> _SourceContainerTypeToStrDictionary = new Dictionary<SourceContainerType, string>();
        private static Dictionary<string, SourceContainerType> _StrToSourceContainerTypeDictionary = new Dictionary<string, SourceContainerType>();

        /// <summary>
        /// Supported product pair. Several display names are long phrases, and parsing matches only
        /// the whole phrase.
        /// </summary>
        private static Dictionary<ProductsSupported, string> _ProductsSupportedToStrDictionary = new Dictionary<ProductsSupported, string>();
        private static Dictionary<string, ProductsSupported> _StrToProductsSupportedDictionary = new Dictionary<string, ProductsSupported>();

        /// <summary>
        /// EDR type pair. Unlike the other pairs it has no public property that exposes its reverse
        /// table, so only GetEDRTypesFromString reads it.
        /// </summary>
        private static Dictionary<EDRTypes, string> _EDRTypesToStrDictionary = new Dictionary<EDRTypes, string>();
        private static Dictionary<string, EDRTypes> _StrToEDRTypesDictionary = new Dictionary<string, EDRTypes>();
        #endregion

        #region Public properties
        /// <summary>
        /// Hands out the live reverse table, not a copy. Keys are lowercased text, e.g. "lanrovex
        /// flowsheet document set", not the mixed-case text that GetContenttypeString returns. A
        /// caller that adds or removes entries changes lookups for the whole process, and nothing
        /// locks these tables.
        /// </summary>
        public static Dictionary<string, Contenttypes> AllContenttypes
        {
            get { return _StrToContenttypeDictionary; }
        }
        /// <summary>
        /// Live reverse table for processes, keyed by lowercase names such as "oil and gas"; the
        /// same sharing and locking notes as AllContenttypes apply.
        /// </summary>
        public static Dictionary<string, ProcessBelneLia> AllProcesses
        {
            get { return _StrToProcessDictionary; }
        }
        /// <summary>
        /// Live reverse table for categories, keyed by lowercase names such as "product updates";
        /// changes made through it affect GetCategoryFromString everywhere.
        /// </summary>
        public static Dictionary<string, Categiries> AllCategories
        {
            get { return _StrToCategoryDictionary; }
        }
        /// <summary>
        /// Live reverse table for manifest components, keyed by lowercased display text. The
        /// License member is found under "agreement", not "license".
        /// </summary>
        public static Dictionary<string, ManifestComponentsType> AllManifestComponentsTypes
        {
            get { return _StrToComponentDictionary; }
        }

        /// <summary>
        /// Live reverse table for source container types, keyed by the short codes such as
        /// "documentset" and "proman".
        /// </summary>
        public static Dictionary<string, SourceContainerType> AllSourceContainerTypes
        {
            get { return _StrToSourceContainerTypeDictionary; }
        }

        /// <summary>
        /// Live reverse table for supported products, keyed by the lowercased full product names.
        /// </summary>
        public static Dictionary<string, ProductsSupported> AllProductsSupported
        {
            get { return _StrToProductsSupportedDictionary; }
        }
        #endregion

        #region Start

        /// <summary>
        /// Runs once, before the first use of any member. The field initializers above run first,
        /// so every dictionary exists when the Add calls begin. Dictionary.Add throws on a repeated
        /// key. If two entries share an enum value, or two texts lowercase to the same string, the
        /// constructor fails, and every later use of the class throws TypeInitializationException.
        /// </summary>
        static EnumsHelper()
        {
            #region Content type
            _ContenttypeToStrDictionary.Add(Contenttypes.LanrovexFlowSheet, "LanroVex Flowsheet Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.LanrovexExtension, "LanroVex Extension Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.RensaVexCase, "RensaVex Case Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.RensaVexExtension, "RensaVex Ext Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.RensaVexMacro, "RensaVex Macro Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.ACMExportedModel, "ACM Exported Model Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenCustomModel, "Aspen Custom Model Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.ProcessManualsMaterials, "Process Manuals Materials");
            _ContenttypeToStrDictionary.Add(Contenttypes.TrainingVideo, "Training Video");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenTrainingVideo, "Aspen Training Video");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenCDNVideo, "Aspen CDN Video");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenImage, "Aspen Image");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenTrainingDocument, "Aspen Training Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenApp, "Aspen App Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.PDFDocument, "Aspen PDF Document");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenDocument, "Aspen Documentation Document");
            _ContenttypeToStrDictionary.Add(Contenttypes.LanrovexPartialFlowSheet, "LanroVex Partial Flowsheet Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.RensaVexPartialCase, "RensaVex Partial Case Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenToolSelectionTool, "Aspen Selection Tool Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.KBSoltuions, "KB Solution");
            _ContenttypeToStrDictionary.Add(Contenttypes.KBDocumentation, "KB Documentation");
            _ContenttypeToStrDictionary.Add(Contenttypes.KBAnimatedTutorial, "KB Video Tutorials");
            _ContenttypeToStrDictionary.Add(Contenttypes.KBCBT, "KB CBT");
            _ContenttypeToStrDictionary.Add(Contenttypes.KBExample, "KB Example");
            _ContenttypeToStrDictionary.Add(Contenttypes.Patches, "Patches");

            _ContenttypeToStrDictionary.Add(Contenttypes.ProductNews, "Product News");
            _ContenttypeToStrDictionary.Add(Contenttypes.GeneralNews, "General News");
            _ContenttypeToStrDictionary.Add(Contenttypes.Events, "Events");

            _ContenttypeToStrDictionary.Add(Contenttypes.Blogs, "Blogs");
            _ContenttypeToStrDictionary.Add(Contenttypes.Discussions, "Discussions");

            _ContenttypeToStrDictionary.Add(Contenttypes.AspenHTFSDocumentSet, "Aspen HTFS Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspeneLearningAggregatorDocumentSet, "Aspen eLearning Aggregator Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenFeatureAggregatorDocumentSet, "Aspen Feature Aggregator Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenURLDocument, "Aspen URL Document");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenHelpDocument, "Aspen Help Document");

            _ContenttypeToStrDictionary.Add(Contenttypes.AspenEDRModelDocumentSet, "Aspen EDR Model Document Set");
            _ContenttypeToStrDictionary.Add(Contenttypes.AspenEDRTemplateDocumentSet, "Aspen EDR Template Document Set");

            // The reverse table must be filled only after all forward entries exist; a content
            // type added after this loop could be formatted but never parsed. The loop reads one
            // dictionary and writes another, so enumerating Keys while adding is allowed.
            foreach (Contenttypes ct in _ContenttypeToStrDictionary.Keys)
            {
                _StrToContenttypeDictionary.Add(_ContenttypeToStrDictionary[ct].ToLower(), ct);
            }
            #endregion Content Type

            #region Process
            _ProcessToStrDictionary.Add(ProcessBelneLia.Chemicals, "Chemicals");
            _ProcessToStrDictionary.Add(ProcessBelneLia.OilAndGas, "Oil and Gas");
            _ProcessToStrDictionary.Add(ProcessBelneLia.Refining, "Refining");
            _ProcessToStrDictionary.Add(ProcessBelneLia.Petrochemicals, "Petrochemicals");
            _ProcessToStrDictionary.Add(ProcessBelneLia.Polymers, "Polymers");
            _ProcessToStrDictionary.Add(ProcessBelneLia.SpecialtyChemicalsAndPharmaceuticals, "Specialty Chemicals and Pharmaceuticals");

            // Builds the process reverse keys; for example "Specialty Chemicals and
            // Pharmaceuticals" is stored under "specialty chemicals and pharmaceuticals".
            foreach (ProcessBelneLia p in _ProcessToStrDictionary.Keys)
            {
                _StrToProcessDictionary.Add(_ProcessToStrDictionary[p].ToLower(), p);
            }
            #endregion

            #region Components Type
            _ComponentToStrDictionary.Add(ManifestComponentsType.AnimatedView, "Animated View");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenDocument, "Aspen Document");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenImage, "Aspen Image");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenTrainingVideo, "Aspen Training Video");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenCDNVideo, "Aspen CDN Video");
            _ComponentToStrDictionary.Add(ManifestComponentsType.TrainingVideo, "Training Video");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenVideo, "Aspen Video");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Case, "Case");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Data, "Data");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Documentation, "Documentation");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Extension, "Extension");
            _ComponentToStrDictionary.Add(ManifestComponentsType.FlowsheetModel, "Flowsheet Model");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Installer, "Installer");
            _ComponentToStrDictionary.Add(ManifestComponentsType.LargeImage, "Large Image");
            // Display text differs from the member name here. GetManifestComponentString(License)
            // gives "Agreement", and "AGREEMENT".GetManifestComponentFromString() gives License
            // back, but "license" gives UndefinedType.
            _ComponentToStrDictionary.Add(ManifestComponentsType.License, "Agreement");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Macro, "Macro");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Manifest, "Manifest");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Model, "Model");
            // Same pattern: Report formats as "Report Definition", and only that phrase, in any
            // case, parses back to Report.
            _ComponentToStrDictionary.Add(ManifestComponentsType.Report, "Report Definition");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Thumbnail, "Thumbnail");
            _ComponentToStrDictionary.Add(ManifestComponentsType.UIDefinition, "UI Definition");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Executable, "Executable");
            _ComponentToStrDictionary.Add(ManifestComponentsType.CalvoVanData, "CalvoVan Data");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Help, "Help");
            _ComponentToStrDictionary.Add(ManifestComponentsType.PaletteIcon, "Palette Icon");
            _ComponentToStrDictionary.Add(ManifestComponentsType.ReactionsData, "Reactions Data");
            _ComponentToStrDictionary.Add(ManifestComponentsType.Source, "Source");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AggregatorMember, "Aspen Group Member Document");
            _ComponentToStrDictionary.Add(ManifestComponentsType.SharePointAggregatorMember, "Document Set Item");
            _ComponentToStrDictionary.Add(ManifestComponentsType.KnowledgeBaseAggregatorMember, "Knowledge Base Item");
            _ComponentToStrDictionary.Add(ManifestComponentsType.CommunityAggregatorMember, "Community Item");
            _ComponentToStrDictionary.Add(ManifestComponentsType.ProcessManualsAggregatorMember, "Process Manuals Item");
            
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenURLDocument, "Aspen URL Document");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenDocumentationDocument, "Aspen Documentation Document");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenPDFDocument, "Aspen PDF Document");
            _ComponentToStrDictionary.Add(ManifestComponentsType.AspenHelpDocument, "Aspen Help Document");
            _ComponentToStrDictionary.Add(ManifestComponentsType.LandingPage, "Landing Page");

            _ComponentToStrDictionary.Add(ManifestComponentsType.Template, "Template");

            // Same reverse build for components; a new component added below this loop would parse
            // as UndefinedType.
            foreach (ManifestComponentsType ct in _ComponentToStrDictionary.Keys)
            {
                _StrToComponentDictionary.Add(_ComponentToStrDictionary[ct].ToLower(), ct);
            }
            #endregion

            #region Actions
            // Codes are entered in lowercase, so GetActionCodeString output can be compared
            // directly with lowercased input.
            _ActionToStrDictionary.Add(MarketplaceSystemActions.CheckForUpdates, "checkforupdates");
            _ActionToStrDictionary.Add(MarketplaceSystemActions.DownloadUpdates, "downloadupdates");
            _ActionToStrDictionary.Add(MarketplaceSystemActions.IgnoreUpdates, "ignoreupdates");
            _ActionToStrDictionary.Add(MarketplaceSystemActions.PreviewUpdates, "previewupdates");
            _ActionToStrDictionary.Add(MarketplaceSystemActions.ViewDetails, "viewdetails");
            _ActionToStrDictionary.Add(MarketplaceSystemActions.ViewDocumentation, "viewdocumentation");
            _ActionToStrDictionary.Add(MarketplaceSystemActions.ViewLicense, "viewlicense");
            _ActionToStrDictionary.Add(MarketplaceSystemActions.Open, "open");
            _ActionToStrDictionary.Add(MarketplaceSystemActions.Remove, "remove");
           
            // Lowercasing these already-lowercase codes gives the same strings, so the reverse
            // keys equal the forward values.
            foreach (MarketplaceSystemActions ct in _ActionToStrDictionary.Keys)
            {
                _StrToActionDictionary.Add(_ActionToStrDictionary[ct].ToLower(), ct);
            }
            #endregion

            #region Categories
            _CategoryToStrDictionary.Add(Categiries.Models, "Models");
            _CategoryToStrDictionary.Add(Categiries.Literature, "Literature");
            _CategoryToStrDictionary.Add(Categiries.Tools, "Tools");
            _CategoryToStrDictionary.Add(Categiries.Training, "Training");
            // The ampersand is part of both the displayed text and the reverse key.
            _CategoryToStrDictionary.Add(Categiries.BlogsAndDiscussions, "Blogs & Discussions");
            _CategoryToStrDictionary.Add(Categiries.Events, "Events");
            _CategoryToStrDictionary.Add(Categiries.ProductUpdates, "Product Updates");
            _CategoryToStrDictionary.Add(Categiries.Documentation, "Documentation");
            _CategoryToStrDictionary.Add(Categiries.Announcements, "Announcements");

            foreach (Categiries c in _CategoryToStrDictionary.Keys)
            {
                _StrToCategoryDictionary.Add(_CategoryToStrDictionary[c].ToLower(), c);
            }
            #endregion

            #region Source Container Type
            // The SharePoint-style codes below are separate values, not prefixes: "listitem_help"
            // maps to OnlineHelp and "listitem" to SPListItem, and parsing never matches on part
            // of a string.
            _SourceContainerTypeToStrDictionary.Add(SourceContainerType.HTFS, "htfs");
            _SourceContainerTypeToStrDictionary.Add(SourceContainerType.SPDocumentSet, "documentset");
            _SourceContainerTypeToStrDictionary.Add(SourceContainerType.SPListItem, "listitem");
            _SourceContainerTypeToStrDictionary.Add(SourceContainerType.KnowledgeBase, "kb");
            _SourceContainerTypeToStrDictionary.Add(SourceContainerType.Community, "community");
            _SourceContainerTypeToStrDictionary.Add(SourceContainerType.ProcessManual, "proman");
            _SourceContainerTypeToStrDictionary.Add(SourceContainerType.DocumentSetELearning, "documentset_elearning");
            _SourceContainerTypeToStrDictionary.Add(SourceContainerType.OnlineHelp, "listitem_help");

            // Builds the container reverse keys; the codes are already lowercase, so the keys
            // equal the forward values.
            foreach (SourceContainerType c in _SourceContainerTypeToStrDictionary.Keys)
            {
                _StrToSourceContainerTypeDictionary.Add(_SourceContainerTypeToStrDictionary[c].ToLower(), c);
            }
            #endregion

            #region Products Supported
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.LanroVex, "LanroVex");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.RensaVex, "RensaVex");
            // EDR is stored under its long display name, so the short text "EDR" finds no key, and
            // GetProductsSupportedFromString returns UnDefined for it.
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.EDR, "Aspen Exchanger Design and Rating");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenShellAndTubeExchanger, "Aspen Shell & Tube Exchanger");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenShellAndTubeMechanical, "Aspen Shell & Tube Mechanical");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenAirCooledExchanger, "Aspen Air Cooled Exchanger");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenFiredHeater, "Aspen Fired Heater");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenPlateExchanger, "Aspen Plate Exchanger");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenPlateFinExchanger, "Aspen Plate Fin Exchanger");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenDMC3Builder, "Aspen DMC3 Builder");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenDMCplusController, "Aspen DMCplus Controller");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenProcessStatisticalAnalyzer, "Aspen Process Statistical Analyzer");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenProductionControlWebServer, "Aspen Production Control Web Server");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenSmartStepAutomatedTester, "Aspen SmartStep Automated Tester");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenRTOWatchPerformanceMonitor, "Aspen RTO Watch Performance Monitor");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenNonlinearController, "Aspen Nonlinear Controller");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenPIDWatchPerformanceMonitor, "Aspen PID Watch Performance Monitor");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenDMCplusComposite, "Aspen DMCplus Composite");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenDMCplusBuilder, "Aspen DMCplus Builder");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenInferentialQualityBuilder, "Aspen Inferential Quality Builder");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenProcessController, "Aspen Process Controller");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenNonlinearControllerBuilder, "Aspen Nonlinear Controller Builder");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenProcessControllerBuilder, "Aspen Process Controller Builder");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenAdaptiveModeling, "Aspen Adaptive Modeling");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenWatchPerformanceAnalyzer, "Aspen Watch Performance Analyzer");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenAPCApplicationBuilder, "Aspen APC Application Builder");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenDMC3, "Aspen DMC3");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenWatchPerformanceMonitor, "Aspen Watch Performance Monitor");
            _ProductsSupportedToStrDictionary.Add(ProductsSupported.AspenInferentialQualities, "Aspen Inferential Qualities");
            

            // Builds product reverse keys, such as the lowercase full name for each product, so
            // capitals do not matter when parsing.
            foreach (ProductsSupported c in _ProductsSupportedToStrDictionary.Keys)
            {
                _StrToProductsSupportedDictionary.Add(_ProductsSupportedToStrDictionary[c].ToLower(), c);
            }
            #endregion

            #region EDR Types
            // EDR type names are plain phrases; "shell and tube exchanger" in any case parses to
            // ShellAndTubeExchanger.
            _EDRTypesToStrDictionary.Add(EDRTypes.AirCooledExchanger, "Air Cooled Exchanger");
            _EDRTypesToStrDictionary.Add(EDRTypes.FiredHeater, "Fired Heater");
            _EDRTypesToStrDictionary.Add(EDRTypes.PlateExchanger, "Plate Exchanger");
            _EDRTypesToStrDictionary.Add(EDRTypes.PlateFinExchanger, "Plate Fin Exchanger");
            _EDRTypesToStrDictionary.Add(EDRTypes.ShellAndTubeExchanger, "Shell and Tube Exchanger");
            _EDRTypesToStrDictionary.Add(EDRTypes.ShellAndTubeMechanical, "Shell and Tube Mechanical");

            // Last reverse build. Once this loop ends, all eight forward and reverse pairs are
            // filled.
            foreach (EDRTypes ct in _EDRTypesToStrDictionary.Keys)
            {
                _StrToEDRTypesDictionary.Add(_EDRTypesToStrDictionary[ct].ToLower(), ct);
            }
            #endregion
        }
        #endregion

        #region Contenttype
        /// <summary>
        /// Checks for the key first, so a value with no entry returns string.Empty instead of
        /// throwing KeyNotFoundException. UndefinedContenttype and integers cast to the enum are
        /// such values.
        /// </summary>
        public static string GetContenttypeString(this Contenttypes ct)
        {
            if (_ContenttypeToStrDictionary.ContainsKey(ct))
            {
                return _ContenttypeToStrDictionary[ct];
            }
            return string.Empty;
        }

        /// <summary>
        /// Extension on string, so it can be called on a null reference. The IsNullOrEmpty check
        /// must come first, because ToLower on null would throw NullReferenceException. Input is
        /// not trimmed: "Patches" and "PATCHES" both give Contenttypes.Patches, but " Patches"
        /// gives UndefinedContenttype.
        /// </summary>
        public static Contenttypes GetContenttypeFromString(this string typeStr)
        {
            if (!string.IsNullOrEmpty(typeStr) && _StrToContenttypeDictionary.ContainsKey(typeStr.ToLower()))
            {
                return _StrToContenttypeDictionary[typeStr.ToLower()];
            }
            // Null, empty and unknown text all end up here, so a caller cannot tell these cases
            // apart from the return value alone.
            return Contenttypes.UndefinedContenttype;
        }
        #endregion Contenttype

        #region Process
        /// <summary>
        /// Returns the mixed-case name, e.g. OilAndGas gives "Oil and Gas"; UndefinedProcess and
        /// any unlisted value give string.Empty.
        /// </summary>
        public static string GetProcessString(this ProcessBelneLia ct)
        {
            if (_ProcessToStrDictionary.ContainsKey(ct))
            {
                return _ProcessToStrDictionary[ct];
            }
            return string.Empty;
        }
        /// <summary>
        /// Lowercases the input and looks up the process reverse table: "OIL AND GAS" becomes "oil
        /// and gas", which gives OilAndGas. Null, empty or unmatched text gives UndefinedProcess.
        /// </summary>
        public static ProcessBelneLia GetProcessFromString(this string typeStr)
        {
            if (!string.IsNullOrEmpty(typeStr) && _StrToProcessDictionary.ContainsKey(typeStr.ToLower()))
            {
                return _StrToProcessDictionary[typeStr.ToLower()];
            }
            return ProcessBelneLia.UndefinedProcess;
        }
        #endregion Process

        #region Component Type
        /// <summary>
        /// Returns display text, not the member name, so Report gives "Report Definition"; values
        /// with no entry give string.Empty.
        /// </summary>
        public static string GetManifestComponentString(this ManifestComponentsType ct)
        {
            if (_ComponentToStrDictionary.ContainsKey(ct))
            {
                return _ComponentToStrDictionary[ct];
            }
            return string.Empty;
        }

        /// <summary>
        /// Case-insensitive, whole-string match against component display texts; null, empty or
        /// unknown input gives UndefinedType.
        /// </summary>
        public static ManifestComponentsType GetManifestComponentFromString(this string typeStr)
        {
            if (!string.IsNullOrEmpty(typeStr) && _StrToComponentDictionary.ContainsKey(typeStr.ToLower()))
            {
                return _StrToComponentDictionary[typeStr.ToLower()];
            }
            return ManifestComponentsType.UndefinedType;
        }
        #endregion

        #region Actions Type
        /// <summary>
        /// Returns the lowercase action code; UndefinedAction has no entry and gives string.Empty.
        /// </summary>
        public static string GetActionCodeString(this MarketplaceSystemActions actionType)
        {
            if (_ActionToStrDictionary.ContainsKey(actionType))
            {
                return _ActionToStrDictionary[actionType];
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Matching ignores case, so "ViewDetails" is lowered to "viewdetails" and parses to
        /// ViewDetails. A code with extra spaces or separators, such as "view details", gives
        /// UndefinedAction.
        /// </summary>
        public static MarketplaceSystemActions GetActionTypeFromString(this string actionStr)
        {
            if (!string.IsNullOrEmpty(actionStr) && _StrToActionDictionary.ContainsKey(actionStr.ToLower()))
            {
                return _StrToActionDictionary[actionStr.ToLower()];
            }
            return MarketplaceSystemActions.UndefinedAction;
        }
        #endregion

        #region Category
        /// <summary>
        /// Returns the category's display text; Undefined and unlisted values give string.Empty.
        /// </summary>
        public static string GetCagegoryString(this Categiries ct)
        {
            if (_CategoryToStrDictionary.ContainsKey(ct))
            {
                return _CategoryToStrDictionary[ct];
            }
            return string.Empty;
        }

        /// <summary>
        /// "Product Updates" in any case gives ProductUpdates; null, empty or unmatched text gives
        /// Undefined.
        /// </summary>
        public static Categiries GetCategoryFromString(this string typeStr)
        {
            if (!string.IsNullOrEmpty(typeStr) && _StrToCategoryDictionary.ContainsKey(typeStr.ToLower()))
            {
                return _StrToCategoryDictionary[typeStr.ToLower()];
            }
            return Categiries.Undefined;
        }
        #endregion Category

        #region Source Container Type
        /// <summary>
        /// Returns the short container code, e.g. KnowledgeBase gives "kb" and ProcessManual gives
        /// "proman"; unlisted values give string.Empty.
        /// </summary>
        public static string GetSourceContainerTypeString(this SourceContainerType ct)
        {
            if (_SourceContainerTypeToStrDictionary.ContainsKey(ct))
            {
                return _SourceContainerTypeToStrDictionary[ct];
            }
            return string.Empty;
        }
        /// <summary>
        /// Looks up the code after lowercasing it, so "KB" gives KnowledgeBase. Only whole codes
        /// match, so "listitem_help" gives OnlineHelp and "listitem" gives SPListItem.
        /// </summary>
        public static SourceContainerType GetSourceContainerTypeFromString(this string typeStr)
        {
            if (!string.IsNullOrEmpty(typeStr) && _StrToSourceContainerTypeDictionary.ContainsKey(typeStr.ToLower()))
            {
                return _StrToSourceContainerTypeDictionary[typeStr.ToLower()];
            }
            return SourceContainerType.Undefined;
        }
        #endregion Source Container Type

        #region ProductsSupported
        /// <summary>
        /// Returns the full product display name; UnDefined and unlisted values give string.Empty.
        /// </summary>
        public static string GetProductsSupportedString(this ProductsSupported ct)
        {
            if (_ProductsSupportedToStrDictionary.ContainsKey(ct))
            {
                return _ProductsSupportedToStrDictionary[ct];
            }
            return string.Empty;
        }
        /// <summary>
        /// Null, empty or unknown names give UnDefined. The match is on the full name with spaces,
        /// e.g. "rensavex".
        /// </summary>
        public static ProductsSupported GetProductsSupportedFromString(this string typeStr)
        {
            // The input is lowercased before both the ContainsKey check and the indexer, so the
            // key that is checked and the key that is read are the same string.
            if (!string.IsNullOrEmpty(typeStr) && _StrToProductsSupportedDictionary.ContainsKey(typeStr.ToLower()))
            {
                return _StrToProductsSupportedDictionary[typeStr.ToLower()];
            }
            return ProductsSupported.UnDefined;
        }
        #endregion

        #region EDR Types
        /// <summary>
        /// Returns the EDR type's display name, e.g. FiredHeater gives "Fired Heater"; unlisted
        /// values give string.Empty.
        /// </summary>
        public static string GetEDRTypeString(this EDRTypes ct)
        {
            if (_EDRTypesToStrDictionary.ContainsKey(ct))
            {
                return _EDRTypesToStrDictionary[ct];
            }
            return string.Empty;
        }
        /// <summary>
        /// Matches the whole name in any case, so "fired heater" gives FiredHeater. A shorter or
        /// differently spaced form such as "FiredHeater" finds no key.
        /// </summary>
        public static EDRTypes GetEDRTypesFromString(this string typeStr)
        {
            if (!string.IsNullOrEmpty(typeStr) && _StrToEDRTypesDictionary.ContainsKey(typeStr.ToLower()))
            {
                return _StrToEDRTypesDictionary[typeStr.ToLower()];
            }
            // Null, empty or unmatched input falls through to here.
            return EDRTypes.UnDefined;
        }
        #endregion
    }
}
