/*
 * Decides once per process whether Access databases can be read through OLE DB, by unpacking an
 * embedded gzip pipe-schedule database to a temp file and trying to query it. The static
 * constructor runs the probe before either public check is used, and stores the outcome in a
 * single flag. The two bitness checks combine that flag with the pointer size of the running
 * process. The temp file is deleted afterwards on a background task that retries with growing
 * pauses.
 */
using BelneLia.EquipmentAnalysis.PSVControlResources.Properties;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    public static class CheckAccessDriverBitness
    {
        /// <summary>
        /// Written only by the static constructor: true when the probe query filled its DataSet,
        /// false when any step threw.
        /// </summary>
        static bool hasAccessConnectivity;
        static CheckAccessDriverBitness()
        {
            hasAccessConnectivity = true;
            string tempPath = null;
            string sqlReadPipSchd_Carbon = "select Nominal,Schedule,Internal_Diameter,Wall_Thickness from Carbon";

            try
            {
                // GetTempFileName already returns an absolute path and creates an empty file
                // there, so Combine yields that same path.
                tempPath = Path.Combine(Path.GetTempPath(), Path.GetTempFileName());
                ExtractPipeScheduleFile(tempPath);
                // The connection string is the ACE provider text followed by " Data Source = " and
                // the temp path.
                string accessOledbConnectionString = AccessConnectivity.getAccessProviderString() + " Data Source = " + tempPath;
                using (OleDbConnection readCarbonDBConnection = new OleDbConnection(accessOledbConnectionString))
                {
                    readCarbonDBConnection.Open();

                    using (OleDbDataAdapter readCarbonDBAdaptor = new OleDbDataAdapter(sqlReadPipSchd_Carbon, readCarbonDBConnection))
                    {
                        using (DataSet carbonDS = new DataSet())
                        {
                            // The filled DataSet is discarded; only reaching the next line without
                            // an exception matters.
                            readCarbonDBAdaptor.Fill(carbonDS, "Carbon");
                        }
                    }
                    readCarbonDBConnection.Close();
                }
                hasAccessConnectivity = true;
                // Releasing pooled connections and forcing finalizers aims to let go of any handle
                // still held on the temp file before it is deleted.
                OleDbConnection.ReleaseObjectPool();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            catch (Exception)
            {
                // Any failure lands here, whether the provider is missing, decompression fails or
                // the query fails.
                hasAccessConnectivity = false;
            }
            finally
            {
                // tempPath stays null only if creating the temp file threw, and then there is
                // nothing to delete.
                if (tempPath != null)
                    Task.Run(() => TryDeleteFile(tempPath));
            }
        }

        /// <summary>
        /// Tries up to 10 deletes, sleeping 20 × attempt² ms after each failure except the tenth
        /// (20, 80, …, 1620 ms, 5700 ms in total), and returns whether one succeeded.
        /// </summary>
        private static bool TryDeleteFile(string filename)
        {
            int attempt = 0;
            bool success = false;
            do
            {
                attempt++;
                try
                {
                    File.Delete(filename);
                    success = true;
                }
                catch
                {
                    if (attempt < 10)
                        Thread.Sleep(20 * attempt * attempt);
                }
            } while (attempt < 10 && success == false);
            return success;
        }

        private static void ExtractPipeScheduleFile(string filename)
        {
            // File.Create overwrites the empty temp file, and the gzip stream is copied in 64 KB
            // reads until Read returns 0.
            using (var input = new MemoryStream(Properties.Resources.pipe_schedule))
            using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
            {
                using (FileStream pipeScheduleFIle = File.Create(filename))
                {
                    byte[] buffer = new byte[64 * 1024];
                    int n;
                    while ((n = gzip.Read(buffer, 0, 64 * 1024)) != 0)
                    {
                        pipeScheduleFIle.Write(buffer, 0, n);
                    }
                }
            }
            // The attribute is set only after the FileStream has been closed.
            File.SetAttributes(filename, FileAttributes.Temporary);
        }

        public static bool is64bitAccessDriverPresent()
        {
            // False in a 32-bit process even when the probe succeeded, and false in any process
            // when it failed.
            if (IntPtr.Size == 8 && hasAccessConnectivity)
                return true;
            else
                return false;
        }
        public static bool is32bitAccessDriverPresent()
        {
            if (IntPtr.Size == 4 && hasAccessConnectivity)
                return true;
            else
                return false;
        }
    }

    public static class AccessConnectivity
    {
        public static string getAccessProviderString()
        {
            return "Provider = " + "Microsoft.ACE.OLEDB.12.0" + " ;";
        }
    }

    /// <summary>
    /// Holds the raw cell text of one pipe-table row; numbers stay strings until a caller parses
    /// them.
    /// </summary>
    public class PipeSizeInfo
    {
        public string NominalDiameter { get; set; }
        public string Schedule { get; set; }
        public string InternalDiameter { get; set; }
        public string WallThickness { get; set; }
    }
}
