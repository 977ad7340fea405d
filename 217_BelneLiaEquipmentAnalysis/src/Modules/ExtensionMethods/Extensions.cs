/*
 * Extension helpers used by the screens. They test whether a screen is shown in the shell's active
 * window, build a dotted path by walking a node's parents, treat the value -32767 as empty, and
 * classify a fluid as gas or liquid from its vapor fraction.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Modules.PSVBrowser;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EquipmentAnalysis.Modules.ExtensionMethods
{
    public static class Extensions
    {
        /// <summary>
        /// Resolves the shell from the screen's own container and searches its active window for a
        /// screen equal to this one; a match anywhere in that window counts as active.
        /// </summary>
        public static bool IsActiveScreen(this ScreenContentControl screen)
        {
            if (screen == null)
            {
                throw new ArgumentNullException("screen");
            }

            if (screen.UnityContainer.Resolve<IShellApplication>().ActiveWindow.FindScreen(
                        (s) => { return s.Equals(screen); }) != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the starting node's text is trimmed. Parent texts are prepended as they are. For
        /// "A" under "B" under "C", the result is "C.B.A". The walk stops at a parent that is not a
        /// PSVRootNode, after that parent's text has been added.
        /// </summary>
        public static string GenerateVisualNodePath(this PSVRootNode node)
        {
            string pathToBuild = node.Text.Trim();

            while (node != null && node.Parent != null)
            {
                pathToBuild = node.Parent.Text + "." + pathToBuild;
                node = node.Parent as PSVRootNode;
            }

            return pathToBuild;
        }

        public static bool IsEmpty(this double val)
        {
            // Only the exact value -32767 counts as empty. GetPhase skips classification for it.
            if (val != -32767d)
            {
                return false;
            }

            return true;
        }
        public static OrificeSizingMethod GetPhase(this PSVSizingEngine.IPPPFluid package)
        {
            var mode = OrificeSizingMethod.Uninitialized;

            var vapFrac = package.VaporFraction();
            if (!vapFrac.IsEmpty())
            {
                // A fraction of 0.999999 or more gives Gas, and 0.000001 or less gives Liquid.
                // Anything between, such as 0.5, stays Uninitialized, as does an empty fraction.
                if (vapFrac >= 0.999999)
                {
                    mode = OrificeSizingMethod.Gas;
                }
                else if (vapFrac <= 0.000001)
                {
                    mode = OrificeSizingMethod.Liquid;
                }
            }

            return mode;
        }
    }
}
