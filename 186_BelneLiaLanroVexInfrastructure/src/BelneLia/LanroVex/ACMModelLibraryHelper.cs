using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; 
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32 ;
                                             

namespace BelneLia.LanroVex
{
    /// <summary>
    /// Every call goes through reflection on a COM object, and every failure is swallowed and
    /// reported only as null, false, zero or no effect.
    /// </summary>
    public class ACMModelLibraryHelper
    {

	
        #region ACM related methods

        /// <summary>
        /// This constant is never read in the shown code.
        /// </summary>
        const string GuidSuffix = "0380";   

        private static object _oACMLibMgr = null;

        /// <summary>
        /// Lazy gets a type info of ACMModelLibraryManager and create object from it
        /// </summary>
        public static object ACMModelLibraryManager
        {
            get
            {
                // The manager is created once and cached in a static field; later calls reuse the
                // same COM instance for the life of the process.
                if (_oACMLibMgr == null)
                {
                    Type T = Type.GetTypeFromCLSID(new Guid(@"CF61646E-7B86-4377-8BF8-928008960380")); ;

                    // When the class is not registered, the property returns a boxed false instead
                    // of null, and nothing is cached, so each later call tries the lookup again.
                    if (T == null)
                        return false;

                    _oACMLibMgr = Activator.CreateInstance(T);
                }
                return _oACMLibMgr;

            }
        }

