namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to add the new platform?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_64", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the local plugin library of {0}?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_65", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to import the plugin libraries from local?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_66", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the local aspenplatform.yaml?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_67", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the local plugin library of &apos;{0}&apos;?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_68", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to import plugin library for &apos;{0}&apos;?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_69", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The {0} already exist!.
        /// </summary>
        public static string FILEPNUM_425_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There are some errors in the config file and you may not get it correctly. Do you really want to clean it?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_70", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to download plugin library for &apos;{0}&apos;?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_71", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There are some errors in the config file and you may not get it correctly. Do you want to re download ?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_72", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Downloaded aspenplatform.yaml in &apos;{0}&apos; is same as local. Do you want to download anyway?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_73", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The cloud service cannot be established.This plugin is only used with cloud service. Do you want to continue to install it?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_74", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the plugin &apos;{0}&apos;?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_75", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System cannot delete plugin &apos;{0}&apos;, as it is a system component..
        /// </summary>
        public static string FILEPNUM_425_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_76", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plugin platform &apos;{0}&apos; does not have a remote version, please specify its relative path on the credential server, or go to Settings -&gt; Select Plugin page -&gt; select context menu of this plugin -&gt; Edit..
        /// </summary>
        public static string FILEPNUM_425_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_77", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plugin platform &apos;{0}&apos; with the relative path on the server does not exists, please specify its relative path on the credential server, or go to Settings -&gt; Select Plugin page -&gt; select context menu of this plugin -&gt; Edit..
        /// </summary>
        public static string FILEPNUM_425_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_78", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You do not have a permission to edit plugin &apos;{0}&apos;. You can only edit local version of plugin..
        /// </summary>
        public static string FILEPNUM_425_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_79", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The format of local workspace folder is not valid, please do not contain following characters: { \\ / : * ? &quot; &lt; &gt; | }. Contains space or begin, end or contain &apos;.&apos; is not recommended..
        /// </summary>
        public static string FILEPNUM_425_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Local plugin platform &apos;{0}&apos; already exists. Do you want to delete it?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_80", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plugin platform &apos;{0}&apos; ({1}) does not have a remote version, please specify its relative path on the credential server, or go to Settings -&gt; Select Plugin page -&gt; select context menu of this plugin -&gt; Edit..
        /// </summary>
        public static string FILEPNUM_425_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_81", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plugin platform &apos;{0}&apos; ({1}) with the relative path on the server does not exists, please specify its relative path on the credential server, or go to Settings -&gt; Select Plugin page -&gt; select context menu of this plugin -&gt; Edit..
        /// </summary>
        public static string FILEPNUM_425_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_82", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System cannot read plugin information of plugin library &apos;{0}&apos;, thus cannot select a plugin version.
        ///External library is imported. Plugin libary data for this plugin will not be transfered..
        /// </summary>
        public static string FILEPNUM_425_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_83", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the local workspace folder?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_84", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the library folder of &apos;{0}&apos; clean data?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_85", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is nothing to download.
        /// </summary>
        public static string FILEPNUM_425_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_86", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the local library folder of &apos;{0}&apos; clean data?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_87", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Restart this plugin?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_88", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot find the credentials, please set your credentials first..
        /// </summary>
        public static string FILEPNUM_425_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_89", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to restart the engine service?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The current platform directory version: &apos;{0}&apos; is different from platform version: &apos;{1}&apos;. As result plugin library directory is now marked as indefinite.
        ///Please verify plugin versions under Settings -&gt; Select plugin and use context menu options on library paths of Plugin Platforms to resolve this issue..
        /// </summary>
        public static string FILEPNUM_425_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_90", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warning: could not find plugin information from &apos;{0}&apos;.
        ///If the directory don&apos;t have dll files, it may cause error in runtime.
        ///
        ///Please check if it is corrent by context menu of the plugin platform and confirm what this plugin is used for..
        /// </summary>
        public static string FILEPNUM_425_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_91", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the library folder &apos;{0}&apos; clean data?.
        /// </summary>
        public static string FILEPNUM_425_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_92", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System ({0}) does not have any plugins, please specify local path of aspenplatform.yaml. As result plugin library directory is now marked as indefinite. (You can go to Settings -&gt; Select Plugin to re-select aspenplatform.yaml).
        ///Please understand that these repalcable platform is a collection of repalceable plugins and cannot be changed..
        /// </summary>
        public static string FILEPNUM_425_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_93", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There&apos;re some Plugin Platforms which relative path on credential server and the local plugin libraries are different.
        ///Move plugin protype &apos;{0}&apos; to unknow platform..
        /// </summary>
        public static string FILEPNUM_425_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_94", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project Type has the following change(s):
        ///{0}.
        /// </summary>
        public static string FILEPNUM_425_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_95", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ###Project Type###
        ///{0}.
        ///
        ///Local Plugin Platforms in &apos;{1}&apos; change(s):
        ///{2}.
        /// </summary>
        public static string FILEPNUM_425_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_96", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project &apos;{0}&apos; wants to override project type &apos;{1}&apos;. This may cause unexptected behavior..
        /// </summary>
        public static string FILEPNUM_425_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_97", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Source project &apos;{0}&apos; need to replace following config file(s) :
        ///{1}
        ///to {2} based project &apos;{3}&apos;..
        /// </summary>
        public static string FILEPNUM_425_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_98", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project &apos;{0}&apos; wants to override Plugin Platform &apos;{1}&apos;. This may cause unexptected behavior..
        /// </summary>
        public static string FILEPNUM_425_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_425_Prompt_99", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to quit?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database &apos;{0}&apos; has already exists!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Selected compound is invalid!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_1000 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_1000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database creation failed!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project &apos;{0}&apos; already exists!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Case  &quot;{0}&quot; already exists!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_129", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decimal number is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Element symbol is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Float array is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer array is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Option code is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The input is too long.It should not be greater than {0} characters.Please input again.
        ///You should select a name for the variable.
        /// </summary>
        public static string FILEPNUM_426_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_19", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The user has changed data base component, these changes will be discarded.  Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_199", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project &apos;{0}&apos; is opened.All unsaved data will be discarded. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to save before you export the Data?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The valid range of Heat Coefficient is greater than 0.0 and should not exceed 1.0.
        ///Please input again.
        /// </summary>
        public static string FILEPNUM_426_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_201", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The name is invalid since it has commas or semi-colons!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_202", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to New component not added, since the component is automatically loaded by reference to component definition!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_203", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The component can not be successfully removed.
        /// </summary>
        public static string FILEPNUM_426_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_204", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adding a new component is not yet supported.
        /// </summary>
        public static string FILEPNUM_426_Prompt_2041 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_2041", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown error occurred.
        /// </summary>
        public static string FILEPNUM_426_Prompt_2042 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_2042", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid user data! Please check your input and try again..
        /// </summary>
        public static string FILEPNUM_426_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_21", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Apply Property Set can cause inconsistent simulation results.
        ///Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_22", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Existed user property set!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_23", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decimal number is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_24", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_25", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Element symbol is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_26", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Float array is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_27", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer array is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_28", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Option code is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_29", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data is restored. Please restart the application to take effect..
        /// </summary>
        public static string FILEPNUM_426_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_30", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A Component only exists in one phase when water exists below OD Point.
        /// </summary>
        public static string FILEPNUM_426_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_31", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A component can only exist in one phase when water exists below DS Point.
        /// </summary>
        public static string FILEPNUM_426_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_32", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OD Point must less than or equal to DS Point..
        /// </summary>
        public static string FILEPNUM_426_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_33", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A component can only exist in Water phase when water less than or equal to OD Point or there is no liquid phase condition.
        /// </summary>
        public static string FILEPNUM_426_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_34", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A component can only exist in solid phase when water is more than or equal to DS Point or there is no liquid phase condition.
        /// </summary>
        public static string FILEPNUM_426_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_35", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The component only exists in both phases when the water exists.
        /// </summary>
        public static string FILEPNUM_426_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_36", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The component can only exist in both phases when the solid phase exists.
        /// </summary>
        public static string FILEPNUM_426_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_37", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TDP can only exist in Water phase when water content less than or equal to OD Point or there is no liquid phase condition..
        /// </summary>
        public static string FILEPNUM_426_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_38", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Component Distribution component is only assigned an amount in one phase when water is less than or equal to DS Point or there is no liquid phase condition.
        /// </summary>
        public static string FILEPNUM_426_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_39", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OD Phase must be either of Mixed Liquid or Separated Liquids..
        /// </summary>
        public static string FILEPNUM_426_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Component Distribution component is assigned an amount in both phases when the solid phase exists.
        /// </summary>
        public static string FILEPNUM_426_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_40", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Component Distribution Component is assigned an amount at all phase when solid phase(both) exists.
        /// </summary>
        public static string FILEPNUM_426_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_41", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System properties such as Temperature, Pressure, and Streams can not be deleted.
        /// </summary>
        public static string FILEPNUM_426_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_42", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete this Function?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_43", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The new name can not be empty!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_44", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Access denied. This elements not to allowed edit default value..
        /// </summary>
        public static string FILEPNUM_426_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_45", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  This element is not to allowed edit operating mode..
        /// </summary>
        public static string FILEPNUM_426_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_46", resourceCulture);
            }
        }

        public static string FILEPNUM_426_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_47", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to All unsaved work will be lost if you continue. Do you really want to continue?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_48", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to All unsaved work will be lost if you continue. Do you really want to discard the active installation?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_49", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value must be numeric(-+e.E and digits 0-9)!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Job Modification in Progress  Running in progress.
        /// </summary>
        public static string FILEPNUM_426_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_50", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project Save In Progress  Save in progress.
        /// </summary>
        public static string FILEPNUM_426_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_51", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to As custom user property sets are added, Lanrovex run time will increase significantly. Are you sure you want to continue?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_52", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You are entering a valid password and trying to change the lock settings. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_53", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No match found!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_54", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Setting the dimension to mole or mass will setup all uses to mole or mass for unit of mass and volume basis respectively. Click Yes to continue, click No to cancel.
        /// </summary>
        public static string FILEPNUM_426_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_55", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Plot Template has been changed, do you want to save changes to the clock?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_56", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You have entered duplicate display units !!!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_57", resourceCulture);
            }
        }

        public static string FILEPNUM_426_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_58", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to restore system default?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_59", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database &apos;{0}&apos; is opened.All unsaved data will be discarded. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to save the changes to &apos;{0}&apos;?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_60", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LanroVex Session Installation in Progress  Installation in progress.
        /// </summary>
        public static string FILEPNUM_426_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_61", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Updating plot tag values. Please Wait...  .
        /// </summary>
        public static string FILEPNUM_426_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_62", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database &apos;{0}&apos; has already exists! Do you want to overwrite it?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_63", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check is in progress..
        /// </summary>
        public static string FILEPNUM_426_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_64", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Method &apos;{0}&apos; has already exists! Do you want to overwrite it?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_65", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decimal number is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_66", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_67", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Element symbol is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_68", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Float array is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_69", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database copy failed!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer array is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_70", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Option code is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_71", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value is expected!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_73", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to save changes?.
        /// </summary>
        public static string FILEPNUM_426_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_77", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You have selected an invalid column for Stream Generation!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please enter the valid name of the tree node. &quot;*&quot; stands for zero or more characters. &apos;?&apos; is a wildcard character corresponding to any single character. Plain text(no number) is recommanded. No spaces are allowed between major tree nodes..
        /// </summary>
        public static string FILEPNUM_426_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_83", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to * is not allowed in Parent Folders!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_84", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid name that can not contain any of the following characters: \/’:*?&quot;&lt;&gt;| and the result will not be an empty string..
        /// </summary>
        public static string FILEPNUM_426_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_85", resourceCulture);
            }
        }

        public static string FILEPNUM_426_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_86", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} is created!.
        /// </summary>
        public static string FILEPNUM_426_Prompt_861 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_861", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error detected when converting the method to create this case.  {0} can not be created.  View the error message for more details..
        /// </summary>
        public static string FILEPNUM_426_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_426_Prompt_9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data is restored. Please restart the application to take effect..
        /// </summary>
        public static string FILEPNUM_427_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_427_Prompt_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Existed database.
        /// </summary>
        public static string FILEPNUM_427_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_427_Prompt_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Apply Property Set can cause inconsistent simulation results.
        ///Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid {0}Heat Coefficient range is greater than 0.0 and should not exceed 1.
        ///
        ///Please input again..
        /// </summary>
        public static string FILEPNUM_428_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data is restored. Please restart the application to take effect..
        /// </summary>
        public static string FILEPNUM_428_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You are entering a valid password and trying to change lock settings. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_101", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to quit?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_102", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project Save in Progress  Project save in progress.
        /// </summary>
        public static string FILEPNUM_428_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_103", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Your changes will not be saved until you press the Save Changes button.  Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_104", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The feed basis has been changed.  This will cause all default feed streams units to be converted to the new basis.  The current column specifications must be regenerated to reflect the new basis.  Do you wish to continue?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_105", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changing feed basis affects default stream stream unit options.
        ///Do you want to convert default feed stream units?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_106", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error detected when converting the method to create this case.  {0} can not be created.  Please use LanroVex user interface to see the error message..
        /// </summary>
        public static string FILEPNUM_428_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_107", resourceCulture);
            }
        }

        public static string FILEPNUM_428_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_108", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Running in process  Check in progress.
        /// </summary>
        public static string FILEPNUM_428_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_109", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data is restored. Please restart the application to take effect..
        /// </summary>
        public static string FILEPNUM_428_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Running in progress  Check in progress.
        /// </summary>
        public static string FILEPNUM_428_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_110", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please reset the parameter &quot;{0}&quot; that is selected in the PROFILES sheettab, Saving the property data?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_111", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} Has been changed.  As consequence, all internal data for the column is not applicable and will be lost when the change is applied.
        /// </summary>
        public static string FILEPNUM_428_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_112", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to continue with next change?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_113", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to After conducting completed LanroVex Run, your selected trays may be changed due to add or delete trays automatically.
        /// </summary>
        public static string FILEPNUM_428_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_114", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Decimal number is expected!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer is expected!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Element symbol is expected!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Float array is expected!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Integer array is expected!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Option code is expected!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value is  expected!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid {0} Heat Coefficient range is greater than 0.0 and should not exceed 1.
        ///
        ///Please input again..
        /// </summary>
        public static string FILEPNUM_428_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_19", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid integer inputted
        ///
        ///Please input again..
        /// </summary>
        public static string FILEPNUM_428_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set Value Failed.
        /// </summary>
        public static string FILEPNUM_428_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The unit index is not in the specified range.
        ///Unit valid index range from {0} to {1}.
        ///Please input again..
        /// </summary>
        public static string FILEPNUM_428_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_21", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error occurred when do the setting. 
        ///Details:{0}.
        /// </summary>
        public static string FILEPNUM_428_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_22", resourceCulture);
            }
        }

        public static string FILEPNUM_428_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_23", resourceCulture);
            }
        }

        public static string FILEPNUM_428_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_24", resourceCulture);
            }
        }

        public static string FILEPNUM_428_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_25", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shift 2 column .
        /// </summary>
        public static string FILEPNUM_428_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_26", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database &apos;{0}&apos; has already exists!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_27", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Selected compound is invalid!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_28", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database creation failed!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_29", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LanroVex Session Installation  in process.
        /// </summary>
        public static string FILEPNUM_428_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project &apos;{0}&apos; already exists!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_30", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Case &quot;{0}&quot; already exists!.
        /// </summary>
        public static string FILEPNUM_428_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_31", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A Component can only exist in one phase when water exists below OD Point.
        /// </summary>
        public static string FILEPNUM_428_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_32", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A component can only exist in one phase when water exists below DS Point.
        /// </summary>
        public static string FILEPNUM_428_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_33", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DS Point must bigger than OD Point.
        ///Please input again..
        /// </summary>
        public static string FILEPNUM_428_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_34", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A component can only exist in Water phase when water less than OD Point or there is no liquid phase condition.
        /// </summary>
        public static string FILEPNUM_428_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_35", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A component can only exist in solid phase when water is more than DS Point or there is no liquid phase condition.
        /// </summary>
        public static string FILEPNUM_428_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_36", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The component only exists in both phases when the water exists.
        /// </summary>
        public static string FILEPNUM_428_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_37", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The component can only exist in both phases when the solid phase exists.
        /// </summary>
        public static string FILEPNUM_428_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_38", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TDP can only exist in Water phase when water content less than OD Point or there is no liquid phase condition..
        /// </summary>
        public static string FILEPNUM_428_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_39", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do you want to save before you export the data?.
        /// </summary>
        public static string FILEPNUM_428_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Component Distribution component is only assigned an amount in one phase when water is less than DS Point or there is no liquid phase condition.
        /// </summary>
        public static string FILEPNUM_428_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_40", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OD Phase must be either of Mixed Liquid or Separated liquids.
        ///
        ///Please input again..
        /// </summary>
        public static string FILEPNUM_428_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_41", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Component Distribution component is assigned an amount in both phases when the solid phase exists.
        /// </summary>
        public static string FILEPNUM_428_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_42", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Component Distribution Component is assigned an amount at all phases when solid phase(both) exists..
        /// </summary>
        public static string FILEPNUM_428_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_43", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Project properties such as Temperature, Pressure, and Streams can not be removed..
        /// </summary>
        public static string FILEPNUM_428_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_44", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run time value from 1F to 250F for ref component mole fractions.
        ///Please input again..
        /// </summary>
        public static string FILEPNUM_428_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_45", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valid integer inputted
        ///Please input again..
        /// </summary>
        public static string FILEPNUM_428_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_46", resourceCulture);
            }
        }
    }
}
