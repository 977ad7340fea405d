/*
 * Copies the embedded safety defaults resource into a per-user application data folder, naming the
 * file after the host so each host gets its own copy.
 */
using System.IO;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    public static class ExtractDefaultPrefsFile
    {
        public static void Extract(string host)
        {
            string pathToSafetyDefaultsFile = Path.Combine(
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                "BelneLia");

            // Any failure, such as a folder that cannot be created, is swallowed and the file
            // simply does not appear.
            try
            {
                Directory.CreateDirectory(pathToSafetyDefaultsFile);

                string SafetyDefaultsFile = Path.Combine(pathToSafetyDefaultsFile, host + " Safety Defaults.SPRF");
                // An existing file is left untouched, so user edits survive later calls.
                if (!File.Exists(SafetyDefaultsFile))
                {
                    File.WriteAllBytes(SafetyDefaultsFile, Properties.Resources.SafetyDefaults);
                }                
            }
            catch
            {
                //ignore the exception                
            }            
        }
    }
}
