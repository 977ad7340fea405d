/*
 * Static helpers for packing and unpacking project archives, building import archives, writing ROM
 * results as JSON or CSV, generating Sobol sample points, picking a simulation type from an
 * extension and formatting numbers. SaveFile zips a folder named after the project id into
 * <Name>.mcz beside it under WorkingDirectory. OpenFile extracts into a folder named after the
 * archive file, and GetCaseContentFiles reads that folder, so it depends on OpenFile having run
 * first. The import and delete helpers use a fixed temporary root instead.
 */
using BelneLia.MultiCase.Core.DomainModels;
using BelneLia.MultiCase.SimulationService.Dtos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace BelneLia.MultiCase.Core
{
    [ExcludeFromCodeCoverage]
    public static class MultiCaseUtilities
    {
        /// <summary>
        /// Root for project folders, archives and scenario results, under the current user's local
        /// application data folder.
        /// </summary>
        public static readonly string WorkingDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AspenMultiCase");
        public const string JsonFileExtension = ".json";
        public const string CsvFileExtension = ".csv";
        public const string MultiCaseFileExtension = ".mcz";
        /// <summary>
        /// Ensures that &lt;WorkingDirectory&gt;/&lt;Id&gt; and its BaseCases and CaseContents
        /// subfolders exist, and returns the project folder. Existing content is left in place, so
        /// files from earlier saves remain and SaveFile zips them again.
        /// </summary>
        public static string PrepareSaveDirectory(Guid Id)
        {
            string WorkingDir = Path.Combine(WorkingDirectory, Id.ToString());

            if (!Directory.Exists(WorkingDir))
            {
                Directory.CreateDirectory(WorkingDir);
            }

            string BaseCaseDir = Path.Combine(WorkingDir, "BaseCases");
            if (!Directory.Exists(BaseCaseDir))
            {
                Directory.CreateDirectory(BaseCaseDir);
            }

            string ContentDir = Path.Combine(WorkingDir, "CaseContents");
            if (!Directory.Exists(ContentDir))
            {
                Directory.CreateDirectory(ContentDir);
            }
            return WorkingDir;
        }

        public static string SaveFile(ExportedProject project)
        {
            string WorkingDir = PrepareSaveDirectory(project.Id);

            // Each base case is copied into BaseCases under its own file name, so two base cases
            // with the same file name from different folders end up as one file, and the later
            // copy wins.
            for (int i = 0; i < project.BaseSimCases.Count; i++)
            {
                try
                {
                    string filePath = Path.Combine(Path.Combine(WorkingDir, "BaseCases"), Path.GetFileName(project.BaseSimCases[i].SimCaseFilePath));
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.Message);
                    // A failed delete is traced and rethrown, so the save stops before anything is
                    // zipped.
                    throw;
                }
                File.Copy(project.BaseSimCases[i].SimCaseFilePath, Path.Combine(Path.Combine(WorkingDir, "BaseCases"), Path.GetFileName(project.BaseSimCases[i].SimCaseFilePath)), true);
            }

            // The JSON still holds each base case's original SimCaseFilePath; OpenFile later
            // replaces it with the extracted location.
            string jsonString = JsonConvert.SerializeObject(project);

            // Project.Name becomes the file name of both the JSON and the archive, so it must be
            // valid as a file name.
            File.WriteAllText(Path.Combine(WorkingDir, project.Name) + JsonFileExtension, jsonString);

            //projectfilepath
            string projectFilePath = Path.Combine(Path.GetDirectoryName(WorkingDir), project.Name + MultiCaseFileExtension);
            // ZipFile.CreateFromDirectory throws if the target exists, hence the delete. The
            // archive sits in WorkingDirectory, outside the folder being zipped, so it never
            // contains itself.
            if (File.Exists(projectFilePath))
            {
                File.Delete(projectFilePath);
            }

            ZipFile.CreateFromDirectory(WorkingDir, projectFilePath);
            return projectFilePath;
        }

        /// <summary>
        /// Extracts a .mcz archive into WorkingDirectory/&lt;archive file name&gt; and rebuilds the
        /// ExportedProject from the JSON inside. Returns null when the archive has no top-level
        /// .json file.
        /// </summary>
        public static ExportedProject OpenFile(string FileNamePath)
        {
            string ProjectFolder = Path.Combine(WorkingDirectory, Path.GetFileNameWithoutExtension(FileNamePath));


            if (!Directory.Exists(ProjectFolder))
            {
                Directory.CreateDirectory(ProjectFolder);
            }

            // The folder is emptied first so that an earlier open of an archive with the same file
            // name cannot mix its files with this one.
            DirectoryInfo dir = new DirectoryInfo(ProjectFolder);

            foreach (FileInfo fileInfo in dir.GetFiles())
            {
                fileInfo.Delete();
            }
            foreach (DirectoryInfo dirInfo in dir.GetDirectories())
            {
                dirInfo.Delete(true);
            }

            ZipFile.ExtractToDirectory(FileNamePath, ProjectFolder, true);

            string jsonFile = "";

            // If several .json files sit at the top level, the last one enumerated wins; files in
            // subfolders are not considered.
            foreach (string file in Directory.EnumerateFiles(ProjectFolder))
            {
                if (Path.GetExtension(file).Equals(JsonFileExtension))
                {
                    jsonFile = file;
                }
            }

            if (jsonFile != "")
            {

                string jsonstring = File.ReadAllText(jsonFile);
                ExportedProject project = JsonConvert.DeserializeObject<ExportedProject>(jsonstring);

                // Points each base case at its extracted copy; for example, a saved path ending in
                // a.hsc becomes <ProjectFolder>/BaseCases/a.hsc.
                for (int i = 0; i < project.BaseSimCases.Count; i++)
                {
                    project.BaseSimCases[i].SimCaseFilePath = Path.Combine(Path.Combine(ProjectFolder, "BaseCases"), Path.GetFileName(project.BaseSimCases[i].SimCaseFilePath));
                }
                // The name comes from the archive file, not from the JSON, so renaming the .mcz
                // renames the project.
                project.Name = Path.GetFileNameWithoutExtension(FileNamePath);
                return project;
            }
            else
            {
                return null;
            }
        }

        [ExcludeFromCodeCoverage]
        public static List<string> GetCaseContentFiles(string FileNamePath)
        {
            string projectDir = Path.Combine(Path.Combine(WorkingDirectory, Path.GetFileNameWithoutExtension(FileNamePath)), "CaseContents");
            List<string> caseContentFiles = new List<string>();
            foreach (string file in Directory.EnumerateFiles(projectDir))
            {
                caseContentFiles.Add(file);
            }

            return caseContentFiles;
        }

        public static void DeleteBaseCaseFile(Guid projectId)
        {
            // Works under a fixed temporary root on drive C, not under WorkingDirectory. GetFiles
            // throws DirectoryNotFoundException if the project folder is missing.
            DirectoryInfo dir = new DirectoryInfo(Path.Combine(@"C:\Temp\MultiCase", projectId.ToString()));

            foreach (FileInfo fileInfo in dir.GetFiles())
            {
                fileInfo.Delete();
            }
            foreach (DirectoryInfo dirInfo in dir.GetDirectories())
            {
                dirInfo.Delete(true);
            }


            dir.Delete(true);
        }

        public static string CreateorGetFolder(string parentPath, string folderName)
        {
            // The local named Path hides System.IO.Path, which is why the type is written out in
            // full.
            string Path = System.IO.Path.Combine(parentPath, folderName);
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }
            return Path;
        }

        [ExcludeFromCodeCoverage]
        public static string CombineTempCaseFile(string simulationFile, string contentFile, List<Guid[]> scenarioIdMap)
        {
            string fileName = Path.GetFileNameWithoutExtension(simulationFile);

            string parentPath = Path.Combine(@"C:\Temp\MultiCase", "ImportTempFile");

            //working directory
            string workingDirectory = Path.Combine(parentPath, fileName);

            //clear the temp folder
            if (!Directory.Exists(workingDirectory))
            {
                Directory.CreateDirectory(workingDirectory);
            }
            else
            {
                // Only files are deleted at each level; any other subfolders survive and go into
                // the zip.
                DirectoryInfo workingDir = new DirectoryInfo(workingDirectory);
                foreach (FileInfo fileInfo in workingDir.GetFiles())
                {
                    fileInfo.Delete();
                }
            }

            string BaseCaseDir = Path.Combine(workingDirectory, "BaseCases");
            if (!Directory.Exists(BaseCaseDir))
            {
                Directory.CreateDirectory(BaseCaseDir);
            }
            else
            {
                DirectoryInfo BaseCaseDirectory = new DirectoryInfo(BaseCaseDir);
                foreach (FileInfo fileInfo in BaseCaseDirectory.GetFiles())
                {
                    fileInfo.Delete();
                }
            }

            string ContentDir = Path.Combine(workingDirectory, "CaseContents");
            if (!Directory.Exists(ContentDir))
            {
                Directory.CreateDirectory(ContentDir);
            }
            else
            {
                DirectoryInfo ContentDirectory = new DirectoryInfo(ContentDir);
                foreach (FileInfo fileInfo in ContentDirectory.GetFiles())
                {
                    fileInfo.Delete();
                }
            }

            DirectoryInfo dir = new DirectoryInfo(workingDirectory);

            foreach (FileInfo fileInfo in dir.GetFiles())
            {
                fileInfo.Delete();
            }

            //copy file to temp folder
            File.Copy(simulationFile, Path.Combine(BaseCaseDir, Path.GetFileName(simulationFile)));
            // File.Copy is called without overwrite, which works because both target folders were
            // just emptied of files.
            File.Copy(contentFile, Path.Combine(ContentDir, Path.GetFileName(contentFile)));

            //scenario id mapping
            string idMapFile = Path.Combine(ContentDir, "ScenarioIdMap.txt");

            if (scenarioIdMap.Count > 0)
            {
                using (StreamWriter w = new StreamWriter(idMapFile))
                {
                    foreach (Guid[] idMap in scenarioIdMap)
                    {
                        // Writes the first two Guids of each entry as "first,second", one pair per
                        // line. An entry with fewer than two throws IndexOutOfRangeException, and
                        // an empty map writes no file.
                        w.WriteLine(idMap[0].ToString() + "," + idMap[1].ToString());
                    }
                }
            }

            string tempFileLocation = Path.Combine(parentPath, fileName + ".zip");
            // Deleted first because ZipFile.CreateFromDirectory refuses an existing target; the
            // zip goes in the parent folder, outside the folder it packs.
            if (File.Exists(tempFileLocation))
            {
                File.Delete(tempFileLocation);
            }

            ZipFile.CreateFromDirectory(workingDirectory, tempFileLocation);

            return tempFileLocation;
        }

        /// <summary>
        /// Only .hsc and .hscz, in any case, map to HYSYS; any other extension, or none, gives
        /// LanroVex.
        /// </summary>
        public static string GetSimulationType(string name)
        {
            // Path.GetExtension keeps the leading dot, so run.HSCZ yields .HSCZ, which the
            // case-insensitive comparison accepts.
            string ext = Path.GetExtension(name);

            if (ext.Equals(".hsc", StringComparison.CurrentCultureIgnoreCase) || ext.Equals(".hscz", StringComparison.CurrentCultureIgnoreCase))
            {
                return "HYSYS";
            }
            else
            {
                return "LanroVex";
            }
        }

        [ExcludeFromCodeCoverage]
        public static string SaveROMResultJson(ExportedROMResult result, string scenarioId)
        {
            string resultPath = Path.Combine(WorkingDirectory, "ScenarioResult/" + scenarioId);
            if (!Directory.Exists(resultPath))
            {
                Directory.CreateDirectory(resultPath);
            }

            string ExportedfilePath = Path.Combine(resultPath, result.name) + JsonFileExtension;

            string jsonString = JsonConvert.SerializeObject(result);

            File.WriteAllText(ExportedfilePath, jsonString);

            return ExportedfilePath;
        }

        [ExcludeFromCodeCoverage]
        public static string SaveROMResultCSV(string name, int varCount, Dictionary<int, Dictionary<Variable, VariableValueDTO>> result, string scenarioId)
        {
            //result path
            string resultPath = Path.Combine(WorkingDirectory, "ScenarioResult/" + scenarioId);
            if (!Directory.Exists(resultPath))
            {
                Directory.CreateDirectory(resultPath);
            }

            string filePath = Path.Combine(resultPath, name) + CsvFileExtension;

            StringBuilder csv = new StringBuilder();

            bool firstLine = true;

            List<Variable> headerVariables = new List<Variable>();

            int caseCount = 1;

            // Rows follow the Dictionary's enumeration order, not a sort of the key numbers, and
            // the keys themselves are not written.
            foreach (int keyNum in result.Keys)
            {
                if (firstLine)
                {
                    if (result[keyNum].Keys.Count == varCount)
                    {
                        StringBuilder varNames = new StringBuilder("VarName");
                        StringBuilder varTags = new StringBuilder("VarTag");
                        StringBuilder units = new StringBuilder("Unit");
                        StringBuilder inddeps = new StringBuilder("INDDEP");
                        StringBuilder firstCase = new StringBuilder("Case " + caseCount);

                        foreach (Variable v in result[keyNum].Keys)
                        {
                            headerVariables.Add(v);
                            varNames.Append("," + v.DisplayName);
                            varTags.Append("," + v.DisplayName);
                            units.Append("," + v.Unit);
                            if (v.IsDependent)
                            {
                                inddeps.Append(",DEP");
                            }
                            else
                            {
                                inddeps.Append(",IND");

                            }
                            firstCase.Append("," + result[keyNum][v].Value);
                        }
                        csv.AppendLine(varNames.ToString());
                        csv.AppendLine(varTags.ToString());
                        csv.AppendLine(units.ToString());
                        csv.AppendLine(inddeps.ToString());
                        csv.AppendLine(firstCase.ToString());

                        firstLine = false;
                        caseCount++;
                    }
                }
                else
                {
                    if (result[keyNum].Keys.Count == varCount)
                    {
                        //save result
                        StringBuilder content = new StringBuilder("Case " + caseCount);

                        // Later rows look up values by the header's Variable objects, so a
                        // matching-size entry whose keys lack any header variable throws
                        // KeyNotFoundException.
                        foreach (Variable v in headerVariables)
                        {
                            content.Append("," + result[keyNum][v].Value);
                        }
                        csv.AppendLine(content.ToString());
                        caseCount++;
                    }
                }
            }

            // If no entry matched varCount, the file is written empty.
            File.WriteAllText(filePath, csv.ToString());
            return filePath;
        }

        #region SobolPointFunctions
        /// <summary>
        /// Returns numberOfVariations points, each with numberOfComponents coordinates in [0, 1).
        /// Point n is formed by XOR-ing point n-1 with a direction number chosen by the
        /// trailing-one count of n-1. Component 0 uses powers of two, and component k uses row k of
        /// SobolParameters. numberOfVariations must be at least 1; with 1, only the all-zero point
        /// is returned.
        /// </summary>
        public static double[][] SobolPoints(int numberOfVariations, int numberOfComponents)
        {
            double[][] SobolPoints = new double[numberOfVariations][];

            for (int i = 0; i < numberOfVariations; i++)
            {
                SobolPoints[i] = new double[numberOfComponents];
            }

            // nbits is the number of bits needed to index every point: 8 points give 3 and 9 give
            // 4.
            int nbits = (int)Math.Ceiling(Math.Log(numberOfVariations, 2));

            // Following are required to compute the points.
            SobolParameters sobolParameters = SobolParameters.GetSobolParameters();

            // cc - the "c coefficient", the number of trailing one bits of each index.
            // ind - The dth value of the sequence will be generated by the value with the
            // index. The sequence is generated by XOR-ing the previous value
            // with the direction number selected by cc.
            int[] cc = new int[numberOfVariations];

            for (int n = 1; n < numberOfVariations; n++)
            {
                int k = n;
                // For example, n = 1 gives 1, n = 2 gives 0 and n = 3 gives 2. Every n-1 used
                // below is at most 2^nbits - 2, so the count stays below nbits and stays within
                // powersOfTwo and v.
                while ((k % 2) == 1) // Divide by 2 to get the remainder.
                {
                    k /= 2;
                    cc[n]++;
                }
            }

            // First point - all zeros.
            for (int k = 0; k < numberOfComponents; k++)
                SobolPoints[0][k] = 0.0;

            // The powers of 2 up to the size of NBITS
            int[] powersOfTwo = new int[nbits];

            // For nbits = 3 this is {8, 4, 2}; dividing by 2^(nbits+1) = 16 maps them to 0.5, 0.25
            // and 0.125.
            for (int k = 0; k < nbits; k++)
                powersOfTwo[k] = (int)(Math.Pow(2, nbits - k));

            // First component.
            int[] ind = new int[numberOfVariations];
            for (int n = 1; n < numberOfVariations; n++)
            {
                // Trace for nbits = 3: ind is 8, 12, 4 and 6 for n = 1 to 4, giving 0.5, 0.75,
                // 0.25 and 0.375.
                ind[n] = ind[n - 1] ^ powersOfTwo[cc[n - 1]]; // BXOR
                SobolPoints[n][0] = ind[n] / (Math.Pow(2, nbits + 1));
            }

            // Compute the remaining components.
            for (int k = 1; k < numberOfComponents; k++)
            {
                // Determine what "a" is for the Kth primitive polynomial.
                int polynomialOrder = sobolParameters.s[k];

                // The bits of a, most significant first, supply the inner coefficients of the
                // recurrence below.
                int polynomialCoefficient = sobolParameters.a[k];

                // Following are the coeeficient of the Kth primitive polynomial.
                int[] primitivePolynomialCoefficients = sobolParameters.m[k];
                int[] v = new int[nbits];

                // When nbits is below the polynomial order, only the first nbits initial values
                // are needed; otherwise the recurrence generates the rest. A row that the
                // parameter file never filled has order 0, which makes every v entry 0 and that
                // component 0 for all points.
                if (nbits < polynomialOrder)
                {
                    for (int i = 0; i < nbits; i++)
                    {
                        // Shifts each m value left by nbits - i; for example, m = 1 at i = 0 with
                        // nbits = 3 becomes 8.
                        v[i] = (int)(primitivePolynomialCoefficients[i] * Math.Pow(2, nbits - i));
                    }
                }
                else
                {
                    for (int i = 0; i < polynomialOrder; i++)
                    {
                        v[i] = (int)(primitivePolynomialCoefficients[i] * Math.Pow(2, nbits - i));
                    }

                    for (int j = polynomialOrder; j < nbits; j++)
                    {
                        var vj = v[j - polynomialOrder];
                        // Dividing by 2^order and truncating is a right shift by the polynomial
                        // order.
                        var vjh = (int)Math.Truncate(vj / Math.Pow(2, polynomialOrder));
                        // Vjh is used itself by appending n zeros at its begining
                        // which is the same as truncation. It is equivalent to
                        // bitxor with itself.
                        v[j] = vj ^ vjh; // BXOR
                        for (int k1 = 1; k1 < polynomialOrder; k1++)
                        {
                            // Takes bit (order - 1 - k1) of a; multiplying by 0 or 1 XORs v[j -
                            // k1] in only when that bit is set.
                            int aTemp = (int)Math.Truncate(polynomialCoefficient / Math.Pow(2, (polynomialOrder - 1 - k1)));
                            aTemp = aTemp % 2; // To get the first bit that is the remainder

                            v[j] = v[j] ^ (aTemp * v[j - k1]); // BXOR (equivalent to AND)
                        }
                    }
                }

                int[] ind1 = new int[numberOfVariations];

                // Compute points for the Kth component
                for (int n = 1; n < numberOfVariations; n++)
                {
                    ind1[n] = ind1[n - 1] ^ v[cc[n - 1]]; // BXOR
                    // Uses the same scaling as component 0, so every coordinate is a multiple of
                    // 1/2^nbits.
                    SobolPoints[n][k] = ind1[n] / (Math.Pow(2, nbits + 1));
                }
            }

            return SobolPoints;
        }
        #endregion SobolPointFunctions


        [ExcludeFromCodeCoverage]
        public static string GetScientificNotation(double value)
        {
            // Zero returns early because it would otherwise fall into the exponent branch, which
            // takes every magnitude of 1e-04 and below.
            if (value == 0)
            {
                return "0.00";
            }
            else
            {
                double absValue = Math.Abs(value);
                // Both bounds are inclusive for exponent form: 1e-04 prints as 1.00E-004, 1234567
                // prints as 1.23E+006, and 3.14159 takes the fixed branch as 3.14. Invariant
                // culture keeps the dot as the decimal separator.
                if (absValue >= 1e+06 || absValue <= 1e-04)
                {
                    return value.ToString("E2", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    return value.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }
    }
}
