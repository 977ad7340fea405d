/*
 * Holds the string keys that identify each application, their display titles, folder names and
 * default form names, plus three lookup tables that the static constructor builds once from those
 * constants. CurrentAppName holds the selected key, and each assignment raises Changed when
 * anything is subscribed. The name and folder maps are keyed by application key, while the alias
 * map runs the other way, from display title back to key. Other code compares CurrentAppName with
 * these constants; for example, ApplicationHelper disables file-save commands when it equals
 * ResearchNetwork.
 */
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure
{
    public static class ApplicationNames
    {
        public delegate void ApplicationChangedHandler();
        /// <summary>
        /// Raised with no arguments after CurrentAppName is assigned, so handlers must read
        /// CurrentAppName themselves to get the new key.
        /// </summary>
        public static event ApplicationChangedHandler Changed;

        /// <summary>
        /// Runs once, before the first read of a map property or CurrentAppName. Reading a const
        /// alone does not trigger it, because const values are inlined at compile time.
        /// </summary>
        static ApplicationNames()
        {
            InitApplicationNameMap();
            InitApplicationAliasMap();
            InitApplicationFolderMap();
        }

        public const string Tasc = "Tasc";
        public const string Teams = "Teams";
        public const string Fire = "Fire";
        public const string Acol = "Acol";
        public const string PlateFin = "PlateFin";
        public const string Aple = "Aple";
        public const string Utilities = "UTILITIES";
        public const string ResearchNetwork = "ResearchNetwork";
        public const string Metals = "Metals";
        public const string Teamsc = "Teamsc";
        public const string Ensea = "Ensea";
        public const string Props = "Props";
        public const string Qchex = "Qchex";
        public const string Contran = "Contran";
        public const string Hetran = "Hetran";
        public const string Aerotran = "Aerotran";
        public const string CoilWound = "CoilWound";
        // the same keys under the names the shell document uses
        public const string TascAppName = Tasc;
        public const string AcolAppName = Acol;
        public const string ApleAppName = Aple;
        public const string FireAppName = Fire;
        public const string PlateFinAppName = PlateFin;
        public const string CoilWoundAppName = CoilWound;

        // title after shortcut
        public const string TascDispName = "Shell & Tube";
        public const string TeamsDispName = "Shell & Tube Mech";
        public const string FireDispName = "Fired Heater";
        public const string AcolDispName = "Air Cooled";
        public const string PlateFinDispName = "PlateFin";
        public const string CoilWoundDispName = "CoilWound";
        public const string ApleDispName = "Plate";
        public const string ResearchNetworkDispName = "HTFS Research Network";
        public const string MetalsDispName = "Metals";
        public const string TeamscDispName = "Comp Mech Design";
        public const string EnseaDispName = "Ensea - Tubesheet layout";
        public const string PropsDispName = "Props - Properties for chemical components";
        public const string QchexDispName = "Qchex";
        public const string ContranDispName = "Contran";

        public const string TascFolderName = "Shell&Tube";
        public const string TeamsFolderName = "Shell&TubeMech";
        public const string FireFolderName = "FiredHeater";
        public const string AcolFolderName = "AirCooled";
        public const string PlateFinFolderName = "PlateFin";
        public const string CoilWoundFolderName = "CoilWound";
        public const string ApleFolderName = "Plate";
        public const string ResearchNetworkFolderName = "HTFSResearchNetwork";
        public const string MetalsFolderName = "Metals";
        public const string TeamscFolderName = "CompMechDesign";
        public const string EnseaFolderName = "Ensea";
        public const string PropsFolderName = "Props";
        public const string QchexFolderName = "Qchex";

        // Default page for each file type
        public const string DefaultTascFormName = "Console";
        public const string DefaultTeamsFormName = "Design Specifications";
        public const string DefaultFireFormName = "Firebox";
        public const string DefaultAcolFormName = "Console";
        public const string DefaultPlateFinFormName = "General";
        public const string DefaultCoilWoundFormName = "Application Options";
        public const string DefaultApleFormName = "Process Data";

        // Keep the old name still for compatible
        public const string ProductName = "Exchanger Design & Rating";

        /// <summary>
        /// Null until the first assignment through CurrentAppName.
        /// </summary>
        private static string _CurrentAppName;

        public static Dictionary<string, string> ApplicationNameMap { get; private set; }

        public static Dictionary<string, string> ApplicationAliasMap { get; private set; }

        public static Dictionary<string, string> ApplicationFolderNameMap { get; private set; }

        public static string CurrentAppName 
        {
            get
            {
                return _CurrentAppName;
            }
            set
            {
                // The value is stored before handlers run, so they see the new key. Assigning the
                // same key again still raises Changed.
                _CurrentAppName = value;
                
                // An event with no subscribers is null, and invoking it directly would throw a
                // NullReferenceException.
                if (Changed != null)
                {
                    Changed.Invoke();
                }
            }
        }

        /// <summary>
        /// Init application name to display name
        /// </summary>
        private static void InitApplicationNameMap()
        {
            // Dictionary.Add throws on a duplicate key, so each key may appear only once here. A
            // repeat would make the static constructor fail, and every later use of the class
            // would then throw TypeInitializationException.
            ApplicationNameMap = new Dictionary<string, string>();

            ApplicationNameMap.Add(Tasc, TascDispName);
            ApplicationNameMap.Add(Teams, TeamsDispName);
            ApplicationNameMap.Add(Fire, FireDispName);
            ApplicationNameMap.Add(Acol, AcolDispName);
            ApplicationNameMap.Add(Aple, ApleDispName);
            // PlateFin, Aerotran and CoilWound use their own key as the display title.
            // PlateFinDispName has the same text, so the result is identical.
            ApplicationNameMap.Add(PlateFin, PlateFin);
            ApplicationNameMap.Add(ResearchNetwork, ResearchNetworkDispName);
            ApplicationNameMap.Add(Metals, "Metals");
            ApplicationNameMap.Add(Teamsc, TeamscDispName);
            ApplicationNameMap.Add(Ensea, EnseaDispName);
            ApplicationNameMap.Add(Props, PropsDispName);
            ApplicationNameMap.Add(Qchex, "Qchex");  
            ApplicationNameMap.Add(Contran, "Contran");
            ApplicationNameMap.Add(Aerotran, Aerotran);
            ApplicationNameMap.Add(CoilWound, CoilWound);
        }

        /// <summary>
        /// Init application alias: display name to application name
        /// </summary>
        private static void InitApplicationAliasMap()
        {
            // Reverse of the name map: for example, "Shell & Tube" maps to "Tasc". Contran and
            // Aerotran appear only in the name map, so looking up their titles here finds no
            // entry.
            ApplicationAliasMap = new Dictionary<string, string>();

            ApplicationAliasMap.Add(TascDispName, Tasc);
            ApplicationAliasMap.Add(TeamsDispName, Teams);
            ApplicationAliasMap.Add(FireDispName, Fire);
            ApplicationAliasMap.Add(AcolDispName, Acol);
            ApplicationAliasMap.Add(ApleDispName, Aple);
            ApplicationAliasMap.Add(PlateFin, PlateFin);
            ApplicationAliasMap.Add(ResearchNetworkDispName, ResearchNetwork);
            ApplicationAliasMap.Add(Metals, Metals);
            ApplicationAliasMap.Add(TeamscDispName, Teamsc);
            ApplicationAliasMap.Add(EnseaDispName, Ensea);
            ApplicationAliasMap.Add(PropsDispName, Props);
            ApplicationAliasMap.Add(Qchex, Qchex);
            ApplicationAliasMap.Add(CoilWound, CoilWound);
        }

        /// <summary>
        /// Init application to folder name
        /// </summary>
        private static void InitApplicationFolderMap()
        {
            // Keyed by application key, like the name map; for example, Teamsc maps to
            // "CompMechDesign".
            ApplicationFolderNameMap = new Dictionary<string, string>();

            ApplicationFolderNameMap.Add(Tasc, TascFolderName);
            ApplicationFolderNameMap.Add(Teams, TeamsFolderName);
            ApplicationFolderNameMap.Add(Fire, FireFolderName);
            ApplicationFolderNameMap.Add(Acol, AcolFolderName);
            ApplicationFolderNameMap.Add(Aple, ApleFolderName);
            ApplicationFolderNameMap.Add(PlateFin, PlateFin);
            ApplicationFolderNameMap.Add(ResearchNetwork, ResearchNetworkFolderName);
            ApplicationFolderNameMap.Add(Metals, "Metals");
            ApplicationFolderNameMap.Add(Teamsc, TeamscFolderName);
            ApplicationFolderNameMap.Add(Ensea, "Ensea");
            ApplicationFolderNameMap.Add(Props, "Props");
            ApplicationFolderNameMap.Add(Qchex, "Qchex");
            ApplicationFolderNameMap.Add(CoilWound, CoilWound);
        }
    }
}
