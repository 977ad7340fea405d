/*
 * Loads images stored as resources under an images folder of the assembly containing this class
 * and returns them as WPF ImageSource objects, caching each successful load by name.
 * GetImageSource is the one path: it completes the name with a default extension when none is
 * given, checks the per-instance dictionary, and on a miss builds a pack URI and decodes the
 * image. .ico files are decoded through BitmapFrame and everything else through a frozen
 * BitmapImage. The long list of read-only properties are fixed file names fed into that method, so
 * the first read of one loads the file and later reads reuse the cached object. A lazily created
 * shared instance is exposed through Instance, but the public constructor also allows separate
 * instances, each with its own cache.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Reflection;
using System.IO;
using System.Windows.Media.Imaging;

namespace BelneLia.Visualisation.CommonImages {
    public partial class CommonImages {
        /// <summary>
        /// Backing field for Instance; it stays null until the getter is first read, so the shared
        /// instance and its cache do not exist before then.
        /// </summary>
        private static CommonImages _staticInstance;

        /// <summary>
        /// Returns the shared instance, creating it on first access. Code that constructs its own
        /// CommonImages gets a different object whose cache is not shared with this one, so the
        /// same file may be decoded once per instance.
        /// </summary>
        public static CommonImages Instance {
            get {
                // This null check is the only creation step; once the field is assigned, every
                // later read returns that same object.
                if (_staticInstance == null) {
                    _staticInstance = new CommonImages();
                }
                return _staticInstance;
            }
        }

        /// <summary>
        /// Maps the completed file name, extension included, to the decoded image. Keys use the
        /// dictionary's default ordinal, case-sensitive comparison, so "Accept_16.png" and
        /// "accept_16.png" are cached separately even though the extension checks below ignore
        /// case. Only successful loads are stored and nothing is ever removed, so the cache grows
        /// with each distinct name that loads.
        /// </summary>
        private Dictionary<string, ImageSource> _imageCache = new Dictionary<string, ImageSource>();

        /// <summary>
        /// Does no work; the field initializer above has already created the empty cache by the
        /// time this body runs.
        /// </summary>
        public CommonImages() {

        }

        /// <summary>
        /// Resolves a name to an image, returning the cached copy when there is one and null when
        /// loading fails. The name may omit the extension; it is completed before the cache lookup,
        /// so "Accept_16" and "Accept_16.png" share one cache entry. A null name gets no guard:
        /// Path.GetExtension returns null for it, and the EndsWith call below then throws
        /// NullReferenceException outside the try block, so that exception reaches the caller.
        /// </summary>
        public ImageSource GetImageSource(string imageName) {
            // Starts as null, which is what the method returns if neither the cache nor the load
            // produces an image.
            ImageSource imageSource = default(ImageSource);

            // Path.GetExtension returns the text from the last dot, dot included, or an empty
            // string when there is no dot. For example, "Align_32.png" gives ".png" and "Align_32"
            // gives "". Any dot counts, so a name like "a.b" is treated as having the extension
            // ".b" and nothing is appended.
            var ext = Path.GetExtension(imageName);

            if (string.IsNullOrEmpty(ext)) {
                // Chooses the default extension from the suffix. "Advisor_App_Icon" ends with
                // "_Icon" (case ignored) and becomes "Advisor_App_Icon.ico", while "Accept_16"
                // becomes "Accept_16.png". The suffix stays in the name, so this resolves to a
                // different file than the Advisor_App_Icon property, which asks for
                // "Advisor_App.ico".
                ext = imageName.EndsWith("_Icon", StringComparison.OrdinalIgnoreCase) ? ".ico" : ".png";
                // The completed name is used both as the cache key and in the resource path, and
                // ext now holds the extension that selects the decoder below.
                imageName += ext;
            }

            // On a hit the cached object is returned without touching the resources. On a miss
            // TryGetValue leaves imageSource null, which the null check after the try relies on.
            if (!_imageCache.TryGetValue(imageName, out imageSource)) {
                // Any exception thrown inside this block is swallowed by the empty catch. The
                // caller then sees only a null result, and the name is tried again on the next
                // call.
                try {
                    // GetExecutingAssembly is the assembly that contains this method, so the
                    // lookup targets this library's resources rather than those of the application
                    // calling it.
                    string assemblyName = Assembly.GetExecutingAssembly().FullName;
                    string path = "pack://application:,,,/" + assemblyName + ";component/images/" + imageName;

                    // The extension comparison ignores case, so ".ICO" also takes this branch;
                    // every other extension, including unknown ones, goes to BitmapImage.
                    if (ext.Equals(".ico", StringComparison.OrdinalIgnoreCase)) {
                        // BitmapFrame.Create decodes directly from the URI; unlike the other
                        // branch, this result is not explicitly frozen before it is cached.
                        imageSource = BitmapFrame.Create(new Uri(path, UriKind.Absolute));
                    }else {
                        // BeginInit and EndInit bracket the property assignment: UriSource must be
                        // set between them, and EndInit is where the image is created from that
                        // URI.
                        var bitmapImage = new BitmapImage();
                        bitmapImage.BeginInit();
                        bitmapImage.UriSource = new Uri(path, UriKind.Absolute);
                        bitmapImage.EndInit();

                        // Freezing makes the bitmap read-only, so the single cached object handed
                        // to every caller cannot be changed by any one of them and can be read
                        // from other threads. CanFreeze is checked first because Freeze throws
                        // when the object cannot be frozen.
                        if (bitmapImage.CanFreeze) {
                            bitmapImage.Freeze();
                        }

                        // The BitmapImage is stored through its ImageSource base type so both
                        // branches feed the same caching step.
                        imageSource = bitmapImage;
                    }
                } catch (Exception) { } 

                // Only non-null results are cached, so a name that failed to load is attempted
                // again on every later call instead of being remembered as missing.
                if (imageSource != null) {
                    _imageCache[imageName] = imageSource;
                }
            }
            // Returns the cached or newly loaded image, or null after a failed load; anything
            // binding to the properties below receives that null as its source.
            return imageSource;
        }

        /// <summary>
        /// Each property below passes a fixed file name that already has an extension, so
        /// GetImageSource skips the default-extension step and uses the string as the cache key
        /// directly. The getters store nothing themselves, so every read goes through the
        /// dictionary lookup again.
        /// </summary>
        public ImageSource Advisor_App_Icon { get { return GetImageSource("Advisor_App.ico"); } }
        public ImageSource AspenDiagnosticsTool_App_Icon { get { return GetImageSource("AspenDiagnosticsTool_App.ico"); } }
        public ImageSource AspenPetroleumScheduler_App_Icon { get { return GetImageSource("AspenPetroleumScheduler_App.ico"); } }
        public ImageSource IntegrationDesigner_App_Icon { get { return GetImageSource("IntegrationDesigner_App.ico"); } }
        public ImageSource MBO_App_Icon { get { return GetImageSource("MBO_App.ico"); } }
        public ImageSource SCM_App_Icon { get { return GetImageSource("SCM_App.ico"); } }
        public ImageSource SLMCommute_App_Icon { get { return GetImageSource("SLMCommute_App.ico"); } }
        public ImageSource SLMConfigWizard_App_Icon { get { return GetImageSource("SLMConfigWizard_App.ico"); } }
        public ImageSource SLMLicenseProfiler_App_Icon { get { return GetImageSource("SLMLicenseProfiler_App.ico"); } }
        public ImageSource TagRenameUtility_App_Icon { get { return GetImageSource("TagRenameUtility_App.ico"); } }
        /// <summary>
        /// Property names match the file names without extension, trailing number included. Adding
        /// ".png" to the property name gives the file it loads, except for the _App_Icon group
        /// above.
        /// </summary>
        public ImageSource AcceptChanges_32 { get { return GetImageSource("AcceptChanges_32.png"); } }
        public ImageSource Accept_16 { get { return GetImageSource("Accept_16.png"); } }
        public ImageSource Acol_16 { get { return GetImageSource("Acol_16.png"); } }
        public ImageSource Acol_32 { get { return GetImageSource("Acol_32.png"); } }
        public ImageSource ActionLogs_32 { get { return GetImageSource("ActionLogs_32.png"); } }
        public ImageSource ActivityListOpenFolder_16 { get { return GetImageSource("ActivityListOpenFolder_16.png"); } }
        public ImageSource ActivityList_16 { get { return GetImageSource("ActivityList_16.png"); } }
        public ImageSource AddApplication_16 { get { return GetImageSource("AddApplication_16.png"); } }
        public ImageSource AddApplication_32 { get { return GetImageSource("AddApplication_32.png"); } }
        public ImageSource AddCurve_32 { get { return GetImageSource("AddCurve_32.png"); } }
        public ImageSource AddIntermediate_16 { get { return GetImageSource("AddIntermediate_16.png"); } }
        public ImageSource AdditionalTools_32 { get { return GetImageSource("AdditionalTools_32.png"); } }
        public ImageSource AddSavedViews_16 { get { return GetImageSource("AddSavedViews_16.png"); } }
        /// <summary>
        /// Advisor_App and Advisor_App_Icon share the base name "Advisor_App" but load different
        /// files: "Advisor_App.png" here and "Advisor_App.ico" above. They therefore take different
        /// decoder branches and occupy separate cache entries.
        /// </summary>
        public ImageSource Advisor_App { get { return GetImageSource("Advisor_App.png"); } }
        public ImageSource Aggregation_32 { get { return GetImageSource("Aggregation_32.png"); } }
        public ImageSource AgitatorAnchor_16 { get { return GetImageSource("AgitatorAnchor_16.png"); } }
        public ImageSource AgitatorHelicalRibbon_16 { get { return GetImageSource("AgitatorHelicalRibbon_16.png"); } }
        public ImageSource AgitatorPaddle_16 { get { return GetImageSource("AgitatorPaddle_16.png"); } }
        public ImageSource AgitatorPropellor_16 { get { return GetImageSource("AgitatorPropellor_16.png"); } }
        public ImageSource AgitatorTurbine_16 { get { return GetImageSource("AgitatorTurbine_16.png"); } }
        public ImageSource AirDry_16 { get { return GetImageSource("AirDry_16.png"); } }
        public ImageSource Aliases_16 { get { return GetImageSource("Aliases_16.png"); } }
        public ImageSource Alias_16 { get { return GetImageSource("Alias_16.png"); } }
        public ImageSource AlignCenterBottom_16 { get { return GetImageSource("AlignCenterBottom_16.png"); } }
        public ImageSource AlignCenterMiddle_16 { get { return GetImageSource("AlignCenterMiddle_16.png"); } }
        public ImageSource AlignCenterTop_16 { get { return GetImageSource("AlignCenterTop_16.png"); } }
        public ImageSource AlignCenter_16 { get { return GetImageSource("AlignCenter_16.png"); } }
        public ImageSource AlignChildrenCenter_16 { get { return GetImageSource("AlignChildrenCenter_16.png"); } }
        public ImageSource AlignLeftBottom_16 { get { return GetImageSource("AlignLeftBottom_16.png"); } }
        public ImageSource AlignLeftMiddle_16 { get { return GetImageSource("AlignLeftMiddle_16.png"); } }
        public ImageSource AlignLeftTop_16 { get { return GetImageSource("AlignLeftTop_16.png"); } }
        public ImageSource AlignLeft_16 { get { return GetImageSource("AlignLeft_16.png"); } }
        public ImageSource AlignObjectBottom_16 { get { return GetImageSource("AlignObjectBottom_16.png"); } }
        public ImageSource AlignObjectCenter_16 { get { return GetImageSource("AlignObjectCenter_16.png"); } }
        public ImageSource AlignObjectLeft_16 { get { return GetImageSource("AlignObjectLeft_16.png"); } }
        public ImageSource AlignObjectMiddle_16 { get { return GetImageSource("AlignObjectMiddle_16.png"); } }
        public ImageSource AlignObjectRight_16 { get { return GetImageSource("AlignObjectRight_16.png"); } }
        public ImageSource AlignObjectsLeft_32 { get { return GetImageSource("AlignObjectsLeft_32.png"); } }
        public ImageSource AlignObjectTop_16 { get { return GetImageSource("AlignObjectTop_16.png"); } }
        public ImageSource AlignParentCenter_16 { get { return GetImageSource("AlignParentCenter_16.png"); } }
        public ImageSource AlignRightBottom_16 { get { return GetImageSource("AlignRightBottom_16.png"); } }
        public ImageSource AlignRightMiddle_16 { get { return GetImageSource("AlignRightMiddle_16.png"); } }
        public ImageSource AlignRightTop_16 { get { return GetImageSource("AlignRightTop_16.png"); } }
        public ImageSource AlignRight_16 { get { return GetImageSource("AlignRight_16.png"); } }
        public ImageSource Align_32 { get { return GetImageSource("Align_32.png"); } }
        public ImageSource Alkane_32 { get { return GetImageSource("Alkane_32.png"); } }
        public ImageSource Analytics_32 { get { return GetImageSource("Analytics_32.png"); } }
        public ImageSource Aple_16 { get { return GetImageSource("Aple_16.png"); } }
        public ImageSource Aple_32 { get { return GetImageSource("Aple_32.png"); } }
        public ImageSource ApplicationExit_32 { get { return GetImageSource("ApplicationExit_32.png"); } }
        public ImageSource ApplyChanges_32 { get { return GetImageSource("ApplyChanges_32.png"); } }
        public ImageSource APSReportingTool_16 { get { return GetImageSource("APSReportingTool_16.png"); } }
        public ImageSource APSReportingTool_32 { get { return GetImageSource("APSReportingTool_32.png"); } }
        public ImageSource AreaBatch_16 { get { return GetImageSource("AreaBatch_16.png"); } }
        public ImageSource Areas_16 { get { return GetImageSource("Areas_16.png"); } }
        public ImageSource Area_16 { get { return GetImageSource("Area_16.png"); } }
        public ImageSource ArrangeAll_16 { get { return GetImageSource("ArrangeAll_16.png"); } }
        public ImageSource Arrow_16 { get { return GetImageSource("Arrow_16.png"); } }
        public ImageSource AskCommunityDiscuss_32 { get { return GetImageSource("AskCommunityDiscuss_32.png"); } }
        public ImageSource AskExpertsLiveChat_32 { get { return GetImageSource("AskExpertsLiveChat_32.png"); } }
        public ImageSource AskExpertsSendToSupport_32 { get { return GetImageSource("AskExpertsSendToSupport_32.png"); } }
        public ImageSource AspenDiagnosticsTool_App { get { return GetImageSource("AspenDiagnosticsTool_App.png"); } }
        public ImageSource AspenLeafOfficeButton_32 { get { return GetImageSource("AspenLeafOfficeButton_32.png"); } }
        public ImageSource AspenPetroleumScheduler_App { get { return GetImageSource("AspenPetroleumScheduler_App.png"); } }
        /// <summary>
        /// Each getter's string is independent of the property name. Renaming a property does not
        /// change which file it loads, and a mistyped string yields null at run time rather than a
        /// compile error.
        /// </summary>
        public ImageSource LanroVexSamples_32 { get { return GetImageSource("LanroVexSamples_32.png"); } }
        public ImageSource LanroVex_48 { get { return GetImageSource("LanroVex_48.png"); } }
        public ImageSource CalvoVanBackup_16 { get { return GetImageSource("CalvoVanBackup_16.png"); } }
        public ImageSource CalvoVanBackup_32 { get { return GetImageSource("CalvoVanBackup_32.png"); } }
        public ImageSource CalvoVanCompoundFile_16 { get { return GetImageSource("CalvoVanCompoundFile_16.png"); } }
        public ImageSource CalvoVanCompoundFile_32 { get { return GetImageSource("CalvoVanCompoundFile_32.png"); } }
        public ImageSource CalvoVanDoc_16 { get { return GetImageSource("CalvoVanDoc_16.png"); } }
        public ImageSource CalvoVanDoc_32 { get { return GetImageSource("CalvoVanDoc_32.png"); } }
        public ImageSource CalvoVanExamples_32 { get { return GetImageSource("CalvoVanExamples_32.png"); } }
        public ImageSource CalvoVanHomePage_32 { get { return GetImageSource("CalvoVanHomePage_32.png"); } }
        public ImageSource CalvoVanInputFile_16 { get { return GetImageSource("CalvoVanInputFile_16.png"); } }
        public ImageSource CalvoVanInputFile_32 { get { return GetImageSource("CalvoVanInputFile_32.png"); } }
        public ImageSource CalvoVanReportFile_16 { get { return GetImageSource("CalvoVanReportFile_16.png"); } }
        public ImageSource CalvoVanReportFile_32 { get { return GetImageSource("CalvoVanReportFile_32.png"); } }
        public ImageSource CalvoVanTemplate_16 { get { return GetImageSource("CalvoVanTemplate_16.png"); } }
        public ImageSource CalvoVanTemplate_32 { get { return GetImageSource("CalvoVanTemplate_32.png"); } }
        public ImageSource CalvoVanWhatsNew_16 { get { return GetImageSource("CalvoVanWhatsNew_16.png"); } }
        public ImageSource CalvoVanWhatsNew_32 { get { return GetImageSource("CalvoVanWhatsNew_32.png"); } }
        /// <summary>
        /// Suffix numbers other than 16 and 32, such as 24 here and 11 and 48 elsewhere, need no
        /// special handling, because the number is only part of the file name.
        /// </summary>
        public ImageSource AssayManipulator_24 { get { return GetImageSource("AssayManipulator_24.png"); } }
        public ImageSource AssignEquipment_16 { get { return GetImageSource("AssignEquipment_16.png"); } }
        public ImageSource AssignMasterRecipe_16 { get { return GetImageSource("AssignMasterRecipe_16.png"); } }
        public ImageSource AssignParameter_16 { get { return GetImageSource("AssignParameter_16.png"); } }
        public ImageSource AssignParmSecurity_16 { get { return GetImageSource("AssignParmSecurity_16.png"); } }
        public ImageSource AssignStrategy_16 { get { return GetImageSource("AssignStrategy_16.png"); } }
        public ImageSource AssignTemplate_16 { get { return GetImageSource("AssignTemplate_16.png"); } }
        public ImageSource AttachAuto1_16 { get { return GetImageSource("AttachAuto1_16.png"); } }
        public ImageSource AttachAuto4_16 { get { return GetImageSource("AttachAuto4_16.png"); } }
        public ImageSource AttachAuto5_16 { get { return GetImageSource("AttachAuto5_16.png"); } }
        public ImageSource Attach_16 { get { return GetImageSource("Attach_16.png"); } }
        public ImageSource AutoArrange_16 { get { return GetImageSource("AutoArrange_16.png"); } }
        public ImageSource Autoclave_16 { get { return GetImageSource("Autoclave_16.png"); } }
        public ImageSource AutoRunOffNew_16 { get { return GetImageSource("AutoRunOffNew_16.png"); } }
        public ImageSource AutoRunOff_16 { get { return GetImageSource("AutoRunOff_16.png"); } }
        public ImageSource AutoRunOnNew_16 { get { return GetImageSource("AutoRunOnNew_16.png"); } }
        public ImageSource AutoRunOn_16 { get { return GetImageSource("AutoRunOn_16.png"); } }
        public ImageSource AuxiliaryInfo_16 { get { return GetImageSource("AuxiliaryInfo_16.png"); } }
        public ImageSource Axes_32 { get { return GetImageSource("Axes_32.png"); } }
        public ImageSource AzeotropeSearch_16 { get { return GetImageSource("AzeotropeSearch_16.png"); } }
        public ImageSource Azeotrope_16 { get { return GetImageSource("Azeotrope_16.png"); } }
        public ImageSource Azeo_16 { get { return GetImageSource("Azeo_16.png"); } }
        public ImageSource Back_16 { get { return GetImageSource("Back_16.png"); } }
        public ImageSource Balance_16 { get { return GetImageSource("Balance_16.png"); } }
        public ImageSource Batch21Administrator_16 { get { return GetImageSource("Batch21Administrator_16.png"); } }
        public ImageSource Batch21Administrator_32 { get { return GetImageSource("Batch21Administrator_32.png"); } }
        public ImageSource BatchDefinition_16 { get { return GetImageSource("BatchDefinition_16.png"); } }
        public ImageSource BatchDefinition_32 { get { return GetImageSource("BatchDefinition_32.png"); } }
        public ImageSource BatchDetailDisplay_16 { get { return GetImageSource("BatchDetailDisplay_16.png"); } }
        public ImageSource BatchDetailDisplay_32 { get { return GetImageSource("BatchDetailDisplay_32.png"); } }
        public ImageSource Batches_16 { get { return GetImageSource("Batches_16.png"); } }
        public ImageSource BatchListFile_16 { get { return GetImageSource("BatchListFile_16.png"); } }
        public ImageSource BatchNew_16 { get { return GetImageSource("BatchNew_16.png"); } }
        public ImageSource BatchQueryFile_16 { get { return GetImageSource("BatchQueryFile_16.png"); } }
        public ImageSource Batch_16 { get { return GetImageSource("Batch_16.png"); } }
        public ImageSource BCUAdministrator_16 { get { return GetImageSource("BCUAdministrator_16.png"); } }
        public ImageSource BCUAdministrator_32 { get { return GetImageSource("BCUAdministrator_32.png"); } }
        public ImageSource BCUConfigDoc_16 { get { return GetImageSource("BCUConfigDoc_16.png"); } }
        public ImageSource BCUServerManager_16 { get { return GetImageSource("BCUServerManager_16.png"); } }
        public ImageSource BCUServerManager_32 { get { return GetImageSource("BCUServerManager_32.png"); } }
        public ImageSource BCUServer_16 { get { return GetImageSource("BCUServer_16.png"); } }
        public ImageSource BCUServer_32 { get { return GetImageSource("BCUServer_32.png"); } }
        public ImageSource BeadMill_16 { get { return GetImageSource("BeadMill_16.png"); } }
        public ImageSource BenzeneRingEdit_16 { get { return GetImageSource("BenzeneRingEdit_16.png"); } }
        public ImageSource BenzeneRing_16 { get { return GetImageSource("BenzeneRing_16.png"); } }
        public ImageSource BenzeneRing_32 { get { return GetImageSource("BenzeneRing_32.png"); } }
        public ImageSource BillOfMaterials_32 { get { return GetImageSource("BillOfMaterials_32.png"); } }
        public ImageSource BlueFlag_16 { get { return GetImageSource("BlueFlag_16.png"); } }
        public ImageSource Bold_16 { get { return GetImageSource("Bold_16.png"); } }
        public ImageSource BreakpointInsertRemove_16 { get { return GetImageSource("BreakpointInsertRemove_16.png"); } }
        public ImageSource BreakpointRemoveAll_16 { get { return GetImageSource("BreakpointRemoveAll_16.png"); } }
        public ImageSource Break_16 { get { return GetImageSource("Break_16.png"); } }
        public ImageSource BringToFront_32 { get { return GetImageSource("BringToFront_32.png"); } }
        public ImageSource Browser_16 { get { return GetImageSource("Browser_16.png"); } }
        public ImageSource Bullets_16 { get { return GetImageSource("Bullets_16.png"); } }
        public ImageSource CalculationOpenFolder_16 { get { return GetImageSource("CalculationOpenFolder_16.png"); } }
        public ImageSource Calculation_16 { get { return GetImageSource("Calculation_16.png"); } }
        public ImageSource Calculator_16 { get { return GetImageSource("Calculator_16.png"); } }
        public ImageSource CalcWizard_16 { get { return GetImageSource("CalcWizard_16.png"); } }
        public ImageSource Calc_16 { get { return GetImageSource("Calc_16.png"); } }
        public ImageSource CalendarFilter_32 { get { return GetImageSource("CalendarFilter_32.png"); } }
        public ImageSource Calendar_32 { get { return GetImageSource("Calendar_32.png"); } }
        public ImageSource CancelChanges_32 { get { return GetImageSource("CancelChanges_32.png"); } }
        /// <summary>
        /// Like every other property, this one only forwards its fixed file name; if the file is
        /// absent from the images folder, every read returns null rather than throwing.
        /// </summary>
        public ImageSource CancelledByUser_11 { get { return GetImageSource("CancelledByUser_11.png"); } }
        public ImageSource CancelMessages_16 { get { return GetImageSource("CancelMessages_16.png"); } }
        public ImageSource CapeOpenExport_32 { get { return GetImageSource("CapeOpenExport_32.png"); } }
        public ImageSource CascadeWindows_16 { get { return GetImageSource("CascadeWindows_16.png"); } }
        public ImageSource CaseInformationInspect_32 { get { return GetImageSource("CaseInformationInspect_32.png"); } }
        public ImageSource CaseInformation_32 { get { return GetImageSource("CaseInformation_32.png"); } }
        public ImageSource CaseLanguage_16 { get { return GetImageSource("CaseLanguage_16.png"); } }
        public ImageSource CaseLanguage_32 { get { return GetImageSource("CaseLanguage_32.png"); } }
        public ImageSource CaseOptions_32 { get { return GetImageSource("CaseOptions_32.png"); } }
        public ImageSource CatalogSearch_32 { get { return GetImageSource("CatalogSearch_32.png"); } }
        public ImageSource Catalog_32 { get { return GetImageSource("Catalog_32.png"); } }
        public ImageSource CatalyticReformer_24 { get { return GetImageSource("CatalyticReformer_24.png"); } }
        public ImageSource Category_11 { get { return GetImageSource("Category_11.png"); } }
        public ImageSource Category_16 { get { return GetImageSource("Category_16.png"); } }
        public ImageSource Caution_16 { get { return GetImageSource("Caution_16.png"); } }
        public ImageSource CellDisrupt_16 { get { return GetImageSource("CellDisrupt_16.png"); } }
        public ImageSource CellFactory_16 { get { return GetImageSource("CellFactory_16.png"); } }
        public ImageSource Cell_16 { get { return GetImageSource("Cell_16.png"); } }
        public ImageSource Cell_32 { get { return GetImageSource("Cell_32.png"); } }
        public ImageSource Center_24 { get { return GetImageSource("Center_24.png"); } }
        public ImageSource CentrifugeBySettling_16 { get { return GetImageSource("CentrifugeBySettling_16.png"); } }
        public ImageSource CentrifugeDecanter_16 { get { return GetImageSource("CentrifugeDecanter_16.png"); } }
        public ImageSource CentrifugeDiskStack_16 { get { return GetImageSource("CentrifugeDiskStack_16.png"); } }
        public ImageSource CentrifugeHorizontalBasket_16 { get { return GetImageSource("CentrifugeHorizontalBasket_16.png"); } }
        public ImageSource CentrifugeMultiChamberBowl_16 { get { return GetImageSource("CentrifugeMultiChamberBowl_16.png"); } }
        public ImageSource CentrifugeTubularBowl_16 { get { return GetImageSource("CentrifugeTubularBowl_16.png"); } }
        public ImageSource CentrifugeVerticalBasket_16 { get { return GetImageSource("CentrifugeVerticalBasket_16.png"); } }
        public ImageSource Centrifuge_16 { get { return GetImageSource("Centrifuge_16.png"); } }
        public ImageSource ChangeNodeDecision_16 { get { return GetImageSource("ChangeNodeDecision_16.png"); } }
        public ImageSource ChangeNodeDelay_16 { get { return GetImageSource("ChangeNodeDelay_16.png"); } }
        public ImageSource ChangeNodeDependency_16 { get { return GetImageSource("ChangeNodeDependency_16.png"); } }
        public ImageSource ChangeNodeManualOperation_16 { get { return GetImageSource("ChangeNodeManualOperation_16.png"); } }
        public ImageSource ChangeNodeOperation_16 { get { return GetImageSource("ChangeNodeOperation_16.png"); } }
        public ImageSource ChangeNodeOperatorRequest_16 { get { return GetImageSource("ChangeNodeOperatorRequest_16.png"); } }
        public ImageSource ChangeNodePreparation_16 { get { return GetImageSource("ChangeNodePreparation_16.png"); } }
        public ImageSource ChangeNodeRecipe_16 { get { return GetImageSource("ChangeNodeRecipe_16.png"); } }
        public ImageSource ChangeNodeTermination_16 { get { return GetImageSource("ChangeNodeTermination_16.png"); } }
        public ImageSource Changes_32 { get { return GetImageSource("Changes_32.png"); } }
        public ImageSource CharacteristicBinary_16 { get { return GetImageSource("CharacteristicBinary_16.png"); } }
        public ImageSource CharacteristicBrowser_16 { get { return GetImageSource("CharacteristicBrowser_16.png"); } }
        public ImageSource CharacteristicBrowser_32 { get { return GetImageSource("CharacteristicBrowser_32.png"); } }
        public ImageSource CharacteristicCharacter_16 { get { return GetImageSource("CharacteristicCharacter_16.png"); } }
        public ImageSource CharacteristicCompound_16 { get { return GetImageSource("CharacteristicCompound_16.png"); } }
        public ImageSource CharacteristicEdit_16 { get { return GetImageSource("CharacteristicEdit_16.png"); } }
        public ImageSource CharacteristicNew_16 { get { return GetImageSource("CharacteristicNew_16.png"); } }
        public ImageSource CharacteristicNumeric_16 { get { return GetImageSource("CharacteristicNumeric_16.png"); } }
        public ImageSource Characteristics_16 { get { return GetImageSource("Characteristics_16.png"); } }
        public ImageSource CharacteristicTime_16 { get { return GetImageSource("CharacteristicTime_16.png"); } }
        /// <summary>
        /// Adding an image means including the file as a resource in this assembly's images folder
        /// and writing a getter of the same form. Callers can also pass the file name straight to
        /// GetImageSource, which shares the same cache.
        /// </summary>
        public ImageSource CharacteristicTime_32 { get { return GetImageSource("CharacteristicTime_32.png"); } }
    }
}
