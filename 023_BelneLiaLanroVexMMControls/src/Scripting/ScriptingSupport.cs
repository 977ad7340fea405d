using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BelneLia.LanroVex.MMControls.Scripting
{
    /// <summary>
    /// Process-wide mutable state shared by scripting callers, with no locking.
    /// </summary>
    public static class ScriptingSupport
    {
        // Scripting is disabled by default
        /// <summary>
        /// Indicates if the scripting interface is enabled
        /// </summary>
        public static bool Enabled = false;

        /// <summary>
        /// Indicates if the script is running
        /// </summary>
        public static bool ScriptRunning = false;

        /// <summary>
        /// Result of running Scripting
        /// </summary>
        public static Object Result { get; set; } = null;

        /// <summary>
        /// Indicate whether a script is running for the modal form
        /// </summary>
        public static bool IsModalForm = false;

        /// <summary>
        /// Used to refer MM Tap page
        /// </summary>
        public static MMTabPage TabPage = null;

        /// <summary>
        /// List of arguments
        /// </summary>
        public static DialogArgList DialogArgs = null;

    }

    /// <summary>
    /// Describes a Dialog Arg
    /// </summary>
    public class DialogArg
    {
        /// <summary>
        /// Arg name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Arg value
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Arg name</param>
        /// <param name="value">Arg value</param>
        public DialogArg(string name, object value)
        {
            // This is stored all lower case so we can properly do a comparison when finding it
            Name = name.ToLowerInvariant();
            // Name is stored lower-cased with the invariant culture, so Find matches regardless of
            // case.
            Value = value;
        }

    }

    /// <summary>
    /// Collections of Dialog Args
    /// </summary>
    public class DialogArgList : Collection<DialogArg>
    {

        public DialogArgList()
        {
        }

        /// <summary>
        /// Searches the dialog args list for a name
        /// </summary>
        /// <param name="name">Name to locate</param>
        /// <returns>Index of the named dialog arg</returns>
        public int Find(string name)
        {
            // A null name throws here. It is lowered the same way as stored names, so the
            // comparison below is effectively case-insensitive.
            string testName = name.ToLowerInvariant();

            bool found = false;
            int i;

            for (i = 0; i < this.Count(); i++)
            {
                if (string.Compare(testName, this[i].Name) == 0)
                {
                    found = true;
                    break;
                }
            }

            // Returns the first match, or -1 if none is found, and so also -1 for an empty list.
            return found ? i : -1;
        }


    }






}
