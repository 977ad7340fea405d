/*
 * Serves localized strings to COM clients: each method looks up an id in one resource set and
 * hands the text back through its out parameter, always returning 0. Culture comes from the WPF UI
 * thread, so lookups follow that thread's UI language.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Localization
{
    /// <summary>
    /// The GUID and ProgId let COM clients find and create this class, and AutoDual exposes its
    /// public methods through both a vtable and IDispatch.
    /// </summary>
    [ComVisible(true)]
    [Guid("DDDD477D-6727-42B0-9E5B-4E4ED62C8F25")]
    [ProgId("BelneLia.LanroVex.Localization.UnmanagedResourceServer.380")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class UnmanagedResourceServer : IUnmanagedResourceServer
    {
        /// <summary>
        /// Shared by every getter except the Enavmeng one, and read anew on each call.
        /// </summary>
        private System.Globalization.CultureInfo Culture
        {
            get
            {
                // If there is no running Application, or it has no dispatcher or thread, the
                // invariant culture is used instead.
                return Application.Current?.Dispatcher?.Thread?.CurrentUICulture ?? System.Globalization.CultureInfo.InvariantCulture;
            }
        }
        /// <summary>
        /// Fixed dispatch ids let late-bound callers call methods by number, so they should stay
        /// stable.
        /// </summary>
        [DispId(1)]
        public int GetPFSCtrlResourceString(string sResourceId, out string sResource)
        {
            // ResourceManager.GetString returns null for an unknown id, and that null is passed
            // back with a 0 result.
            sResource = PFSCtrlResources.ResourceManager.GetString(sResourceId, Culture);
            return 0;
        }
        [DispId(2)]
        public int GetPFSPlotResourceString(string sResourceId, out string sResource)
        {
            sResource = PFSPlotResources.ResourceManager.GetString(sResourceId, Culture);
            return 0;
        }
        [DispId(3)]
        public int GetHappResourceString(string sResourceId, out string sResource)
        {
            sResource = HappResources.ResourceManager.GetString(sResourceId, Culture);
            return 0;
        }
        [DispId(4)]
        public int GetSorResourceString(string sResourceId, out string sResource)
        {
            sResource = SorResources.ResourceManager.GetString(sResourceId, Culture);
            return 0;
        }
        [DispId(5)]
        public int GetHMSResourceString(string sResourceId, out string sResource)
        {
            // HMS ids are first translated through the map into resource names, so the id the
            // caller passes is not itself a resource key.
            if (HMSResourcesMap.dictionary.ContainsKey(sResourceId))
            {
                sResource = HMSResources.ResourceManager.GetString(HMSResourcesMap.dictionary[sResourceId], Culture);
            }
            else
            {
                // An id missing from the map gives an empty string rather than null.
                sResource = string.Empty;
            }
            return 0;
        }
        [DispId(6)]
        public int GetStringsResourceString(string sResourceId, out string sResource)
        {
            sResource = StringsResources.ResourceManager.GetString(sResourceId, Culture);
            return 0;
        }
        [DispId(7)]
        public int GetEnavmengResourceString(string sResourceId, out string sResource)
        {
            sResource = string.Empty;
            // This getter uses the culture set on its own resource class, not the UI thread's
            // culture.
            sResource = EnavmengResources.ResourceManager.GetString(sResourceId, EnavmengResources.Culture);
            return 0;
        }
        [DispId(8)]
        public int GetPackPropResourceString(string sResourceId, out string sResource)
        {
            sResource = string.Empty;
            sResource = PackPropResources.ResourceManager.GetString(sResourceId, Culture);
            return 0;
        }
        [DispId(9)]
        public int GetPromptResourceString(string sResourceId, out string sResource)
        {
            sResource = PromptResources.ResourceManager.GetString(sResourceId, Culture);
            return 0;
        }
        [DispId(10)]
        public int GetPFSIconResourceString(string sResourceId, out string sResource)
        {
            sResource = PFSIconResources.ResourceManager.GetString(sResourceId, Culture);
            return 0;
        }
    }
}
