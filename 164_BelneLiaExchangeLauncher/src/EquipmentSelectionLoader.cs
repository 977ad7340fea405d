using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BelneLia.Exchange.AddIn;
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.EquipmentSelection
{
    /// <summary>
    /// Implemented by an equipment selection tool integrated with the common shell.
    /// </summary>
    public interface IEquipmentSelection
    {
        string GetSelectionResult(StartContext context, IntPtr parentHwnd);
        string GetCookie();
    }

    /// <summary>
    /// What was found in a downloaded tool folder.
    /// </summary>
    [Serializable]
    public class AddInInformation
    {
        public string Path { get; set; }
        public LaunchToolMode AddInMode { get; set; }
    }

    /// <summary>
    /// Loads a selection tool in its own domain and calls it.
    /// </summary>
    public class EquipmentSelectionLoader : MarshalByRefObject
    {
        private IEquipmentSelection _tool;

        public bool LoadSelectionTool(string folder)
        {
            string path = OldAddInLoader.FindSelectionAssembly(folder, 0, null);
            if (string.IsNullOrEmpty(path))
                return false;
            Type type = Assembly.LoadFrom(path).GetTypes().First(t => typeof(IEquipmentSelection).IsAssignableFrom(t) && !t.IsAbstract);
            _tool = (IEquipmentSelection)Activator.CreateInstance(type);
            return true;
        }

        public string GetSelectionResult(StartContext context, IntPtr parentHwnd)
        {
            return _tool == null ? string.Empty : _tool.GetSelectionResult(context, parentHwnd);
        }

        public string GetCookie()
        {
            return _tool == null ? string.Empty : _tool.GetCookie();
        }
    }

    /// <summary>
    /// Resolves tools built before add-in V1.1: an assembly in the tool folder implementing IEquipmentSelection.
    /// </summary>
    public class OldAddInLoader : MarshalByRefObject
    {
        public AddInInformation LoadOldAddIn(string pathOfTool, int verifyflag, List<byte[]> tokens)
        {
            string path = FindSelectionAssembly(pathOfTool, verifyflag, tokens);
            return new AddInInformation()
            {
                Path = path ?? string.Empty,
                AddInMode = string.IsNullOrEmpty(path) ? LaunchToolMode.ErrorLaunch : LaunchToolMode.ItegratedWithCommonShell
            };
        }

        /// <summary>
        /// First assembly of the folder holding an IEquipmentSelection; when verifyflag is set its public key token must be one of tokens.
        /// </summary>
        internal static string FindSelectionAssembly(string folder, int verifyflag, List<byte[]> tokens)
        {
            if (!Directory.Exists(folder))
                return null;
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                try
                {
                    AssemblyName name = AssemblyName.GetAssemblyName(file);
                    if (verifyflag != 0)
                    {
                        byte[] token = name.GetPublicKeyToken();
                        if (token == null || tokens == null || !tokens.Any(t => t.SequenceEqual(token)))
                            continue;
                    }
                    if (Assembly.LoadFrom(file).GetTypes().Any(t => typeof(IEquipmentSelection).IsAssignableFrom(t) && !t.IsAbstract))
                        return file;
                }
                catch (Exception)
                {
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Text of the known parameter keys.
    /// </summary>
    public static class ParameterUtils
    {
        public static string GetKnownNameString(Launcher.ParameterUtils.ParameterKnownKeys key)
        {
            return key.ToString();
        }

        public static Launcher.ParameterUtils.ParameterKnownKeys GetKnownNameFromString(string keyStr)
        {
            Launcher.ParameterUtils.ParameterKnownKeys key;
            if (!string.IsNullOrEmpty(keyStr) && Enum.TryParse(keyStr, true, out key))
                return key;
            return Launcher.ParameterUtils.ParameterKnownKeys.Undefined;
        }
    }
}