        /// <summary>
        /// Find latest version of Apperance library Model
        /// </summary>
        /// <param name="sModel">ACM Apperance library Model Name </param>
        /// <returns> ACMModel object returned upon success, null otherwise</returns>
        public static object ACM_FindModel(string sModel)
        {
            try
            {
                // The overload is chosen by argument types, so a null sModel throws here and the
                // method returns null.
                Type[] Args = { sModel.GetType() };
                MethodInfo MI = ACMModelLibraryManager.GetType().GetMethod("FindModel", Args); 
                if (MI != null)
                {
                    return MI.Invoke(ACMModelLibraryManager, new object[] { sModel });
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Find specific version of Apperance library Model
        /// </summary>
        /// <param name="sModel"> ACM Apperance library Model Name </param>
        /// <param name="sVersion"> ACM Apperance library Model Version </param>
        /// <returns> ACMModel object returned upon success, null otherwise</returns>
        public static object ACM_FindModel(string sModel, string sVersion)
        {
            try
            {
                Type[] Args = { sModel.GetType(), sVersion.GetType() };
                MethodInfo MI = ACMModelLibraryManager.GetType().GetMethod("FindModel", Args);
                
                if (MI != null)
                {
                    return MI.Invoke(ACMModelLibraryManager, new object[] { sModel , sVersion});
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Find specific version of Apperance library Reaction Model
        /// </summary>
        /// <param name="sModel"> ACM Apperance library Reaction Model Name </param>
        /// <returns> Reaction object returned upon success, null otherwise</returns>
        public static object ACM_FindReaction(string sModel)
        {
            try
            {
                // GetMethod by name alone throws when the type has more than one FindReaction
                // overload; the catch then turns that into null.
                MethodInfo MI = ACMModelLibraryManager.GetType().GetMethod("FindReaction");
                if (MI != null)
                {
                    return MI.Invoke(ACMModelLibraryManager, new object[] { sModel });
                }
            }
            catch (Exception)
            {
            }

            return null;
        }


        /// <summary>
        /// Save ACM Model 
        /// </summary>
        /// <param name="oModel"> ACMModel object, can be find using ACM_OpenModelFile, ACM_FindModel and etc </param>
        /// <param name="sModelFile"> full path of the .amx file to create </param>
        /// <param name="bOverwrite"> Overwrite flag, if false and file already exists, failed to write model file</param>
        public static void ACM_ModelSaveTo(object oModel, string sModelFile, bool bOverwrite)
        {
            try
            {
                // SaveTo is looked up on the model's own runtime type, not on the manager, so
                // oModel must be a live model object.
                MethodInfo MI = oModel.GetType().GetMethod("SaveTo");
                if (MI != null)
                {
                   MI.Invoke(oModel, new object[] { sModelFile, bOverwrite });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Install ACM Model into AAT folder...\strload.bin\modellibrary\***.amx
        ///  *if required, target folder will be created 
        /// </summary>
        /// <param name="sModelFile"> full path of the target .amx file </param>
        /// <param name="bOverwrite">if true, overwrites file if exists, 
        ///     if false -> 
        ///         a) return true if existing file's timestamp is greater than new file 
        ///         b) return false otherwise
        /// </param>
        /// <returns>
        ///     true: when copy succeed or if exisitng file newer
        ///     false: on failure
        /// </returns>
        public static bool ACM_InstallModel(string sModelFile, bool bOverwrite)
        {
            bool res = false;

            try
            {
                MethodInfo MI = ACMModelLibraryManager.GetType().GetMethod("InstallNewLibrary");
                if (MI != null)
                {
                    // The "as bool?" cast yields null when the call returns anything other than a
                    // boolean, so such a result counts as failure.
                    bool? b =  MI.Invoke(ACMModelLibraryManager, new object[] { sModelFile, bOverwrite }) as bool?;

                    const bool trueValue = true;
                    // True only when the call returned exactly true; a null or false result leaves
                    // res false.
                    res = (b.GetValueOrDefault() == trueValue && b.HasValue);
                }
            }
            catch (Exception)
            {
            }

            return res;
        }

        /// <summary>
        /// Uninstall a Model given Model Name and Version
        /// </summary>
        /// <param name="sModelName"> ACM Model Name </param>
        /// <param name="sVersion"> ACM Model Version </param>
        public static void ACM_UninstallModel(string sModelName, string sVersion)
        {
            try
            {
                MethodInfo MI = ACMModelLibraryManager.GetType().GetMethod("UninstallLibrary");
                if (MI != null)
                {
                    MI.Invoke(ACMModelLibraryManager, new object[] { sModelName, sVersion });
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Open a Apperance Library Model .amx file 
        /// </summary>
        /// <param name="sModelFile">.amx file to Open</param>
        /// <returns> ACMModel object on success, null on error occurs</returns>
        public static object ACM_OpenModelFile(string  sModelFile)
        {
            try
            {
                MethodInfo MI = ACMModelLibraryManager.GetType().GetMethod("OpenModelFile");
                
                if (MI != null)
                {
                    return MI.Invoke(ACMModelLibraryManager, new object[] { sModelFile });
                }
            }
            catch (Exception)
            {
            }

            return null;
        }


        /// <summary>
        /// Close a Library Model in Memory, a reference count is uplifted every time a model has been OPENed by multiple process,
        ///     thus the CLOSE must happen on the same amount (i.e. COUNT = COUNT -1),
        ///     and when COUNT = 0, that's when the ACMModel object will be able to close, the rest open session will be able to pick up the next available...
        /// Return null, On Error occurs 
        /// </summary>
        /// <param name="sModelName">ACM Model Name </param>
        /// <returns> object returned upon success, null otherwise</returns>
        public static object ACM_CloseModel(string sModelName)
        {
            try
            {
                MethodInfo MI = ACMModelLibraryManager.GetType().GetMethod("CloseModel");
                if (MI != null)
                {
                    // Each call releases one open reference; the model is closed only once the
                    // count reaches zero.
                    return MI.Invoke(ACMModelLibraryManager, new object[] { sModelName  });
                }
            }
            catch (Exception)
            {
            }

            return null;
        }


        /// <summary>
        /// Get Model Property all in string format 
        /// </summary>
        /// <param name="oModel"> ACMModel object, can be find using ACM_OpenModelFile, ACM_FindModel and etc </param>
        /// <param name="sProperty"> Property name </param>
        /// <returns> string on success, NULL on fail </returns>
        public static string ACM_GetModelProperty(object oModel, string sProperty)
        {
            string res = null;

            try
            {
                PropertyInfo PI = oModel.GetType().GetProperty(sProperty);
                if (PI != null)
                {
                    object o = PI.GetValue(oModel, null);
                    if (o != null)
                    {
                        // Every property value is turned into a string with ToString, so a null
                        // value and a missing property both give null.
                        res = o.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }

            return res;
        }

        /// <summary>
        /// Get Model Custom Model file copy to new path  
        /// </summary>
        /// <param name="oModel"> ACMModel object, can be find using ACM_OpenModelFile, ACM_FindModel and etc </param>
        /// <param name="customModelFile"> Must Valid full path of a .xslt file also make sure the file is writable </param>
        /// <returns> returns true on success, false on fail to get the file from ACM object, also returns false if there is no custom model file association from the acm model </returns>
        public static bool ACM_GetModelCustomModelingFile(object oModel, string customModelFile)
        {
            bool res = false;

            try
            {
                PropertyInfo PI = oModel.GetType().GetProperty("CustomModeling");
                if (PI != null)
                {
                    object o = PI.GetValue(oModel, null);
                    if (o != null)
                    {
                        string customModelFileORG = o.ToString();

                        if (string.IsNullOrEmpty(customModelFileORG) == false)
                        {
                            // res is set only after the copy, so a failing copy throws to the
                            // catch and false is returned.
                            File.Copy(customModelFileORG, customModelFile, true);

                            res = true;
                        }
                    }
                }
            }
            catch (Exception )
            {
            }

            return res;
        }

        /// <summary>
        /// Get Model procedures export all the procedures out to the specified folders
        /// </summary>
        /// <param name="oModel"> ACMModel object, can be find using ACM_OpenModelFile, ACM_FindModel and etc </param>
        /// <param name="procFolder"> Must Valid folder and writable directory </param>
        /// <returns> returns same as the number of procedures specifid per Model, returns 0 when fail </returns>
        public static int ACM_GetModelProcedures(object oModel, string procFolder)
        {
            int res = 0;

            try
            {
                PropertyInfo PI = oModel.GetType().GetProperty("Procedures");
                if (PI != null)
                {
                    object o = PI.GetValue(oModel, null);
                    if (o != null)
                    {
                        string[] procFiles;
                        // The property value must be a string array; any other type throws on the
                        // cast and the method returns zero.
                        procFiles = (string[])o;

                        if (string.IsNullOrEmpty(procFolder) == false)
                        {
                            // The count is set only after every copy succeeds, so a failure
                            // partway returns zero.
                                
                            for(int i=0; i<procFiles.Length; i++)
                            {
                                // Files keep their names in the target folder and overwrite
                                // existing files of the same name.
                                File.Copy(procFiles[i], Path.Combine(procFolder, Path.GetFileName(procFiles[i])), true);
                            }

                            res = procFiles.Length;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return res;
        }

      
        #endregion
        
        public ACMModelLibraryHelper()
        {
        }


    }
}
