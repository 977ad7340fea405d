using System;
using System.Xml.Serialization;
using BelneLia.Adb;

namespace BelneLia.ABE.SafetyPlugin
{
    public partial struct ApplyResult
    {
        // What a server offers the plug-in, as ValidateServerUrl of the model finds it.
        public static readonly ApplyResult AskForLogin = new ApplyResult(false, true, null, null);
        public static readonly ApplyResult CanCreateWorkspaceOnly = new ApplyResult(true, false, null, null);
        public static readonly ApplyResult CanCreateWorkspacesAndCases = new ApplyResult(true, false, null, null);
        public static readonly ApplyResult CannotCreateAny = new ApplyResult(false, false, null, null);
        public static readonly ApplyResult CannotConnect = new ApplyResult(false, false, null, null);
        public static readonly ApplyResult ServerInUse = new ApplyResult(false, false, null, null);
        public static readonly ApplyResult TimedOut = new ApplyResult(false, false, null, null);
    }

    public partial class Case
    {
        public Case()
        {
        }

        /// <summary>A case as a quick access list of the server gives it (id and name).</summary>
        public Case(DataStructure record)
        {
            ID = record.Id;
            CaseName = record.Name ?? string.Empty;
        }

        [XmlIgnore]
        public string Name => CaseName;
    }

    public partial class Datasheet
    {
        /// <summary>The server id of the datasheet document.</summary>
        [XmlAttribute]
        public int Id { get; set; }

        /// <summary>The key of the object the datasheet describes.</summary>
        [XmlAttribute]
        public string KeyId { get; set; }

        /// <summary>The key of the process system the object belongs to.</summary>
        [XmlAttribute]
        public string ProcSystemKey { get; set; }

        /// <summary>The id of the template the datasheet was created from.</summary>
        [XmlAttribute]
        public string CreateczyID { get; set; }

        /// <summary>The version of the case the datasheet was found in.</summary>
        [XmlAttribute]
        public int CaseVersion { get; set; }

        /// <summary>Ids of the objects (system, scenario, device) the datasheet is associated with.</summary>
        [XmlIgnore]
        public int[] AssociatedIds { get; set; } = new int[0];

        /// <summary>A system datasheet is not scoped to a device.</summary>
        [XmlIgnore]
        public bool IsSystem => Scoped == 0;
    }
}
