#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Select input data available in folder.
        ///
        ///Name : @1Availability : @2Values : @3Primary Input : @4.
        /// </summary>
        public static string FILEPNUM_236_Prompt_60 {
            // Every read repeats the lookup and reads resourceCulture again. A culture set after
            // startup therefore applies to the next read, and nothing here needs resetting.
            get {
                // The text comes back exactly as stored, with its line break and the markers @1
                // through @4. This getter does not fill the markers, so whatever shows the text
                // must replace them.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title - Physical Properties.
        /// </summary>
        public static string FILEPNUM_236_Prompt_61 {
            get {
                // The "Title - " prefix is part of the stored text. It is translated and shown
                // with the rest of the string, not added by code.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        public static string FILEPNUM_236_Prompt_62 {
            get {
                // Accept is stored again under FILEPNUM_236_Prompt_7. Each key has its own entry
                // per culture, so a translator may change one without affecting the other.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string FILEPNUM_236_Prompt_63 {
            get {
                // When no culture has this key, the neutral resources included, GetString returns
                // null. A binding to this property then receives null instead of text.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_236_Prompt_64 {
            get {
                // When resourceCulture is null, the lookup uses the current UI culture of the
                // calling thread. A culture set on a different thread does not affect this read.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save As File.
        /// </summary>
        public static string FILEPNUM_236_Prompt_65 {
            get {
                // A culture such as de-AT that lacks this key falls back first to de and then to
                // the neutral resources. Null comes back only after all of those miss.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Property Text.
        /// </summary>
        public static string FILEPNUM_236_Prompt_66 {
            get {
                // The quoted name must match the resource entry exactly, letter case included. The
                // property name plays no part in the lookup.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applies To.
        /// </summary>
        public static string FILEPNUM_236_Prompt_67 {
            get {
                // Renaming the property breaks every caller that uses it by name. The resource
                // entry still resolves through the unchanged quoted key.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Method.
        /// </summary>
        public static string FILEPNUM_236_Prompt_68 {
            get {
                // If the entry under this key holds something other than a string, GetString
                // throws InvalidOperationException instead of returning it.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shuisign Package.
        /// </summary>
        public static string FILEPNUM_236_Prompt_69 {
            get {
                // If no resource set can be found for the culture or for any fallback down to the
                // neutral one, the lookup throws MissingManifestResourceException instead of
                // returning null.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        public static string FILEPNUM_236_Prompt_7 {
            get {
                // Prompt_7 sits after Prompt_69 because names compare character by character.
                // Since "7" is greater than "6", it follows every key in this group that starts
                // with 6.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string FILEPNUM_236_Prompt_70 {
            get {
                // Status is stored under several keys, among them FILEPNUM_243_Prompt_8, _12, _14
                // and _42 and FILEPNUM_25_Prompt_5. Each resolves on its own, and a culture
                // missing one of them falls back for that key alone.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dortmund Data Bank Version.
        /// </summary>
        public static string FILEPNUM_236_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sources.
        /// </summary>
        public static string FILEPNUM_236_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FILEPNUM_236_Prompt_73 {
            get {
                // Name recurs under FILEPNUM_243_Prompt_18, _39, _58 and _65 and
                // FILEPNUM_252_Prompt_17. Correcting the text under one key changes no other.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string FILEPNUM_236_Prompt_74 {
            get {
                // Delete appears twice in this one group, here and under FILEPNUM_236_Prompt_63.
                // Both entries must exist in a translated set, or the absent one falls back to the
                // neutral text.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expanded UNIFAC Group.
        /// </summary>
        public static string FILEPNUM_236_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sortable.
        /// </summary>
        public static string FILEPNUM_236_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trace Components Were Found.
        /// </summary>
        public static string FILEPNUM_236_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scalable.
        /// </summary>
        public static string FILEPNUM_236_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Thermodynamic Conditions Imposed.
        /// </summary>
        public static string FILEPNUM_236_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installed On.
        /// </summary>
        public static string FILEPNUM_236_Prompt_8 {
            get {
                // Single-digit keys such as Prompt_8 and Prompt_9 appear after the 70s and 80s in
                // this listing, not next to Prompt_1. Look for them by text order.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outside E to F Temperature Range.
        /// </summary>
        public static string FILEPNUM_236_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation Status.
        /// </summary>
        public static string FILEPNUM_236_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Derived.
        /// </summary>
        public static string FILEPNUM_236_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some Thermodynamic Conditions Imposed.
        /// </summary>
        public static string FILEPNUM_236_Prompt_83 {
            get {
                // This entry and FILEPNUM_236_Prompt_79 read almost alike, "Some" against "No".
                // Keep the two keys apart, because a mix-up compiles and only shows on screen.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latest Update Date.
        /// </summary>
        public static string FILEPNUM_236_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string FILEPNUM_236_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific Thermodynamic Bank.
        /// </summary>
        public static string FILEPNUM_236_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outside E to F Pressure Range.
        /// </summary>
        public static string FILEPNUM_236_Prompt_87 {
            get {
                // This entry and FILEPNUM_236_Prompt_80 differ only in Temperature versus
                // Pressure. Both are plain strings, so using the wrong key still compiles and
                // silently shows the other label.
                return ResourceManager.GetString("FILEPNUM_236_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string FILEPNUM_236_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Render Time.
        /// </summary>
        public static string FILEPNUM_236_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_236_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_236_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse.
        /// </summary>
        public static string FILEPNUM_24_Prompt_1 {
            get {
                // The FILEPNUM_24 entries are listed ahead of FILEPNUM_243 because the underscore
                // after "24" sorts before the digit 3 here.
                return ResourceManager.GetString("FILEPNUM_24_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Block Length.
        /// </summary>
        public static string FILEPNUM_24_Prompt_10 {
            get {
                // Prompt_10 is listed directly after Prompt_1 and before Prompt_12 and Prompt_2,
                // following the same text order as the rest of the file.
                return ResourceManager.GetString("FILEPNUM_24_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Separator.
        /// </summary>
        public static string FILEPNUM_24_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Substreams.
        /// </summary>
        public static string FILEPNUM_24_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string FILEPNUM_24_Prompt_2 {
            get {
                // OK, Cancel and Help are stored again in each group rather than shared. Dropping
                // this entry would not let another group's OK take its place.
                return ResourceManager.GetString("FILEPNUM_24_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_24_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_24_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import PROII COM Title Block.
        /// </summary>
        public static string FILEPNUM_24_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Option.
        /// </summary>
        public static string FILEPNUM_24_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import File Path.
        /// </summary>
        public static string FILEPNUM_24_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Block Name.
        /// </summary>
        public static string FILEPNUM_24_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PROII Substreams.
        /// </summary>
        public static string FILEPNUM_24_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_24_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batch.
        /// </summary>
        public static string FILEPNUM_243 {
            get {
                // This bare key has no _Prompt suffix and is its own resource entry, separate from
                // FILEPNUM_243_Prompt_1 and the rest. Changing one leaves the others as they were.
                return ResourceManager.GetString("FILEPNUM_243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title - IS6.  &lt;! --@2--&gt;.
        /// </summary>
        public static string FILEPNUM_243_Prompt_1 {
            get {
                // The stored text holds an escaped markup comment with @2 inside it. It is
                // returned untouched, so the display has to deal with both the comment and the
                // marker.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absolute.
        /// </summary>
        public static string FILEPNUM_243_Prompt_10 {
            get {
                // Absolute is stored under both FILEPNUM_243_Prompt_10 and FILEPNUM_243_Prompt_55.
                // Each is read only through its own key.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        public static string FILEPNUM_243_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string FILEPNUM_243_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        public static string FILEPNUM_243_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string FILEPNUM_243_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_243_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_243_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Batch.
        /// </summary>
        public static string FILEPNUM_243_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FILEPNUM_243_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string FILEPNUM_243_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target.
        /// </summary>
        public static string FILEPNUM_243_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string FILEPNUM_243_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_243_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Batch Size.
        /// </summary>
        public static string FILEPNUM_243_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relative.
        /// </summary>
        public static string FILEPNUM_243_Prompt_23 {
            get {
                // Relative here and under FILEPNUM_243_Prompt_71 differs from "Relative To Base"
                // under FILEPNUM_243_Prompt_56. The three keys are not interchangeable even where
                // the meaning seems close.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Number Of Batches.
        /// </summary>
        public static string FILEPNUM_243_Prompt_24 {
            get {
                // The same text is also stored under FILEPNUM_243_Prompt_73. Both keys must keep
                // matching translations if the two labels are meant to read alike.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_243_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_243_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seed For Random Number Generator.
        /// </summary>
        public static string FILEPNUM_243_Prompt_27 {
            get {
                // The full wording is stored here and again under FILEPNUM_243_Prompt_53, while
                // FILEPNUM_243_Prompt_70 holds the short form "Seed". Choosing a key chooses the
                // wording.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batch Destination.
        /// </summary>
        public static string FILEPNUM_243_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Name.
        /// </summary>
        public static string FILEPNUM_243_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title - Feed Batch.
        /// </summary>
        public static string FILEPNUM_243_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FILEPNUM_243_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Any Available Component.
        /// </summary>
        public static string FILEPNUM_243_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string FILEPNUM_243_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_243_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_243_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string FILEPNUM_243_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Name.
        /// </summary>
        public static string FILEPNUM_243_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string FILEPNUM_243_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string FILEPNUM_243_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Options.
        /// </summary>
        public static string FILEPNUM_243_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Data.
        /// </summary>
        public static string FILEPNUM_243_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Fraction.
        /// </summary>
        public static string FILEPNUM_243_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase Selection.
        /// </summary>
        public static string FILEPNUM_243_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base Stream.
        /// </summary>
        public static string FILEPNUM_243_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seed For Random Number Generator.
        /// </summary>
        public static string FILEPNUM_243_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batch Size.
        /// </summary>
        public static string FILEPNUM_243_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absolute.
        /// </summary>
        public static string FILEPNUM_243_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relative To Base.
        /// </summary>
        public static string FILEPNUM_243_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compositions.
        /// </summary>
        public static string FILEPNUM_243_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FILEPNUM_243_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar Flow.
        /// </summary>
        public static string FILEPNUM_243_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target.
        /// </summary>
        public static string FILEPNUM_243_Prompt_6 {
            get {
                // Target is also stored under FILEPNUM_243_Prompt_2. Both entries have to exist
                // for both labels to show translated text.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_243_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string FILEPNUM_243_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string FILEPNUM_243_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_243_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_243_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FILEPNUM_243_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string FILEPNUM_243_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expansion Factor.
        /// </summary>
        public static string FILEPNUM_243_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy Flow.
        /// </summary>
        public static string FILEPNUM_243_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream List.
        /// </summary>
        public static string FILEPNUM_243_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase Selection.
        /// </summary>
        public static string FILEPNUM_243_Prompt_7 {
            get {
                // Phase Selection is also stored under FILEPNUM_243_Prompt_51. Each label is
                // resolved on its own.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seed.
        /// </summary>
        public static string FILEPNUM_243_Prompt_70 {
            get {
                // This short form is a separate entry from the longer seed prompts. Shortening
                // those would not change this text.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relative.
        /// </summary>
        public static string FILEPNUM_243_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Petroleum Property Method.
        /// </summary>
        public static string FILEPNUM_243_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Number Of Batches.
        /// </summary>
        public static string FILEPNUM_243_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string FILEPNUM_243_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string FILEPNUM_243_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string FILEPNUM_243_Prompt_76 {
            get {
                // Specifications also sits under FILEPNUM_243_Prompt_45. Editing one entry leaves
                // the other unchanged.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Type.
        /// </summary>
        public static string FILEPNUM_243_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Data.
        /// </summary>
        public static string FILEPNUM_243_Prompt_78 {
            get {
                // Source Data is stored here and under FILEPNUM_243_Prompt_5. Both must be present
                // in a translated set for the two labels to match.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Options.
        /// </summary>
        public static string FILEPNUM_243_Prompt_79 {
            get {
                // Display Options is also kept under FILEPNUM_243_Prompt_49. Neither key reads the
                // other.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string FILEPNUM_243_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Fractions.
        /// </summary>
        public static string FILEPNUM_243_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nonbulk TBP.
        /// </summary>
        public static string FILEPNUM_243_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Todo - Cuts Analysis.
        /// </summary>
        public static string FILEPNUM_243_Prompt_82 {
            get {
                // The stored text is returned verbatim with its leading label, like every other
                // entry.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic Assay.
        /// </summary>
        public static string FILEPNUM_243_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nonbulk Categories.
        /// </summary>
        public static string FILEPNUM_243_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EVA Curves.
        /// </summary>
        public static string FILEPNUM_243_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basic Curves.
        /// </summary>
        public static string FILEPNUM_243_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk.
        /// </summary>
        public static string FILEPNUM_243_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk TBP Curves.
        /// </summary>
        public static string FILEPNUM_243_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Light Ends.
        /// </summary>
        public static string FILEPNUM_243_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generation.
        /// </summary>
        public static string FILEPNUM_243_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Props.
        /// </summary>
        public static string FILEPNUM_243_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Rate.
        /// </summary>
        public static string FILEPNUM_243_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Generic.
        /// </summary>
        public static string FILEPNUM_243_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analysis.
        /// </summary>
        public static string FILEPNUM_243_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charact Methods.
        /// </summary>
        public static string FILEPNUM_243_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Curves.
        /// </summary>
        public static string FILEPNUM_243_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nonbulk.
        /// </summary>
        public static string FILEPNUM_243_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_243_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Light Ends.
        /// </summary>
        public static string FILEPNUM_243_Prompt_99 {
            get {
                // Light Ends is stored here and under FILEPNUM_243_Prompt_89. The two entries are
                // looked up independently.
                return ResourceManager.GetString("FILEPNUM_243_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trace Elements.
        /// </summary>
        public static string FILEPNUM_25_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Options.
        /// </summary>
        public static string FILEPNUM_25_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoopTTs.
        /// </summary>
        public static string FILEPNUM_25_Prompt_2 {
            get {
                // The text is returned exactly as stored, with its mixed letter case intact.
                return ResourceManager.GetString("FILEPNUM_25_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element Or System.
        /// </summary>
        public static string FILEPNUM_25_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole Fraction.
        /// </summary>
        public static string FILEPNUM_25_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string FILEPNUM_25_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase.
        /// </summary>
        public static string FILEPNUM_25_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string FILEPNUM_25_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_25_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_25_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_25_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string FILEPNUM_250 {
            // Being static, this property can be reached from XAML through x:Static. Such a
            // reference reads the value once when loaded, so a later culture change does not reach
            // it.
            get {
                // "FILEPNUM_25" is a prefix of "FILEPNUM_250". A prefix search for the first group
                // also picks up this group and FILEPNUM_251 and FILEPNUM_252.
                return ResourceManager.GetString("FILEPNUM_250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Placement.
        /// </summary>
        public static string FILEPNUM_250_Prompt_1 {
            get {
                // Each read goes to the resource lookup again, and no value is kept in this class
                // between reads.
                return ResourceManager.GetString("FILEPNUM_250_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tray.
        /// </summary>
        public static string FILEPNUM_250_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_250_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string FILEPNUM_250_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_250_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_250_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_250_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_250_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_250_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condenser.
        /// </summary>
        public static string FILEPNUM_251 {
            get {
                // The group key FILEPNUM_251 and FILEPNUM_251_Prompt_3 both hold Condenser. Each
                // is its own entry with its own translations.
                return ResourceManager.GetString("FILEPNUM_251", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condenser Type.
        /// </summary>
        public static string FILEPNUM_251_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_251_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price Unit List.
        /// </summary>
        public static string FILEPNUM_251_Prompt_2 {
            get {
                // The text comes from this key alone and has no link to the other FILEPNUM_251
                // entries.
                return ResourceManager.GetString("FILEPNUM_251_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condenser.
        /// </summary>
        public static string FILEPNUM_251_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_251_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Materials Of Construction.
        /// </summary>
        public static string FILEPNUM_251_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_251_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TEMA's Number.
        /// </summary>
        public static string FILEPNUM_251_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_251_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specificarion.
        /// </summary>
        public static string FILEPNUM_251_Prompt_6 {
            get {
                // The stored spelling is returned unchanged.
                return ResourceManager.GetString("FILEPNUM_251_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Random.
        /// </summary>
        public static string FILEPNUM_252 {
            get {
                // The bare group key holds different text from FILEPNUM_252_Prompt_1, so the two
                // are not substitutes for one another.
                return ResourceManager.GetString("FILEPNUM_252", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title - Option.
        /// </summary>
        public static string FILEPNUM_252_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economics.
        /// </summary>
        public static string FILEPNUM_252_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string FILEPNUM_252_Prompt_100 {
            get {
                // In this listing names run in text order, not numeric order. So Prompt_10 comes
                // before Prompt_100 through Prompt_109, and Prompt_11 only follows after them.
                return ResourceManager.GetString("FILEPNUM_252_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simultaneous Method.
        /// </summary>
        public static string FILEPNUM_252_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Damping.
        /// </summary>
        public static string FILEPNUM_252_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence Acceleration.
        /// </summary>
        public static string FILEPNUM_252_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solvent Acceleration.
        /// </summary>
        public static string FILEPNUM_252_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numerical Globals.
        /// </summary>
        public static string FILEPNUM_252_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optimize.
        /// </summary>
        public static string FILEPNUM_252_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Derivative Step.
        /// </summary>
        public static string FILEPNUM_252_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decomposition Method.
        /// </summary>
        public static string FILEPNUM_252_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Budget.
        /// </summary>
        public static string FILEPNUM_252_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance.
        /// </summary>
        public static string FILEPNUM_252_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DMO Initial & Minimum Alpha.
        /// </summary>
        public static string FILEPNUM_252_Prompt_111 {
            get {
                // The ampersand belongs to the stored text and comes back as a single character.
                return ResourceManager.GetString("FILEPNUM_252_Prompt_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Covergence Tolerance.
        /// </summary>
        public static string FILEPNUM_252_Prompt_112 {
            get {
                // The stored spelling is returned unchanged. Any correction belongs in the
                // resource entry, not in this getter.
                return ResourceManager.GetString("FILEPNUM_252_Prompt_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Performance.
        /// </summary>
        public static string FILEPNUM_252_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software Licence.
        /// </summary>
        public static string FILEPNUM_252_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licence Authorization&lt;br&gt;
        ///Variables.
        /// </summary>
        public static string FILEPNUM_252_Prompt_13 {
            get {
                // The stored text keeps a literal break tag followed by a real line break. Both
                // come back unchanged, and a plain text control would show the tag as written.
                return ResourceManager.GetString("FILEPNUM_252_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Defined Components.
        /// </summary>
        public static string FILEPNUM_252_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID1.
        /// </summary>
        public static string FILEPNUM_252_Prompt_15 {
            get {
                // The short text is returned exactly as stored, with nothing added by the getter.
                return ResourceManager.GetString("FILEPNUM_252_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Variables.
        /// </summary>
        public static string FILEPNUM_252_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FILEPNUM_252_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute.
        /// </summary>
        public static string FILEPNUM_252_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocks.
        /// </summary>
        public static string FILEPNUM_252_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Capacity.
        /// </summary>
        public static string FILEPNUM_252_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string FILEPNUM_252_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_252_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string FILEPNUM_252_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title - MCPS.
        /// </summary>
        public static string FILEPNUM_252_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_252_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Options.
        /// </summary>
        public static string FILEPNUM_252_Prompt_24 {
            get {
                // Report Options also appears under FILEPNUM_25_Prompt_10. Each group reads its
                // own copy.
                return ResourceManager.GetString("FILEPNUM_252_Prompt_24", resourceCulture);
            }
        }
    }
}
