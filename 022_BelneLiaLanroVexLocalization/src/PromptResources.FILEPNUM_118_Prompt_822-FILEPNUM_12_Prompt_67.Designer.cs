namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Add or Remove mode not allowed in Burcat databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_822 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_822", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add or Remove mode not allowed in NIST core dataype file..
        /// </summary>
        public static string FILEPNUM_118_Prompt_823 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_823", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add or Remove mode not allowed in NIST pure component file..
        /// </summary>
        public static string FILEPNUM_118_Prompt_824 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_824", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no additional Components, Stream, Block and Property Constant records (User variables) to read or there is an error in getting the next record..
        /// </summary>
        public static string FILEPNUM_118_Prompt_825 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_825", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are either no additional structured trees to read from the report file or there was an error getting the next tree..
        /// </summary>
        public static string FILEPNUM_118_Prompt_826 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_826", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to get next structured node..
        /// </summary>
        public static string FILEPNUM_118_Prompt_827 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_827", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are either no additional reconciled smart nodes to read from the report file or there was an error getting the next smart node..
        /// </summary>
        public static string FILEPNUM_118_Prompt_828 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_828", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are either no additional Transformation Records to read from the report file or there was an error getting the next Transformation record..
        /// </summary>
        public static string FILEPNUM_118_Prompt_829 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_829", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string FILEPNUM_118_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are either no additional Block Descriptor records to read from the report file or there was an error getting the next Block Descriptor..
        /// </summary>
        public static string FILEPNUM_118_Prompt_830 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_830", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are either no additional Model Messages in the report file or there was an error getting the next Model Message..
        /// </summary>
        public static string FILEPNUM_118_Prompt_831 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_831", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are either no additional Flowsheeting Messages in the report file or there was an error getting the next Flowsheeting Message..
        /// </summary>
        public static string FILEPNUM_118_Prompt_832 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_832", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are either no additional Physical Property Messages or there was an error getting the next Physical Property Message..
        /// </summary>
        public static string FILEPNUM_118_Prompt_833 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_833", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are either no additional Summary Messages in the YZ report file or there was an error getting the next Summary Message..
        /// </summary>
        public static string FILEPNUM_118_Prompt_834 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_834", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List Mode not allowed to write the simulation output file..
        /// </summary>
        public static string FILEPNUM_118_Prompt_835 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_835", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current DataType &quot;%s&quot; is not supported..
        /// </summary>
        public static string FILEPNUM_118_Prompt_836 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_836", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expected record %d, but received message %d (%s) from %s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_837 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_837", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Improper record type &apos;%c&apos;..
        /// </summary>
        public static string FILEPNUM_118_Prompt_838 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_838", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No WTDB records to delete. Use Replace instead of Delete to add full WTDB..
        /// </summary>
        public static string FILEPNUM_118_Prompt_839 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_839", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List mode not permitted to write report file..
        /// </summary>
        public static string FILEPNUM_118_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Binary WTDB must have uppercase WTDB file extension and file type must be set to PURE in FIN file..
        /// </summary>
        public static string FILEPNUM_118_Prompt_840 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_840", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Replace mode not allowed to open text component databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_841 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_841", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Replace mode not allowed for Databank Open File Type..
        /// </summary>
        public static string FILEPNUM_118_Prompt_842 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_842", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Replace mode not allowed to delete Suffix &apos;%s&apos; from Binary Component Databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_843 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_843", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Replace mode not allowed to delete records from &apos;%s&apos; Databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_844 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_844", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Replace mode not allowed to delete Component &apos;%s&apos; from Binary Inorganic Databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_845 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_845", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Replace mode not allowed to delete Section &apos;%s&apos; of NIST Component Databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_846 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_846", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Replace mode not allowed to delete Section &apos;%s&apos; of %s pure component Databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_847 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_847", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Improper version number %ld in Inorganic databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_848 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_848", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Improper Major version number %d in pure component databank..
        /// </summary>
        public static string FILEPNUM_118_Prompt_849 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_849", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File created by later version of LanroVex V%d.%d%s and does not match current version number %d.%d%s..
        /// </summary>
        public static string FILEPNUM_118_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///WARNING: File is not a Component Databank!
        ///.
        /// </summary>
        public static string FILEPNUM_118_Prompt_850 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_850", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///WARNING: Backup of the Data Bank could not be made due to invalid backup path and cannot continue with saving. 
        ///Please correct the path and retry! .
        /// </summary>
        public static string FILEPNUM_118_Prompt_851 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_851", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structured tree could not be written out in current version..
        /// </summary>
        public static string FILEPNUM_118_Prompt_852 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_852", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconcile Smart Node could not be written out in current version..
        /// </summary>
        public static string FILEPNUM_118_Prompt_853 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_853", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cluster information could not be written out in current version..
        /// </summary>
        public static string FILEPNUM_118_Prompt_854 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_854", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation Structure Summary could not be written out in current version..
        /// </summary>
        public static string FILEPNUM_118_Prompt_855 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_855", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: Unable to create Data Bank &apos;%s&apos;..
        /// </summary>
        public static string FILEPNUM_118_Prompt_856 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_856", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %s (%s) does not support defined property set %s..
        /// </summary>
        public static string FILEPNUM_118_Prompt_857 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_857", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No defined property sets supported by %s (%s)..
        /// </summary>
        public static string FILEPNUM_118_Prompt_858 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_858", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File &apos;%s&apos; could not be opened and will not be included in use..
        /// </summary>
        public static string FILEPNUM_118_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///    **** ERROR IN BLOCK %s, FTA 0 ****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_860 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_860", resourceCulture);
            }
        }
        
        /// <summary>
        ///    **** ERROR IN BLOCK %s, MODEL NOT SUPPORTED ****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_861 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_861", resourceCulture);
            }
        }
        
        /// <summary>
        ///    **** ERROR IN BLOCK %s, EXECUTABLE NOT FOUND ****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_862 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_862", resourceCulture);
            }
        }
        
        /// <summary>
        ///    **** ERROR IN BLOCK %s, EXTERNAL MODEL DID NOT CONVERGE ****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_863 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_863", resourceCulture);
            }
        }
        
        /// <summary>
        ///    **** ERROR IN BLOCK %s, EXECUTABLE FAILURE ****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_864 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_864", resourceCulture);
            }
        }
        
        /// <summary>
        ///    **** CUSTOM MODEL ERROR IN BLOCK %s ****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_865 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_865", resourceCulture);
            }
        }
        
        /// <summary>
        ///    **** ERROR: COULD NOT EXECUTE USER SUBROUTINE FOR KEYWORD &lt;%s&gt; OF BLOCK %s FOR CALL FROM INTERFACE ****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_866 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_866", resourceCulture);
            }
        }
        
        /// <summary>
        ///    **** ERROR: COULD NOT EXECUTE USER SUBROUTINE FOR KEYWORD &lt;%s&gt; OF BLOCK %s FOR CALL %s FROM %s ****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_867 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_867", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOTE:.
        /// </summary>
        public static string FILEPNUM_118_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File &apos;%s&apos; does not exist..
        /// </summary>
        public static string FILEPNUM_118_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %s %d.%d`Software Security %s %s`MulEntp %s %s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_886 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_886", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application Type:.
        /// </summary>
        public static string FILEPNUM_118_Prompt_887 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_887", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NONE.
        /// </summary>
        public static string FILEPNUM_118_Prompt_888 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_888", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EXPIRED.
        /// </summary>
        public static string FILEPNUM_118_Prompt_889 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_889", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SECURITY.DAT compatible only &apos;V23_SDAT_COMP&apos;.
        /// </summary>
        public static string FILEPNUM_118_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INSTALLED.
        /// </summary>
        public static string FILEPNUM_118_Prompt_890 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_890", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NEVER.
        /// </summary>
        public static string FILEPNUM_118_Prompt_891 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_891", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AVAILABLE.
        /// </summary>
        public static string FILEPNUM_118_Prompt_892 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_892", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your product serial number has either expired or need to be updated. Please contact your GalbeVio Account manager to renew your serial number..
        /// </summary>
        public static string FILEPNUM_118_Prompt_893 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_893", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A problem has been detected.
        ///An unexpected error has occurred in LanroVex V%d.%d.%d.
        ///Please press the button to submit the error report. The combination of the feedback and error details you send us will allow our software engineers to quickly learn about the failure so they can correct the problem..
        /// </summary>
        public static string FILEPNUM_118_Prompt_894 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_894", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: FAILURE TO SAVE SIMULATION.
        ///Insufficient memory to save file &apos;%s&apos;..
        /// </summary>
        public static string FILEPNUM_118_Prompt_895 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_895", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ******   ERROR: ATTEMPT TO WRITE TO WDS.     ******
        ///   
        ///   OPERATION BEING ON LAST COMPUTATION IS NOT ALLOWED TO YOUR PRIVILEGE.    
        ///   THE NONCONVENTIONAL COMPONENT LIST AND THE CANONICAL STREAMS THAT YOU 
        ///   DEFINED ARE FOUND INCONSISTENT IN WDS OF THE CURRENT SIMULATION.
        /// 
        ///   REMOVE PROPERTIES(include Nonconv) FROM CURRENT HISTORY SIMULATION WHERE 
        ///   NC STREAM IS NOT DEFINED AND THEN YOU CAN SET UP THE NC LIST..
        /// </summary>
        public static string FILEPNUM_118_Prompt_896 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_896", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Principle property method is not consistent with 
        ///Component ID type, or Component ID type is inconsistent.
        ///PUREn1 databank can only be used with Component ID type PURE13 and 
        ///vice versa..
        /// </summary>
        public static string FILEPNUM_118_Prompt_897 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_897", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insufficient memory to complete options..
        /// </summary>
        public static string FILEPNUM_118_Prompt_898 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_898", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current file does not have image data stored in it..
        /// </summary>
        public static string FILEPNUM_118_Prompt_899 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_899", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string FILEPNUM_118_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Clear All Batch button is only available for Batch stream templates..
        /// </summary>
        public static string FILEPNUM_118_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in XCnFg due to %s subroutine. Components have been deleted..
        /// </summary>
        public static string FILEPNUM_118_Prompt_900 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Free Water option cannot be specified with the (Solids Only) option for PETROLEUM conventional components. PETROLEUM conventional components components are solids only by definition..
        /// </summary>
        public static string FILEPNUM_118_Prompt_901 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_901", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Components have been added that have an ID of Null..
        /// </summary>
        public static string FILEPNUM_118_Prompt_902 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_902", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_903 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_903", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The String Length  &apos;%d&apos; you entered is not allowed. Please give String Length  between (5-256).  Reverted back to &apos;%d&apos;..
        /// </summary>
        public static string FILEPNUM_118_Prompt_904 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_904", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Max Length  &apos;%d&apos; you entered is not allowed. Please give Maximum Length  between (0-%d).  Reverted back to &apos;%d&apos;..
        /// </summary>
        public static string FILEPNUM_118_Prompt_905 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_905", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Max Length  &apos;%d&apos; you entered is not allowed. Please give Maximum Length  between (0-%d).  Reverted back to default length &apos;%d&apos;..
        /// </summary>
        public static string FILEPNUM_118_Prompt_906 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_906", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to       YOU ARE TRYING TO PASTE DIRECTLY ON THE SAME STEAMS. PASTE OPERATION FOR THIS STREAM IS NOT ALLOWED.
        /// </summary>
        public static string FILEPNUM_118_Prompt_907 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_907", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to      IDs Selected for copying are DISABLED or SYSTEM CONTROLLED IDs. So you cannot copy / paste these Ids.
        /// </summary>
        public static string FILEPNUM_118_Prompt_908 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_908", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ******   WARNING: UNSUPPORTED CALLING SEQUENCE TO WDSAddSysNcStrm    ******    
        ///   RECALL THAT P-CONDITION STREAM IS LOGICALLY DEPENDENT UPON Q-CONDITION 
        ///   STREAM. THE CANONICAL ADDITION OF P CONDITION STREAM IS DONE THROUGHT 
        ///   ITS Q-CONDITION STREAM TO REDUCE THE TOLERANCE..
        /// </summary>
        public static string FILEPNUM_118_Prompt_909 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_909", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows is currently running with high contrast schemes. This is not fully supported in LanroVex&apos;s Visual Model Building environment..
        /// </summary>
        public static string FILEPNUM_118_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation unit not active. .
        /// </summary>
        public static string FILEPNUM_118_Prompt_910 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_910", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate simulation unit to allow editing. .
        /// </summary>
        public static string FILEPNUM_118_Prompt_911 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_911", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not able to create temporary direcotry for the simulation run..
        /// </summary>
        public static string FILEPNUM_118_Prompt_913 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_913", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Another LanroVex simulation is currently running..
        /// </summary>
        public static string FILEPNUM_118_Prompt_914 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_914", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: Setting of unit conversion or material balance tolerances has caused inconsistencies therein and may interfere with calculations. They will be set to minimum value and you must respecify tolerances significantly greater than this value..
        /// </summary>
        public static string FILEPNUM_118_Prompt_916 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_916", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ...
        ///NOTES:
        ///.
        /// </summary>
        public static string FILEPNUM_118_Prompt_917 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_917", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  User Defined - %s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_918 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_918", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ...
        ///ERRORS:
        ///.
        /// </summary>
        public static string FILEPNUM_118_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %s: Unable to Calculate.%s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_920 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_920", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ... Missing or unusable physical property methods. Consistency checks aborted..
        /// </summary>
        public static string FILEPNUM_118_Prompt_921 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_921", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   *** Missing or unsupported section &apos;%s&apos; ***.
        /// </summary>
        public static string FILEPNUM_118_Prompt_922 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_922", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   *** Missing Heat of Combustion (or component identified as Combustible, but it has no Carbon and Hydrogen). Combustible component will be labeled Inert.
        /// </summary>
        public static string FILEPNUM_118_Prompt_923 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_923", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to        Heat of Combustion was calculated from Formula Str.
        /// </summary>
        public static string FILEPNUM_118_Prompt_924 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_924", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string FILEPNUM_118_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %s, %d.%d, 0, 0, %s, %s, 0, 0, %s&quot;&quot;.
        /// </summary>
        public static string FILEPNUM_118_Prompt_938 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_938", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open SUPERPRO simulation file: &quot;%s&quot;..
        /// </summary>
        public static string FILEPNUM_118_Prompt_939 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_939", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THE SOLID FILE &quot;%s&quot; HAS AN INCORRECT SIZE. NO SOLIDS WILL BE USED IN THIS RUN..
        /// </summary>
        public static string FILEPNUM_118_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in opening SIMSCI WDB Net File &quot;%s&quot;..
        /// </summary>
        public static string FILEPNUM_118_Prompt_940 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_940", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in reading component ID in SIMSCI WDB File..
        /// </summary>
        public static string FILEPNUM_118_Prompt_941 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_941", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in writting component ID in SIMSCI WDB File..
        /// </summary>
        public static string FILEPNUM_118_Prompt_942 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_942", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send operation failed due to invalid Network layer.
        ///Open Network Design Driver and create new Leg..
        /// </summary>
        public static string FILEPNUM_118_Prompt_944 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_944", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error in retrieval of unit procedure object..
        /// </summary>
        public static string FILEPNUM_118_Prompt_945 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_945", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation PTXY plot is not available. (Chemistry ID contains electrolytes in dilute form only or no data found in current SinglePair route)  Please use the On-Line help for more information..
        /// </summary>
        public static string FILEPNUM_118_Prompt_948 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_948", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation GXY plot is not available. (Chemistry ID contains electrolytes in dilute form only or no data found in current SinglePair route)  Please use the On-Line help for more information..
        /// </summary>
        public static string FILEPNUM_118_Prompt_949 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_949", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message from Dynamics Initialization:%s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation Grid plot is not available. (Chemistry ID contains electrolytes in dilute form only or no data found in current SinglePair route)  Please use the On-Line help for more information..
        /// </summary>
        public static string FILEPNUM_118_Prompt_950 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_950", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T-x-y and D-x-y plots using UNIFAC for anhydrous electrolyte mixtures are not supported (Chemistry ID contains electrolytes in dilute form only). Please use the On-Line help for more information..
        /// </summary>
        public static string FILEPNUM_118_Prompt_951 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_951", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TXY-PLOT command is no longer supported. Please view VLE?  plots from binary plots after initializing the simulation with PROPERTIES PLOT keyword. Please use the On-Line help for more information.
        ///.
        /// </summary>
        public static string FILEPNUM_118_Prompt_953 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_953", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamics API returned failure code %d..
        /// </summary>
        public static string FILEPNUM_118_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to a Phi-s (Seader) activity coefficient model was specified. Unable to plot..
        /// </summary>
        public static string FILEPNUM_118_Prompt_965 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_965", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation names should not be used as flowsheet file names. Restoring previous path ...
        ///Current Simulation Directory: %s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_966 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_966", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to Import selected legacy model from APEA.MDL using alias name &apos;_APEA_%s&apos;.
        ///Please use Migration Assistant tool to manually transform the unidentified APEA to an ICON model using .LCV file..
        /// </summary>
        public static string FILEPNUM_118_Prompt_967 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_967", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR CODE = %d.
        /// </summary>
        public static string FILEPNUM_118_Prompt_968 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_968", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;%s&apos; command could not be completed.%s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_969 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_969", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string FILEPNUM_118_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_970 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_970", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_971 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_971", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile Plot might not be available for tray distilation columns with a partial condenser. Please refer to the LanroVex User Guide for more information (Chapter: Distillation) ...
        ///Description: Distillation column has no condenser, or Reboiler is not last tray..
        /// </summary>
        public static string FILEPNUM_118_Prompt_972 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_972", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully exported the RateControl Block &apos;%s&apos; as a CLB.
        ///The exported library can be opened again in the Model Library Window..
        /// </summary>
        public static string FILEPNUM_118_Prompt_973 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_973", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ***** WARNING COSTING OP-COST BLOCK&quot;%-.16s&quot; *****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_974 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_974", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ***** WARNING ECONOMIC EVALUATION OP-ECONOMICS&quot;%-.16s&quot; *****.
        /// </summary>
        public static string FILEPNUM_118_Prompt_975 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_975", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: Unit data file for forward conversion is also used for reverse conversion. This tempered with the unit data base. Cannot remove current conversion. Please check the data base.
        ///.
        /// </summary>
        public static string FILEPNUM_118_Prompt_976 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_976", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to API Gravity composition conversion aborted since API GRAVITY is not specified for component %s. Composition conversion to MASS CONCENTRATION might fail..
        /// </summary>
        public static string FILEPNUM_118_Prompt_977 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_977", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ***MSG FROM MODEL %s ***:   %s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_978 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_978", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ***ERROR IN PARSING: %s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_979 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_979", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string FILEPNUM_118_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string FILEPNUM_118_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ***ERROR INVALID COST COEFFICIENT FOR BLOCK %s, COEFFICIENT %s.
        /// </summary>
        public static string FILEPNUM_118_Prompt_992 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_992", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Contents menu item is not available. In order to use the Help Contents, press the F1 with the Form that required the help so that the help system is in context with the Form..
        /// </summary>
        public static string FILEPNUM_118_Prompt_993 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_993", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiving process did not start properly due to following errors%s. Please close Aspen Super Pro Designer manually before running Dalvoto Plus again. If error still exist reboot the computer and try againSimulation error for Block %s  Error Message: LanroVex was unable to acquire the SuperPro Designer process for the simulation. Close all instances of SuperPro Designer and try again..
        /// </summary>
        public static string FILEPNUM_118_Prompt_995 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_995", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation is not connected to SuperPro Designer. Check licensing agreement..
        /// </summary>
        public static string FILEPNUM_118_Prompt_996 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_996", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port count measuring function is having some problem. Please inform BelneLia support..
        /// </summary>
        public static string FILEPNUM_118_Prompt_997 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_997", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database exception occured during SuperPro updating, operation cannot be completed. Restart Plus again. If problem still persist please inform BelneLia support..
        /// </summary>
        public static string FILEPNUM_118_Prompt_998 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_998", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to attach to SuperPro Designer Runtime. Restart Plus again. If problem still persist please inform BelneLia support..
        /// </summary>
        public static string FILEPNUM_118_Prompt_999 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_999", resourceCulture);
            }
        }
        
        public static string FILEPNUM_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR(s) in the input,  run aborted..
        /// </summary>
        public static string FILEPNUM_12_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR,%s PERTURBATION CONDITIONS ARE INCONSISTENT ON STREAM %s RUN IS ABORTED..
        /// </summary>
        public static string FILEPNUM_12_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR - RECONCILIATION BLOCK,%s, PROBLEM INCONSISTENT UNKNOWNS RUN HAS BEEN ABORTED.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECONCILIATION BLOCK,%s,PROBLEM IS UNDETERMINED. ONLY %s VALUES. MODEL CAN BE SOLVED WITH SEQUENTIAL MODULAR.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECONCILIATION BLOCK,%s,PROBLEM IS UNDETERMINED. NO SPECS SPECIFIED. RUN CONTINUES.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR,RECONCILIATION BLOCKS ARE LESS THAN TEAR STREAMS.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR,PROBLEM IS OVERSPECIFIED LOOSEN SPECS OR USE ANOTHER EO BLOCK. RUN CONTINUES NONETHELESS.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR, THERE ARE NOT ENOUGH NUMBER OF RECONCILED STREAMS TO ASSIGN AS TEAR.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING:   %d COMPLETE SEQUENCE REPORTS WERE PRINTED%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR IN STRUCTURED `RIGOROUS&apos; INITIALIZING BLOCK`Y&apos;,  THE BLOCK IS DELETED..
        /// </summary>
        public static string FILEPNUM_12_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIMULATION CALCULATION HAS EXCEEDED THE TIME ALLOWED BY THE RUN-JOB TIMER. CALCULATION IS DISCONTINUED..
        /// </summary>
        public static string FILEPNUM_12_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR:  SEQUENTIAL MODULAR METHOD IS NOT ALLOWED FOR JOB%s. RUN IS ABORTED..
        /// </summary>
        public static string FILEPNUM_12_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR: EQUATION ORIENTED OPTION IS NOT ALLOWED TO BE USED WHEN STANDALONE SOLID UNIT OPERATIONS BLOCKS OPTION SUITE IS ACTIVATED. RUN IS ABORTED..
        /// </summary>
        public static string FILEPNUM_12_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR:  EQUATION-ORIENTED METHOD IS NOT ALLOWED FOR JOB%s. RUN IS ABORTED%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to initialize AMINediting Capabilities, AMINE SYSTEM or CO2 SOLVENT Options will not be available during the simulation runs..
        /// </summary>
        public static string FILEPNUM_12_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERRORS WERE FOUND WHILE PREPROCESSING THE INPUTS. THE MODEL COULD NOT BE SOLVED..
        /// </summary>
        public static string FILEPNUM_12_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THE MODEL COULD NOT BE SOLVED..
        /// </summary>
        public static string FILEPNUM_12_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to complete EO run, trying SMPrefix sequence method..
        /// </summary>
        public static string FILEPNUM_12_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING:  USER DECLARED GLOBAL DIRECTIVE BLOCKS CANNOT USE EO AND WILL BE IGNORED.  RUN CONTINUES.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING:  NODATA.H MODULE DOES NOT PROPERLY SET `%s&apos; EXTERNAL TIE STREAM(S) CONDITION, OUTPUT MAY BE MISLEADING.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: USER-WRITTEN MODEL HAS USED APRSI PROPERTIES SYSTEM FUNCTION: FUNCTION MAY REFERENCE A PRPD WORK ARRAY PAST ARRAY BOUNDARY. ARRAY BOUNDARY CHECKING FOR APRSI PROPERTY SYSTEM FUNCTION WILL BE SUPPRESSED FOR THIS RUN ONLY.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///WARNING: ANOTHER DCOMP-TYPE YIELD BLOCK, %s, HAS BEEN SPECIFIED AS THE DCOMP YIELD STRUCTURE BLOCK, THE YIELD STRUCTURE IS NOT USED..
        /// </summary>
        public static string FILEPNUM_12_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR: RESTART TIME  `%s&apos; MUST BE GREATER THAN START-TIME `%s&apos; AND LESS THAN THE TIME HORIZON `%s&apos;%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR: REPORT-STATISTICS ARE NOT SUPPORTED IN INCREMENTAL MODE.%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR: CONVERGENCE LINE RESERVATION OP-115 CANNOT BE USED IN INCREMENTAL MODE%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (X) = %s, (X+DX) = %s, (X-DX) = %s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: THE UNKNOWN VARIABLE %s FOR RECONCILIATION STREAM %s WAS NOT PROPERLY SET BY THE BLOCK SIMULATOR AND YIELDS SIGNIFICANT ERROR. RESULTS FROM THE SIMULATION MAY BE INCORRECT..
        /// </summary>
        public static string FILEPNUM_12_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: %d OUT OF %d SPECIFICATIONS FOR RECONCILIATION STREAM `%s&apos; USE `%s&apos;. MODEL MAY NOT CONVERGE PROPERLY. 
        ///.
        /// </summary>
        public static string FILEPNUM_12_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream error in XmFlSh due to %s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error retrieving stream pointer.
        /// </summary>
        public static string FILEPNUM_12_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An EO Convergence Option Set with Global Options is not supported for Custom Model %s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to Create Custom Model database entry file.
        /// </summary>
        public static string FILEPNUM_12_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create registry entries.
        /// </summary>
        public static string FILEPNUM_12_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save Aspen C programming language source file.
        /// </summary>
        public static string FILEPNUM_12_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create source code file for Custom Model.
        /// </summary>
        public static string FILEPNUM_12_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to retrieve sub block nodes.
        /// </summary>
        public static string FILEPNUM_12_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block %s: Quality Control on Simultaneous Prefixes did not converge, False Convergence may result.
        /// </summary>
        public static string FILEPNUM_12_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_12_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to get Equations for Split Fraction Parameter from Flowsheeting Options.
        /// </summary>
        public static string FILEPNUM_12_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Model %s failed to return any result to the Block.
        /// </summary>
        public static string FILEPNUM_12_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAPEOPEN 1.1 Physical property PackageID SETS are not supported in EO until LanroVex V9 SP1.  Resorting to DAE for the simulation..
        /// </summary>
        public static string FILEPNUM_12_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create properties module data, an old or incompatible property package may be specified..
        /// </summary>
        public static string FILEPNUM_12_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR(s) IN THE ASPEN SIMULATION ENGINE.  TERMINATED RUN.
        /// </summary>
        public static string FILEPNUM_12_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to get next stream in or out during capeopen core port initialization.
        /// </summary>
        public static string FILEPNUM_12_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Binary generation failed for Custom Model.
        /// </summary>
        public static string FILEPNUM_12_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to create not found message in Move Err handler function.
        /// </summary>
        public static string FILEPNUM_12_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LanroVex encountered an unexpected condition in the Flash Subroutine that caused the run failure..
        /// </summary>
        public static string FILEPNUM_12_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ****ERROR: USER DEFINED CUBIC EQUATION OF STATE NOT DIVERGED. CONTACT BELNELIA WITH THE INPUT DETAILS WHERE TO GET THE MODEL..
        /// </summary>
        public static string FILEPNUM_12_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LanroVex encountered an unexpected condition in the Database that caused the run failure..
        /// </summary>
        public static string FILEPNUM_12_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Interrupt whenn trying to update the data files for the Connected blocks in centralized Run Mode..
        /// </summary>
        public static string FILEPNUM_12_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Received Max Error Count in the Centralized Runmode with Error Code :%s.
        /// </summary>
        public static string FILEPNUM_12_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_12_Prompt_67", resourceCulture);
            }
        }
    }
}
