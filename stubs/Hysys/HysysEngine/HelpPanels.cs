// Stand-in for the engine's native help-panel functions (C++ namespace SyroVia): a help vector holds
// the object, view, tab and ply help names per level. The engine here has no help map: topic 0.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SyroVia
{
    public static unsafe class SyroVia
    {
        private static List<string[]> Panels(void* vector) => (List<string[]>)GCHandle.FromIntPtr((System.IntPtr)vector).Target;

        private static string Str(sbyte* p) => p == null ? null : Marshal.PtrToStringAnsi((System.IntPtr)p);

        public static void* CreateHelpVector() => (void*)GCHandle.ToIntPtr(GCHandle.Alloc(new List<string[]>()));

        public static void ResetHelpVector(void* vector) => Panels(vector).Clear();

        public static void DestroyHelpVector(void* vector) => GCHandle.FromIntPtr((System.IntPtr)vector).Free();

        public static void SetPanelName(void* vector, int level, sbyte* objectHelp, sbyte* viewHelp, sbyte* tabHelp, sbyte* plyHelp, bool isImplicit)
        {
            List<string[]> panels = Panels(vector);
            while (panels.Count <= level)
                panels.Add(null);
            panels[level] = new[] { Str(objectHelp), Str(viewHelp), Str(tabHelp), Str(plyHelp) };
        }

        public static void SetPanelName(void* vector, int level, sbyte* help, bool isImplicit) => SetPanelName(vector, level, help, null, null, null, isImplicit);

        public static int GetHelpTopic(void* vector) => 0;

        public static void EnableLinkEditor() { }

        public static bool ShowLinkEditor(void* vector) => false;
    }
}
