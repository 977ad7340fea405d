/*
 * Full simulation contract. It joins IObject's Guid identity, IASWSimulation and the
 * IOSESimulation dispatch members, then adds remote-run settings, variable binding by path and
 * change events. Browsable(false) keeps Label, WorkingDirectory, Root, Events, LockUpdates,
 * RemoteHost and RemotePort out of a property grid, while DescriptionLines stays visible and is
 * edited as a string collection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using BelneLia.ASWXL.Collections;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// The converter is attached to the interface type itself, so TypeDescriptor finds it when
    /// asked for ISimulation's converter.
    /// </summary>
    [TypeConverter(typeof(ISimulationTypeConverter))]
    public interface ISimulation : IObject, IASWSimulation, IOSESimulation
    {
        /// <summary>
        /// Short description of the simulation
        /// </summary>
        [Category("Configuration")]
        [Description("Short description of the simulation")]
        [Browsable(false)]
        string Label { get; }

        /// <summary>
        /// Long description of the simulation
        /// </summary>
        [Category("Configuration")]
        [Description("Long description of the simulation")]
        [Editor(
            "System.Windows.Forms.Design.StringCollectionEditor, System.Design",
            "System.Drawing.Design.UITypeEditor, System.Drawing"
        )]
        string[] DescriptionLines { get ; set ; }

        /// <summary>
        /// Working directory of the workbook location
        /// </summary>
        [Browsable(false)]
        [Category("System")]
        [Description("Working directory of the workbook location")]
        string WorkingDirectory { get ; set ; }

        [Browsable (false)]
        object Root { get ; }

        [Browsable (false)]
        EventMessageArray Events { get ; }

        [Browsable (false)]
        bool LockUpdates { get ; set ; }

        string OriginalCaseFilePath { get ; }
        bool EmbedCaseInExcel { get ; }
        bool RunCaseRemotely { get ; set ; }

        /// <summary>
        /// The machine name of the remote server
        /// </summary>
        [Browsable(false)]
        [Category("System")]
        [Description("The machine name of the remote server")]
        string RemoteHost
        {
            get;
            set;
        }

        /// <summary>
        /// The port of the remote server
        /// </summary>
        [Browsable(false)]
        [Category("System")]
        [Description("The port of the remote server")]
        int RemotePort
        {
            get;
            set;
        }

        /// <summary>
        /// BindToPaths returns a non-generic Hashtable, so its keys and values come back as object
        /// and need casts.
        /// </summary>
        Hashtable BindToPaths (string [] paths);
        IVariable BindToVariable (IVariable reference);
        VariableCollection GetVariablesUsingPaths (string[] paths);
        bool IsMatchToCurSimPath (string pathToCheck);

        bool RunningScenarios {get; set;}

        /// <summary>
        /// EmbedCaseInExcel above is get-only, and this method is the one member here that takes a
        /// case file path to embed.
        /// </summary>
        void EmbedCaseNow(string filePathToCase);
        bool IsDynamicRunMode {get;}

        /// <summary>
        /// OnBeforeCalculate arguments carry a settable Cancel flag and OnConnect arguments carry a
        /// NeedValues flag. The SimulationEventHandler events get only the Simulation.
        /// </summary>
        event SimulationEventHandler ActiveChanged;
        event SimulationBeforeCalculateHandler OnBeforeCalculate;
        event SimulationEventHandler OnSimulationRunMessage;
        event SimulationEventHandler VisibleChanged;
        event SimulationConnectHandler OnConnect;
        event SimulationEventHandler OnRunModeChanged;
        event SimulationEventHandler OnActiveEnvironmentChanged;
        event EventHandler<SimulationVariablesUpdatedEventArgs> OnSimulationVariablesUpdated;
    }
}
