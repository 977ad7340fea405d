/*
 * Read-only summary of a catalog entry. It repeats the header fields of IACMExpModel, adds
 * Category and Locked, and exposes the full entry through Model.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("F0019593-F452-4723-9C78-B714464E73BE"), ComVisible(true)]
    public interface IACMExpModelInfo
    {
        ACMExEntryType ClassType { get; }

        string Name { get; }

        string Version { get; }

        string Description { get; }

        string RevisionGuid { get; }

        string Timestamp { get; }

        string Category { get; }

        string Display { get; }

        bool Show { get; }

        IACMExpModel Model { get; }

        bool Locked { get; }
    }
}
