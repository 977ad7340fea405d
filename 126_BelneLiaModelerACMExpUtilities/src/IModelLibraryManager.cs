using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary>
    /// Specification value types
    /// </summary>
    [ComVisible(true)]    
    public enum SpecType
    {
        /// <summary>Unknown specification type</summary>
        Unknown = 0,
        /// <summary>data is calculate from the state of the system</summary>
        Calculated = 1,
        /// <summary>DEPRECATED - same as Fixed - This data is initialized before a simulation execution from a configuration file</summary>
        Initial = 2,
        /// <summary>This data is initialized before a simulation execution from a configuration file, and does not change during the simulation execution</summary>
        Fixed = 3,
        /// <summary>This data is initialized before a simulation execution from a configuration file, and does change during the simulation execution</summary>
        RateInitial = 4,
        /// <summary>This data represents the objective specification for Sequential Modular</summary>
        Objective = 5,
        /// <summary>The is a gain variable</summary>
        Vary = 6
    }

    /// <summary>
    /// Interface for the Model library manager COM object
    /// </summary>
    [ComVisible(true)]
    [Guid("232F03B2-AA13-438F-A159-D0291EDA0380")]
    public interface IModelLibraryManager
    {
        /// <summary>
        /// A marker for Engineering to configure the pkgs.xml file to indicate that fluid dynamics libraries an be loaded - not to be used!
        /// </summary>
        string CompatableWith { get; set; }

        /// <summary>
        /// A marker for Engineering to configure the pkgs.xml file to indicate that fluid dynamics libraries an be loaded - not to be used!
        /// </summary>
        string CompatableWithMinor { get; set; }

        /// <summary>
        /// Create a new <see cref="IACMExpModel">Model</see>
        /// </summary>
        /// <param name="name">name of the model</param>
        /// <param name="version">version of the model</param>
        /// <param name="overwrite">flag to overwrite</param>
        /// <returns><see cref="IACMExpModel"/>Model</returns>
        IACMExpModel CreateModel(string name, string version, bool overwrite);
        
        ///<summary>Refresh library manager</summary>
        void Refresh();        

        /// <summary>
        /// array list of acm models
        /// </summary>
        string[] ACMModels { get; }

        /// <summary>
        /// array list of acm reactions
        /// </summary>
        string[] ACMReactions { get; }

        /// <summary>
        /// array list of acm built-ins
        /// </summary>
        string[] ACMBuitIns { get; }

        /// <summary>
        /// Find the Model Info for a model
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>model's info</returns>
        IACMExpModelInfo FindModelInfo(string model);

        /// <summary>
        /// Find the Model Info for a model
        /// </summary>
        /// <param name="name">model</param>
        /// <param name="version">model</param>
        /// <returns>model's info</returns>
        IACMExpModelInfo FindModelInfo(string name, string version);

        /// <summary>
        /// Find the reaction Info for a model
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>model's info</returns>
        /// <remarks>It can be from a different package</remarks>
        IACMExpModelInfo FindReactionInfo(string model);

        /// <summary>
        /// Find the ACM Library Expanded model for a model
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>model</returns>
        IACMExpModel FindModel(string model);

        /// <summary>
        /// Find the ACM Library Expanded model for a model
        /// </summary>
        /// <param name="name">model name</param>
        /// <param name="version">model version</param>
        /// <returns>model</returns>
        IACMExpModel FindModel(string name, string version);

        /// <summary>
        /// Find the ACM Library Expanded model for a model
        /// </summary>
        /// <param name="model">reaction model</param>
        /// <returns>model</returns>
        /// <remarks>It can be from a different package</remarks>
        IACMExpModel FindReaction(string model);

        /// <summary>
        /// Try to install the new library directly
        /// </summary>
        /// <param name="pathToLibrary">path to the library folder</param>
        /// <param name="overwrite">Should we overwrite any existing packages that have the same name and version number?</param>
        bool InstallNewLibrary(string pathToLibrary, bool overwrite);

        /// <summary>
        /// Uninstall ACM Library Expanded package.
        /// </summary>
        /// <param name="Name">name of library.</param>
        /// <param name="Version">version of library.</param>
        /// <returns>Returns true if the package is successfully uninstalled, false otherwise.</returns>
        bool UninstallLibrary(string Name, string Version);

        /// <summary>
        /// Trigger this event if this object refreshes its list of libraries
        /// </summary>
        event EventHandler LibrariesChanged;

        /// <summary>
        /// Create a new <see cref="IACMExpModelWriter">Model Writer</see>
        /// </summary>
        /// <param name="modelTye">type of the model</param>
        /// <returns><see cref="IACMExpModelWriter"/>Model Writer</returns>
        IACMExpModelWriter CreateNewModel(string modelTye);

        /// <summary>
        /// Open a model editor file
        /// </summary>
        /// <param name="sPkgFile">package file to open</param>
        /// <returns>model</returns>
        IACMExpModel OpenModelFile(string sPkgFile);

        /// <summary>
        /// Close a previosly opened model
        /// </summary>
        /// <param name="sModelName">model name to close</param>
        /// <returns>true if was closed</returns>
        bool CloseModel(string sModelName);

        /// <summary>Close</summary>
        void Close();
    }
}
