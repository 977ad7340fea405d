/*
 * Runs macros of the add-in's VBA module through Excel's Application.Run. Callers pass either a
 * raw name or an XLAMacro value, which GetMacro turns into a module-qualified name. Both Run
 * overloads return null when no Excel application is available or when the call throws. A null
 * result therefore does not tell a missing application, a failed call and a macro with no result
 * apart. Only the one-argument path calls Global.Application.Initialize(false) before running.
 */
namespace BelneLia.RALVODEX.Addin
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Reflection;

    public static class XLAMacroHelper
    {
        /// <summary>
        /// Internal, so other code in the assembly can use the bare handshake macro name; GetMacro
        /// prefixes it with the module like the other names.
        /// </summary>
        internal const string COMHandShake = "RALVODEX_COMHandShake";

        /// <summary>
        /// Resolves the enum to a qualified name first; an unknown value still runs, against the
        /// not-found macro name.
        /// </summary>
        public static object RunMacro(XLAMacro macro)
        {
            return Run(GetMacro(macro));
        }

        /// <summary>
        /// The name goes to Excel unchanged, without the module prefix GetMacro would add.
        /// </summary>
        public static object RunMacro(string macro)
        {
            return Run(macro);
        }

        private static object Run(string macro)
        {
            if ((Global.Application == null) || (Global.Application.UnderlyingObject == null))
            {
                return null;
            }
            object obj2 = null;
            try
            {
                // Application.Run takes the macro name plus optional arguments, and filling every
                // slot with Missing.Value passes none. If UnderlyingObject is not an Excel
                // _Application, the as-cast gives null and the resulting exception is swallowed
                // like any other.
                obj2 = (Global.Application.UnderlyingObject as Microsoft.Office.Interop.Excel._Application).Run(macro, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
            catch (Exception)
            {
            }
            return obj2;
        }

        public static object RunMacro(XLAMacro macro, object arg)
        {
            return Run(GetMacro(macro), arg);
        }

        public static object RunMacro(string macro, object arg)
        {
            return Run(macro, arg);
        }

        private static object Run(string macro, object arg)
        {
            if ((Global.Application == null) || (Global.Application.UnderlyingObject == null))
            {
                return null;
            }
            // Unlike the no-argument overload, this one calls Initialize(false) on every run
            // before invoking the macro.
            Global.Application.Initialize(false);
            object obj2 = null;
            try
            {
                // The single argument fills the first slot and the rest are Missing.Value, so the
                // macro receives exactly one parameter.
                obj2 = (Global.Application.UnderlyingObject as Microsoft.Office.Interop.Excel._Application).Run(macro, arg, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
            catch (Exception)
            {
            }
            return obj2;
        }

        public static string GetMacro(XLAMacro macro)
        {
            // Names are qualified as module.procedure, e.g. "COMAddinHelper" + "." +
            // "RALVODEX_UnitSets" gives "COMAddinHelper.RALVODEX_UnitSets".
            string str = COMAddinModule + NamespaceSeparator;
            // For example, XLAMacro.HasValidPackage yields
            // "COMAddinHelper.RALVODEX_HasValidPackage".
            switch (macro)
            {
                case XLAMacro.UnitLabels:
                    return (str + UnitLabels);

                case XLAMacro.UnitSets:
                    return (str + UnitSets);

                case XLAMacro.COMHandShake:
                    return (str + COMHandShake);

                case XLAMacro.ReleaseObjects:
                    return (str + ReleaseObjects);

                case XLAMacro.SetPackage:
                    return (str + SetPackage);

                case XLAMacro.LaunchNewCase:
                    return (str + LaunchNewCase);

                case XLAMacro.EditExistingCase:
                    return (str + EditExistingCase);

                case XLAMacro.SetGlobalUnits:
                    return (str + SetGlobalUnits);

                case XLAMacro.GetActiveUnitSet:
                    return (str + GetActiveUnitSet);

                case XLAMacro.GetCapeOpenPackages:
                    return (str + GetCapeOpenPackages);

                case XLAMacro.GetPropertyLabels:
                    return (str + GetPropertyLabels);

                case XLAMacro.GetMethodLabels:
                    return (str + GetMethodLabels);

                case XLAMacro.MethodSet:
                    return (str + MethodSet);

                case XLAMacro.GetCompIDs:
                    return (str + GetCompIDs);

                case XLAMacro.GetCompFormulas:
                    return (str + GetCompFormulas);

                case XLAMacro.GetCompNames:
                    return (str + GetCompNames);

                case XLAMacro.HasValidPackage:
                    return (str + HasValidPackage);
            }
            // Any value without a case, such as one cast from an unlisted integer, falls through
            // to "COMAddinHelper.RALVODEX_MacroNotFound" rather than throwing.
            return (str + MacroNotFound);
        }

        /// <summary>
        /// Module prefix for every name GetMacro builds; changing it renames all mapped macros at
        /// once.
        /// </summary>
        private static readonly string COMAddinModule = "COMAddinHelper";
        private static readonly string MacroNotFound = "RALVODEX_MacroNotFound";
        /// <summary>
        /// Each name below must match a procedure in that module exactly, since Application.Run
        /// looks macros up by name.
        /// </summary>
        private static readonly string UnitLabels = "RALVODEX_UnitLabels";
        private static readonly string UnitSets = "RALVODEX_UnitSets";
        private static readonly string ReleaseObjects = "RALVODEX_ReleaseObjects";
        private static readonly string SetPackage = "RALVODEX_SetPackage";
        private static readonly string LaunchNewCase = "RALVODEX_LaunchNewCase";
        private static readonly string EditExistingCase = "RALVODEX_EditExistingCase";
        private static readonly string SetGlobalUnits = "RALVODEX_SetGlobalUnits";
        private static readonly string GetActiveUnitSet = "RALVODEX_GetActiveUnitSet";
        private static readonly string GetCapeOpenPackages = "RALVODEX_GetCapeOpenPackages";
        private static readonly string GetPropertyLabels = "RALVODEX_GetPropertyLabels";
        private static readonly string GetMethodLabels = "RALVODEX_GetMethodLabels";
        private static readonly string MethodSet = "RALVODEX_MethodSet";
        private static readonly string GetCompIDs = "RALVODEX_GetCompIDs";
        private static readonly string GetCompFormulas = "RALVODEX_GetCompFormulas";
        private static readonly string GetCompNames = "RALVODEX_GetCompNames";
        private static readonly string HasValidPackage = "RALVODEX_HasValidPackage";
        private static readonly string NamespaceSeparator = ".";
    }
}
