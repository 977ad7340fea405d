using System.IO;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Reflection;

namespace Belnelia.Enterprise
{

    /// <summary>
    /// This is a utility for providing an API class to compile and execute "C#Sharp" code dynamically.
    /// </summary>
    public class CsharpEvaluator
    {
        /**
         * A C# Assembly generator and in-memory compiler utility.
         * Does all the work of compiling the given source code text.
         * 
         * @return  The assembly of the compiled in-memory C# code.
         * 
         * @param sourceCodeString  This is the C# source code of a complete valid .Net Assembly
         * collated in an array of string objects --in the event of multiple .cs source files
         * to collate for this instance of the Assembly to be compiled.
         * 
         * @exception InvalidOperationException Thrown whenever an invalid
         * operation arises, such as the referenced DLL not being found.
         * 
         * @exception CompilationException Thrown if the source code to be compiled 
         * contains compilation errors. 
         */

        public CsharpEvaluator() { }

        public Assembly CreateAssembly(string assemblyName, string sourceCodeString) 
        {
            return CreateAssembly(assemblyName, new string[] {sourceCodeString});
        }

        /// <summary>
        /// Compiles the given sources into one in-memory assembly. A source may name references on
        /// its leading lines, as in "// reference: System.Data.dll; lib\Extra.dll". Scanning stops
        /// at the first line containing "using" anywhere. Throws ArgumentException for a null or
        /// empty array and CompilationException when compilation fails.
        /// </summary>
        public Assembly CreateAssembly(string assemblyName, string[] sourceCodeStrings)
        {
            if(sourceCodeStrings == null || sourceCodeStrings.Length == 0)
                throw new System.ArgumentException("sourceCodeStrings");

            /**
             * Parse the source code for reference:<path> strings,
             * staple together a source code String array for 
             * compilation.
             * 
             * Note, this parsing assumes you don't have multiple using statements. 
             * Once we get to the first using statement we stop looking for references.
             */
            StringReader stringReader;
            System.Collections.Hashtable refTable = new System.Collections.Hashtable();
            int index = 0;
            string[] tempSourceCodeStrings = new string[sourceCodeStrings.Length];

            foreach(string sourceStr in sourceCodeStrings)
            {
                stringReader = new StringReader(sourceStr);

                // now parse the source code for additional refs, the other source files.
                int tmpInt; bool usingFound = false;
                string token = stringReader.ReadLine();
                while((usingFound == false) && (token != null))
                {
                    if(usingFound == false)
                    {
                        if(token.IndexOf("using") >= 0)
                        {
                            usingFound = true;
                        }
                        else if((tmpInt = token.IndexOf("reference:")) > 0)
                        {
                            // The marker must come after the line's first character, so a line
                            // that starts with "reference:" is ignored. Entries are split on ';'
                            // or ','.
                            string refs, tmp2 = token.Substring(tmpInt + 10);
                            foreach(string token2 in tmp2.Split(';', ','))
                            {
                                refs = token2.Trim();
                                // Entries are deduplicated case-insensitively.
                                if(refs.Length > 0 && !refTable.Contains(refs.ToLower()))
                                {
                                    // Names starting with "system." are left to the compiler.
                                    // Anything else must exist as a file, with relative paths
                                    // resolved against the current directory.
                                    if(! refs.ToLower().StartsWith("system.") && ! System.IO.File.Exists (refs))
                                    {
                                        throw new System.InvalidOperationException(
                                            string.Format("Referenced DLL '{0}' not found", refs));
                                    }
                                    refTable.Add(refs.ToLower(), refs);
                                }
                            }
                        }
                    }
                    token = stringReader.ReadLine();
                }
                // now close the stream
                stringReader.Close();

                tempSourceCodeStrings[index++] = sourceStr;
            } // for each sourcecode string

            // Compile the source code with all the references found.
            CodeDomProvider compiler = new CSharpCodeProvider();

            CompilerParameters options = new CompilerParameters();
            options.GenerateExecutable = false;
            options.GenerateInMemory = true;
            options.OutputAssembly = assemblyName;

            // The names are passed as written: the lower-cased keys only deduplicate, and a file
            // system that tells case apart would not find them.
            foreach(string k in refTable.Values)
            {
                options.ReferencedAssemblies.Add(k);
            }

            // first delete the existing assembly, if any
            if(System.IO.File.Exists(assemblyName))
            {
                // Any file already at the output name is deleted before compiling.
                System.IO.File.Delete(assemblyName);
            }

            CompilerResults results = compiler.CompileAssemblyFromSource(options, tempSourceCodeStrings);

            if(results.Errors.HasErrors)
                throw new CompilationException(results, tempSourceCodeStrings);

            return results.CompiledAssembly;
        }
    }
}
