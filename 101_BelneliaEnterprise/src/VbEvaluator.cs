/*
 * Compiles a set of VB source files into one assembly and returns it. Each file is read line by
 * line. Reference names on "reference:" lines that come before the first line containing "Imports"
 * are collected and resolved, and each file's full text becomes one entry in the source array. The
 * sources are compiled together with VBCodeProvider, and the output path comes from the first
 * file. Any compile failure becomes an exception whose message lists either the likely missing
 * references or every compiler error along with the input files.
 */
using System;
using System.IO;
using System.CodeDom.Compiler;
using System.Text;
using System.Collections;
using System.Reflection;
using Microsoft.VisualBasic;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Utility to compile a source file into an in-memory assembly.
    /// </summary>
    public class VbEvaluator
    {
        #region Public Methods

        /// <summary>
        /// Creates an assembly from vb source files.
        /// </summary>
        /// <param name="sourceFiles">
        /// Paths to the vb source files.
        /// </param>
        /// <returns>
        /// The newly created assembly.
        /// </returns>
        public Assembly CreateAssembly(string[] sourceFiles)
        {
            if (sourceFiles == null || sourceFiles.Length == 0)
            {
                throw new ArgumentException("sourceFiles");
            }
            StringBuilder sourceCodeText = new StringBuilder();
            StreamReader fileReader;
            Hashtable referencedAssemblies = new Hashtable();
            // Holds reference names found neither as given nor beside the source file; they are
            // used only to build the message when the compiler call itself throws.
            Hashtable missingAssemblies = new Hashtable();
            int index = 0;
            // One entry per input file, filled in the same order as sourceFiles.
            string[] source = new string[sourceFiles.Length];
            string assemblyPath = null;
            string bin = null;

            foreach (string sourceFile in sourceFiles)
            {
                if (!File.Exists(sourceFile))
                {
                    throw new ArgumentException("Source File: " + sourceFile+ " Not Found.");
                }
                if (sourceFile.ToLower().EndsWith(".vb"))
                {
                    string temp = Path.GetTempPath();
                    // When no temp path is available, a "bin" folder beside the source file is
                    // used instead and created if it does not exist.
                    if (temp == null || temp.Length == 0)
                    {
                        temp = Path.Combine(Path.GetDirectoryName(sourceFile), "bin");
                        if (!Directory.Exists(temp))
                        {
                            Directory.CreateDirectory(temp);
                        }
                    }
                    // Only the first file decides the output name; for example, Rules.vb gives
                    // Rules.vb.dll in the temp folder.
                    if (assemblyPath == null)
                    {
                      
                        assemblyPath = Path.Combine(temp, Path.GetFileName(sourceFile)+ ".dll");
                    }
                    fileReader = new StreamReader(sourceFile);
                    // Despite its name, bin is the directory that holds the source file; relative
                    // reference names are looked up there.
                    bin = Path.GetDirectoryName(sourceFile);
                }
                else
                {
                    throw new ArgumentException("Unsupported File Extension. Needs to be vb.");
                }

                // The whole file text is kept for compiling, but reference scanning stops at the
                // first line containing "Imports", so references listed after it are ignored.
                bool finishedReferences = false;
                string text = fileReader.ReadLine();
                // Clears the buffer so each file yields its own source string rather than a
                // running concatenation.
                sourceCodeText.Length = 0;
                sourceCodeText.AppendFormat("{0}\n", text);
                while (text != null)
                {
                    if (!finishedReferences)
                    {
                        if (text.IndexOf("Imports") >= 0)
                        {
                            finishedReferences = true;
                        }
                        else
                        {
                            int startReference = text.IndexOf("reference:");
                            // The marker is only picked up when it is not at the start of the
                            // line, since the index must be greater than zero. For example, "'
                            // reference: Foo.dll; System.Data.dll" yields the names Foo.dll and
                            // System.Data.dll.
                            if (startReference > 0)
                            {
  
                                string refStr = text.Substring(startReference + 10);
                                char[] sep = new char[]{';',','};
                                foreach (string referenceVal in refStr.Split(sep))
                                {
                                    string refVal = referenceVal.Trim();
                                    if (refVal.Length > 0)
                                    {
                                        // Names starting with "system." go to the compiler
                                        // unchanged. Any other name that does not exist as given
                                        // is tried in the source file's directory, and if it is
                                        // found there, the full path replaces the name.
                                        if(!refVal.ToLower().StartsWith("system.") && !File.Exists(refVal))
                                        {
                                            string tmpRef = Path.Combine(bin, refVal);
                                            if (File.Exists(tmpRef))
                                            {
                                                refVal = tmpRef;
                                            }
                                            else if (!missingAssemblies.Contains(refVal))
                                            {
                                                missingAssemblies.Add(refVal,refVal);
                                            }
                                        }
                                       
                                        // Keys of this hashtable remove duplicate references
                                        // across all files, so a DLL named in several files is
                                        // passed to the compiler once.
                                        if (!referencedAssemblies.Contains(refVal))
                                        {
                                            referencedAssemblies.Add(refVal,refVal);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    text = fileReader.ReadLine();
                    sourceCodeText.AppendFormat("{0}\n", text); 
                }
                fileReader.Close();

                source[index++] = sourceCodeText.ToString();
            }
            // Removes any earlier output at the same path before compiling.
            if (File.Exists(assemblyPath))
            {
                File.Delete(assemblyPath);
            }
            
            // Create a new compiler instance for Visual Basic
            VBCodeProvider vbc = new VBCodeProvider();

            // create a structure to hold the compiler options.
            CompilerParameters cp = new CompilerParameters();
            cp.GenerateExecutable = false;
            cp.GenerateInMemory = true;
            cp.OutputAssembly = assemblyPath;
            foreach(string key in referencedAssemblies.Keys)
            {
                cp.ReferencedAssemblies.Add(key);
            }
            CompilerResults cr = null;
            try
            {
                cr = vbc.CompileAssemblyFromSource(cp, source);
            }
            catch (Exception error)
            {
                // Covers the compiler call itself throwing. The hint lists the unresolved
                // references if there are any; otherwise it lists every reference and suggests
                // checking the separators.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Compile Error.\n\n");
                if (missingAssemblies.Count > 0)
                {
                    sb.AppendFormat("Error may be caused by following referenced Dlls not being found.\n");
                    foreach (string value in missingAssemblies.Keys)
                    {
                        sb.AppendFormat("    {0}\n", value);
                    }
                }
                else if (referencedAssemblies.Count > 0)
                {
                    sb.AppendFormat("Error may be caused by following {0} referenced Dlls not being found. Make sure there is a ';' or ',' between the DLL names.\n", referencedAssemblies.Count);
                    foreach (string value in referencedAssemblies.Keys)
                    {
                        sb.AppendFormat("    {0}\n", value);
                    }
                }
                throw new Exception(sb.ToString(), error);
            }
            // Builds one message from each compiler error's line, number and text, followed by the
            // input files grouped under their directory; a directory is printed again whenever it
            // differs from the previous file's.
            if (cr.Errors.HasErrors)
            {
                StringBuilder sb = new StringBuilder();
                foreach (CompilerError ce in cr.Errors)
                {
                    sb.AppendFormat("Line: {0} Error:{1}  {2}\n", ce.Line, ce.ErrorNumber, ce.ErrorText);
                }
                string curDir = null;
                StringBuilder sb2 = new StringBuilder();
                foreach (string sourceFile in sourceFiles)
                {
                    if (Path.GetDirectoryName(sourceFile) != curDir)
                    {
                        curDir = Path.GetDirectoryName(sourceFile);
                        sb2.AppendFormat("{0}\n", curDir);
                    }
                    sb2.AppendFormat("    {0}\n", Path.GetFileName(sourceFile));
                }
                throw new Exception(string.Format("Error Compiling\n{0}\n{1}", sb2.ToString(), sb.ToString()));
            }
           
            // In Memory assembly being created.
            return cr.CompiledAssembly;
        }
        #endregion
    }
}
