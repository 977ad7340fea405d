namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to get a CHM info from an archive..
        /// </summary>
        public static string FILEPNUM_315_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_264", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive creation failed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRSM or SMEJ file does not exit so FBM could not export the case. FBM can only export the cases that are run after the Simulation Model is integrated into here..
        /// </summary>
        public static string FILEPNUM_315_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_266", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to archive the case. Please check the status of the case and the path you selected..
        /// </summary>
        public static string FILEPNUM_315_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_267", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to export the selected case..
        /// </summary>
        public static string FILEPNUM_315_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_268", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected case will be overwritten when building the CHM file. Please confirm that you really want to proceed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_269", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to cancel archive creation?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM. DVC or CVC Case has already been there in its Simulation Model with the same name but you did not run..
        /// </summary>
        public static string FILEPNUM_315_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM. Draft DVC Case has already been there in its Simulation Model with the same name but you did not run..
        /// </summary>
        public static string FILEPNUM_315_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_271", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM. Case has already been there in its Simulation Model with the same name but you did not run..
        /// </summary>
        public static string FILEPNUM_315_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_272", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM, because you imported a wrong APM file. Please confirm that APM file corresponds to its case..
        /// </summary>
        public static string FILEPNUM_315_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_273", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM because the selected case has already been there in the simulation model..
        /// </summary>
        public static string FILEPNUM_315_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_274", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM because of DVC or CVC Case error. Please confirm that DVC or CVC case file has been placed in its location..
        /// </summary>
        public static string FILEPNUM_315_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_275", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM because of Draft DVC Case error. Please confirm that Draft DVC case file has been placed in its location..
        /// </summary>
        public static string FILEPNUM_315_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_276", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM because of Case error. Please confirm that case file has been placed in its location..
        /// </summary>
        public static string FILEPNUM_315_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_277", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM because of APM error. Please confirm that APM file has been placed in its location..
        /// </summary>
        public static string FILEPNUM_315_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_278", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM because of PSCIM error. Please confirm that PSCIM file has been placed in its location..
        /// </summary>
        public static string FILEPNUM_315_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_279", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating pressure relief constraint is completed. Review it..
        /// </summary>
        public static string FILEPNUM_315_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to create CHM because PSCIM case has already been there in its Simulation Model with the same name but you did not run..
        /// </summary>
        public static string FILEPNUM_315_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_280", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unzipping files succeeded, but aspairgen executable is not available in current release. Unable to preprocess case..
        /// </summary>
        public static string FILEPNUM_315_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_281", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One of required files does not exist or not available in your selected directories..
        /// </summary>
        public static string FILEPNUM_315_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_282", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not open selected directory.
        ///Please confirm that the directory is where Case Knowledge is located and case is in there..
        /// </summary>
        public static string FILEPNUM_315_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_283", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preprocessing case succeeded, but aspairgen executable is not available in current release. Unable to archive.
        ///Now, if you wish, you can simulate this case because it is rerun.
        ///To do that, select the case in explorer tab and press build button..
        /// </summary>
        public static string FILEPNUM_315_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_284", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to unzip files..
        /// </summary>
        public static string FILEPNUM_315_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_286", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to load uidir.dat..
        /// </summary>
        public static string FILEPNUM_315_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_287", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected directory does not exist.
        ///Please confirm the path where Case knowledge is placed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_288", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are already several cases in the folder. Are you sure you wish to overwrite?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_289", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After selecting model development tool, select a case of which you want to change the start time..
        /// </summary>
        public static string FILEPNUM_315_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncompressing input file failed. Please check to see if you have enough space for uncompressing. Or, sometimes anti-virus software prevents from Case Knowledge to work properly. Make sure to check it..
        /// </summary>
        public static string FILEPNUM_315_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_290", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to read file {0}. This file soes not exist..
        /// </summary>
        public static string FILEPNUM_315_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_291", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to read file {0}. Please confirm that the specified directory is correct and the specified file is located in its directory..
        /// </summary>
        public static string FILEPNUM_315_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_292", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not start FBM. There are tasks that did not start yet..
        /// </summary>
        public static string FILEPNUM_315_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_298", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not end FBM. There are tasks that did not start yet..
        /// </summary>
        public static string FILEPNUM_315_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_299", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to cancel file import?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to load archive manager.
        ///Please confirm that archive file name and path are correct and Case Knowledge exist in its location..
        /// </summary>
        public static string FILEPNUM_315_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no running setup in Setup Progress Manager. Can not stop FBM.
        ///If you want to stop FBM, open Setup Progress Manager and stop jobs.
        ///Then, unlock checkbox and stop FBM..
        /// </summary>
        public static string FILEPNUM_315_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jobs did not finish, but timed out. Wait a little more..
        /// </summary>
        public static string FILEPNUM_315_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jobs are finished. Changes in history will not be saved after FBM completes task canceling..
        /// </summary>
        public static string FILEPNUM_315_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_302", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM Task in progress. Changes in history will be saved..
        /// </summary>
        public static string FILEPNUM_315_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_303", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to cancel the export?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_304", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to export {0}.ch?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_305", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to delete Case Knowledge of {0}?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_306", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to cancel updating comments?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_307", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case Knowledge file does not exist..
        /// </summary>
        public static string FILEPNUM_315_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_308", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to close the app?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_309", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive has been created..
        /// </summary>
        public static string FILEPNUM_315_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can only delete cases or comments for cases other than Archived or Detached status..
        /// </summary>
        public static string FILEPNUM_315_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while CHM is building ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while file is archiving ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File is archiving ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_313", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File exporting is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_314", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fetching the CHM info is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_315", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File importing is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_316", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File importing is in progress. Please wait while FBM is preprocessing imported files ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_317", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive comment update is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_318", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive Changing is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_319", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are not allowed to edit archive while work in progress..
        /// </summary>
        public static string FILEPNUM_315_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File deleting is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data export is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_321", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment update is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_322", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncompressing input file in process ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_323", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input file uncompression done ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_324", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter failed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_325", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive failed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_326", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive completed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_327", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading the Archive Information failed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_328", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fetching the CHM Information failed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_329", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After deleting this archive, Case Knowledge client will be closed. Continue?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to built CHM..
        /// </summary>
        public static string FILEPNUM_315_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing archive failed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_331", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The case has been successfully imported. Please close the initial target window with Archived status after confirming the case status..
        /// </summary>
        public static string FILEPNUM_315_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_332", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully finished uncompressing files. Preprocessing files.
        ///Please wait ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_333", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are cases that are not detailed yet in the grid. 
        ///Select and build these cases and then check the grid again..
        /// </summary>
        public static string FILEPNUM_315_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_334", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editing start time failed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_335", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate names will overwrite the existing output files. Please change case name..
        /// </summary>
        public static string FILEPNUM_315_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_336", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case name should not have any white space before or after name. Please input correct case name..
        /// </summary>
        public static string FILEPNUM_315_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_337", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can not find an available configuration file which contains name mappings..
        /// </summary>
        public static string FILEPNUM_315_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_338", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fbmlib version number is invalid..
        /// </summary>
        public static string FILEPNUM_315_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_339", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelling this operation will delete the already created archive. Are you sure you wish to continue?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to uidir.dat does not have licensed application..
        /// </summary>
        public static string FILEPNUM_315_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_340", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.ch file does not exit..
        /// </summary>
        public static string FILEPNUM_315_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_341", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case exporting failed. Please confirm that the case has been successfully archived..
        /// </summary>
        public static string FILEPNUM_315_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_342", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to delete case..
        /// </summary>
        public static string FILEPNUM_315_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_343", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to update comment..
        /// </summary>
        public static string FILEPNUM_315_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_344", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get archive comments..
        /// </summary>
        public static string FILEPNUM_315_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_345", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while editing the Archive. Please check if the case is archived and the comments has been entered..
        /// </summary>
        public static string FILEPNUM_315_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_346", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to update comment..
        /// </summary>
        public static string FILEPNUM_315_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_347", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File does not exist..
        /// </summary>
        public static string FILEPNUM_315_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_348", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not edit. If this is related to the vendor or your system, please refer to your local documentation..
        /// </summary>
        public static string FILEPNUM_315_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_349", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identical network path found in the Routing Mapping file..
        /// </summary>
        public static string FILEPNUM_315_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This utility has updated the Routing Mapping File..
        /// </summary>
        public static string FILEPNUM_315_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_350", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archiving is completed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_351", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all routing mapping rules fit.
        ///Some have been updated.
        ///Some were skipped.
        ///That's because no route mapping rule was found.
        ///Some were not updated.
        ///That's because network home path or case home path or target path was overlapped..
        /// </summary>
        public static string FILEPNUM_315_Prompt_352 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_352", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from FbmCore Dll while unzipping (Input) files. Please contact the vendor to resolve the problem..
        /// </summary>
        public static string FILEPNUM_315_Prompt_353 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_353", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncompressing done ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_354 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_354", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to export this case because of APM error. Please confirm the uidir.dat file..
        /// </summary>
        public static string FILEPNUM_315_Prompt_355 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_355", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting DVC or CVC failed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_356 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_356", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting PSCIM failed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_357 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_357", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting APM failed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_358 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_358", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading the CHM History Information failed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_359 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_359", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter is ready ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting model development case failed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_360 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHM has all necessary cases but they are not ready to run yet. Please wait a while. Or sometimes it is because of a disabled inner data link. In this case, go to file link page and update the link..
        /// </summary>
        public static string FILEPNUM_315_Prompt_361 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_361", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHM has all necessary cases and they are ready to run..
        /// </summary>
        public static string FILEPNUM_315_Prompt_362 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_362", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This case can not be detailed because the case is not imported into Case Knowledge..
        /// </summary>
        public static string FILEPNUM_315_Prompt_363 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_363", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The uidir.dat file is already overwritten. Please check if the archived case has the same name with the Case Knowledge model and both files are not mixed. If the same name and mixed cases show, please create a new uidir.dat manually to replace the existing one..
        /// </summary>
        public static string FILEPNUM_315_Prompt_364 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_364", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from FbmCore Dll while preprocessing files. Please check database files and contact the vendor to resolve the problem..
        /// </summary>
        public static string FILEPNUM_315_Prompt_365 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_365", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for all necessary cases to be ready ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_366 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_366", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editing start time is ready ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_367 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_367", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case Information File does not exist..
        /// </summary>
        public static string FILEPNUM_315_Prompt_368 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_368", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File format is incorrect..
        /// </summary>
        public static string FILEPNUM_315_Prompt_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_315_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .ch file does not exit..
        /// </summary>
        public static string FILEPNUM_315_Prompt_371 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_371", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to uidir.dat does not have files that are licensed..
        /// </summary>
        public static string FILEPNUM_315_Prompt_372 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_372", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not run properly. Please contact the vendor to resolve the problem..
        /// </summary>
        public static string FILEPNUM_315_Prompt_373 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_373", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter failed. Try with other setting cases..
        /// </summary>
        public static string FILEPNUM_315_Prompt_374 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_374", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is an error while running filter. Please try other cases..
        /// </summary>
        public static string FILEPNUM_315_Prompt_375 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_375", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter preprocessing failed. Please check the database source files..
        /// </summary>
        public static string FILEPNUM_315_Prompt_376 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_376", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to update wait time to {0}..
        /// </summary>
        public static string FILEPNUM_315_Prompt_377 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_377", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occured while {0}. Please contact the vendor to resolve the problem..
        /// </summary>
        public static string FILEPNUM_315_Prompt_378 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_378", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unzipping files failed. Please check to see if you have enough space for uncompressing. Or, sometimes anti-virus software prevents FBM to work properly. Please check it..
        /// </summary>
        public static string FILEPNUM_315_Prompt_379 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_379", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not ready. Filter cannot complete..
        /// </summary>
        public static string FILEPNUM_315_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data preprocessing failed. Please contact the vendor to resolve the problem..
        /// </summary>
        public static string FILEPNUM_315_Prompt_380 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_380", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to preprocess case. Please confirm that case has output file..
        /// </summary>
        public static string FILEPNUM_315_Prompt_381 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_381", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Type should be in 0, 1, 2 or 3..
        /// </summary>
        public static string FILEPNUM_315_Prompt_382 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_382", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inner datalink is not managed by sre..
        /// </summary>
        public static string FILEPNUM_315_Prompt_383 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_383", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The inner datalink needed to preprocess the case was not available. The cases to which this link refers to will not be preprocessed by Filter Building Model (FBM). The archived case cannot be filtered if the inner datalink does not work properly. Please check whether the cases exist in the Simulation Model..
        /// </summary>
        public static string FILEPNUM_315_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all user data links can be updated. The user data links which are managed by sre can be updated. Other user data links will remain as they are..
        /// </summary>
        public static string FILEPNUM_315_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_385", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to cancel file export?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you wish to cancel?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to unzip files..
        /// </summary>
        public static string FILEPNUM_315_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to export this case because this case is already imported into CK database..
        /// </summary>
        public static string FILEPNUM_315_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting APM failed. No output file is under RESULTS directory..
        /// </summary>
        public static string FILEPNUM_315_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting DVC result failed. There is no output file..
        /// </summary>
        public static string FILEPNUM_315_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting CVC result failed. There is no output file..
        /// </summary>
        public static string FILEPNUM_315_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting PSCIM result failed. There is no output file..
        /// </summary>
        public static string FILEPNUM_315_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case knowledge does not have this link..
        /// </summary>
        public static string FILEPNUM_315_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network home path is empty..
        /// </summary>
        public static string FILEPNUM_315_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find this comment..
        /// </summary>
        public static string FILEPNUM_315_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation does not run or unable to access the simulation database..
        /// </summary>
        public static string FILEPNUM_315_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New network path is invalid in the routing mapping. Are you sure you wish to update the routing mapping file?.
        /// </summary>
        public static string FILEPNUM_315_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from fileiolib during decompressing files. Some files may not be appropriate for FBM..
        /// </summary>
        public static string FILEPNUM_315_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from fileiolib during filtering inprm. Check .inm file format. Or, enter license codes for missing product..
        /// </summary>
        public static string FILEPNUM_315_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from fileiolib during filtering outprm. Check .lanrovex.out file format. Or, enter license codes for missing product..
        /// </summary>
        public static string FILEPNUM_315_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from fileiolib during filtering README. You may have uncompleted runs intentionally. For these runs, an error can occur..
        /// </summary>
        public static string FILEPNUM_315_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from fbmbldr while filtering inprm. It occurred lthough it could not detect product information from inprm..
        /// </summary>
        public static string FILEPNUM_315_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from fbmbldr while filtering runs. Some runs were not executed properly prior to filter. In this case, error might occur..
        /// </summary>
        public static string FILEPNUM_315_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred from fbmbldr while filtering. Please confirm that the filtered files were successfully created and updated. Not all necessary files can be  filtered. The following errors may also happen whether or not the filter is finished successfully..
        /// </summary>
        public static string FILEPNUM_315_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder comes real first, then file icon comes real, lastly  folder name comes.
        ///else, folder name comes real first, then file icon comes before folder icon..
        /// </summary>
        public static string FILEPNUM_315_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preprocessing files failed. File name: {0}..
        /// </summary>
        public static string FILEPNUM_315_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FBM is unable to verify the existence of Case Knowledge file..
        /// </summary>
        public static string FILEPNUM_315_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHM already has the same case. Please import another case..
        /// </summary>
        public static string FILEPNUM_315_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHM already has the same file. Please import another file..
        /// </summary>
        public static string FILEPNUM_315_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading the history failed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait while imports compressed files ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for Filter Building Model (FBM) to finish filtering files ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preprocessing is in progress. Please wait while Filter Building Model preprocesses imported files ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading case tree is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating a new Case Knowledge model is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fetching the Archive information is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copying archive is in progress ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading Simulation Model ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to load Simulation Model ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File exporting is completed ....
        /// </summary>
        public static string FILEPNUM_315_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_315_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The folder, file, and archive comments will be deleted if you move this case to the Recycle Bin. Please confirm that you really want to proceed..
        /// </summary>
        public static string FILEPNUM_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A FBM task in progress..
        /// </summary>
        public static string FILEPNUM_32_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Running.
        ///
        ///Click to change service status: Stopped.
        ///
        ///This icon appears when the FBM service is running..
        /// </summary>
        public static string FILEPNUM_32_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Error.
        ///Show error messages in the “Tick Tock” console.
        ///This icon appears when FBM encounters a service error..
        /// </summary>
        public static string FILEPNUM_32_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Undo: Available.
        ///Click to undo pressure relief locations..
        /// </summary>
        public static string FILEPNUM_32_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text field for user comments..
        /// </summary>
        public static string FILEPNUM_32_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Stopped.
        ///Click to check for service activity. If there is any, decide whether to continue.
        ///
        ///This icon appears when the FBM service is stopped..
        /// </summary>
        public static string FILEPNUM_32_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Stopping.
        ///Click to check for service activity. If there is any, decide whether to continue.
        ///
        ///This icon appears when the FBM service is stopping..
        /// </summary>
        public static string FILEPNUM_32_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Starting.
        ///
        ///Click to check for service activity. If there is any, decide whether to continue.
        ///
        ///This icon appears when the FBM service is starting..
        /// </summary>
        public static string FILEPNUM_32_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Error.
        ///Show error messages in the “Tick Tock” console.
        ///
        ///This icon appears when the FBM service encounters a service error..
        /// </summary>
        public static string FILEPNUM_32_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Stopped.
        ///Click to change service status: Running.
        ///
        ///This icon appears when the FBM service is stopped due to user preference..
        /// </summary>
        public static string FILEPNUM_32_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Stopping.
        ///Click to change service status: Running.
        ///
        ///This icon appears when the FBM service is stopping due to user preference..
        /// </summary>
        public static string FILEPNUM_32_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Starting.
        ///Click to change service status: Running.
        ///
        ///This icon appears when the FBM service is starting due to user preference..
        /// </summary>
        public static string FILEPNUM_32_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status: Running.
        ///
        ///Click to change service status: Stopped.
        ///
        ///This icon appears when the FBM service is running..
        /// </summary>
        public static string FILEPNUM_32_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_32_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cases in the Comparison Viewer will be deleted from the comparison viewer and can be added again. Please confirm that you really want to proceed with closing the viewer..
        /// </summary>
        public static string FILEPNUM_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The document was updated by another user..
        /// </summary>
        public static string FILEPNUM_320_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_320_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The cell at column {0} and row {1} was not saved. Exit the cell to save it along with the updates..
        /// </summary>
        public static string FILEPNUM_320_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_320_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to sort on the column(s)..
        /// </summary>
        public static string FILEPNUM_320_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_320_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add case(s) with {0} value..
        /// </summary>
        public static string FILEPNUM_320_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_320_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move hidden.
        /// </summary>
        public static string FILEPNUM_320_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_320_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move hidden with no wrap.
        /// </summary>
        public static string FILEPNUM_320_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_320_Prompt_104", resourceCulture);
            }
        }
    }
}
