/*
 * Reads the program's switches once, in the constructor, into fields that the read-only properties
 * expose. Switches that are absent leave the workspace and log null and the flags false.
 */
using System.Security.Principal;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    public class CommandLine : ICommandLine
    {
        private string workSpace = null;
        private string log = null;
        private bool create;
        private bool upgrade;
        private bool help;

        public CommandLine(string[] args)
        {
            // Each switch is looked up by name on the parsed arguments; a non-null result means
            // the switch was given.
            Arguments CommandLine = new Arguments(args);

            if( CommandLine["w"] != null )
            {
                workSpace = CommandLine["w"];
            }

            if (CommandLine["l"] != null)
            {
                log = CommandLine["l"];
            }

            // Create and upgrade exclude each other. Because upgrade is checked second, passing
            // both leaves only Upgrade true.
            if (CommandLine["create"] != null)
            {
                create = true;
                upgrade = false;
            }

            if (CommandLine["upgrade"] != null)
            {
                upgrade = true;
                create = false;
            }

            // Either the long or the short form sets Help, and neither clears the other flags.
            if (CommandLine["help"] != null || CommandLine["h"] != null)
            {
                help = true;
            }
        }

        public string WorkSpace
        {
            get
            {
                return workSpace;
            }
        }

        public string Log
        {
            get
            {
                return log;
            }
        }

        public bool Create
        {
            get
            {
                return create;
            }
        }

        public bool Upgrade
        {
            get
            {
                return upgrade;
            }
        }

        public bool Help
        {
            get
            {
                return help;
            }
        }
    }
}
