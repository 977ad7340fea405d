/*
 * Stores one case's data: application and version strings, a file moniker, item monikers and an
 * optional grid of cells, each cell giving row, column, moniker, attribute and text. CxsCaseInfo
 * sets all five fields at once through SetData, resets them through Clear, and exposes them only
 * through getters.
 */
using System;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Defines a case object by cell, item, and moniker.
    /// </summary>
    [Serializable]
    public class CxsClipboardGridCell
    {
        public int Row { get; set; }
        public int Column { get; set; }
        public string Moniker { get; set; }
        public string Attribute { get; set; }
        public string TextValue { get; set; }
    }

    /// <summary>
    /// Defines the case information including case moniker, clipboard application, and clipboard items.
    /// </summary>
    [Serializable]
    public class CxsCaseInfo
    {
        private string _Application;
        private string _Version;
        private string _FileMoniker;
        private string[] _ItemMonikers;
        private CxsClipboardGridCell[] _GridData;

        public void Clear()
        {
            _Application = String.Empty;
            _Version = String.Empty;
            _FileMoniker = String.Empty;
            // After Clear, ItemMonikers is an empty array but GridData is null, so callers must
            // check them differently; before any Clear or SetData call, every field is null.
            _ItemMonikers = new string[0]{};
            _GridData = null;
        }

        public void SetData(string application, string version, string fileMoniker, string[] itemMonikers, CxsClipboardGridCell[] gridData)
        {
            _Application = application;
            _Version = version;
            _FileMoniker = fileMoniker;
            // The caller's arrays are stored by reference and returned as-is by the getters, so
            // later changes to them by either side show through.
            _ItemMonikers = itemMonikers;
            _GridData = gridData;
        }

        public string Application { get { return _Application; } }
        public string Version { get { return _Version; } }
        public string FileMoniker { get { return _FileMoniker; } }
        public string[] ItemMonikers { get { return _ItemMonikers; } }
        public CxsClipboardGridCell[] GridData { get { return _GridData; } }
    }

}
