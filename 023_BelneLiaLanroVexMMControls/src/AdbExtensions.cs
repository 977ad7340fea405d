/*
 * Reads and lifts values from the active data tree. Each provider call wraps the current tree in a
 * new accessor and returns elements looked up by path, child counts or child sequences. The
 * element readers map a failed lookup (success false) to null, so a lookup can go straight into a
 * typed read. GetName is the only reader that ignores that flag. IsBatchFlowsheet uses both
 * halves: it walks up nested flowsheet paths and reads an IsBatch flag at each level. Element
 * paths are rewritten into a "cxs:" form before they are returned.
 */
using BelneLia.Adb.AdsAccessor;
using System;
using System.Collections.Generic;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Provides a number of extension methods on <see cref="IAdbTopProvider"/> and <see cref="AccessorElement"/> objects.
    /// </summary>
    public static class AdbExtensions
    {
        /// <summary>
        /// GetDoubleValue turns a double equal to exactly -1e+35 or 1e+35 into null. The comparison
        /// is exact, so a value that only rounds near these bounds is still returned as a number.
        /// </summary>
        private const double MinimumMissingValue = -1e+35;
        private const double MaximumMissingValue = 1e+35;

        /// <summary>
        /// Builds a new Accessor over whatever tree the provider reports as active at call time, so
        /// every extension call sees the current tree and nothing is kept between calls.
        /// </summary>
        private static IAccessor GetAccessor(this IAdbTopProvider provider)
        {
            return new Accessor(provider.GetActiveAdbTop());
        }

        /// <summary>
        /// Looks the path up from the root by passing a null starting element. The element that
        /// comes back may have success false; the Get readers below turn that into null.
        /// </summary>
        public static AccessorElement GetAccessorElement(this IAdbTopProvider provider, string path)
        {
            if (provider == null)
                throw new ArgumentNullException(nameof(provider));

            return provider.GetAccessor().ObjectAtPath(null, path);
        }

        /// <summary>
        /// Resolves the path relative to startingElement. Unlike the root overload, a null start is
        /// rejected here.
        /// </summary>
        public static AccessorElement GetAccessorElement(this IAdbTopProvider provider, AccessorElement startingElement, string path)
        {
            if (provider == null)
                throw new ArgumentNullException(nameof(provider));
            if (startingElement == null)
                throw new ArgumentNullException(nameof(startingElement));

            return provider.GetAccessor().ObjectAtPath(startingElement, path);
        }

        public static int GetElementChildrenCount(this IAdbTopProvider provider, AccessorElement element)
        {
            if (provider == null)
                throw new ArgumentNullException(nameof(provider));
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            // A failed element counts as having no children, and the accessor is never built for
            // it.
            if (element.success == false)
            {
                return 0;
            }

            return provider.GetAccessor().NumberOfChildren(element);
        }

        /// <summary>
        /// This is an iterator, so the null checks throw only when enumeration starts, not when the
        /// method is called. A failed element yields an empty sequence.
        /// </summary>
        public static IEnumerable<AccessorElement> GetElementChildren(this IAdbTopProvider provider, AccessorElement element)
        {
            if (provider == null)
                throw new ArgumentNullException(nameof(provider));
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            if (element.success != false)
            {
                foreach (var child in provider.GetAccessor().Children(element))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Returns whether or not a flowsheet is a batch flowsheet. This includes both the master
        /// batch flowsheet (i.e. the one containing the batch operations, etc.) as well as the
        /// template flowsheets for each of the master flowsheet's batch operations.
        /// </summary>
        /// <param name="provider">The <see cref="IAdbTopProvider"/> instance through which to read data.</param>
        /// <param name="adsFlowsheetPath">The Simulation translator path of a flowsheet.</param>
        /// <returns><c>true</c> when the specified flowsheet is a batch flowsheet.</returns>
        public static bool IsBatchFlowsheet(this IAdbTopProvider provider, string adsFlowsheetPath)
        {
            if (provider == null)
                throw new ArgumentNullException(nameof(provider));
            if (adsFlowsheetPath == null)
                throw new ArgumentNullException(nameof(adsFlowsheetPath));

            // Walks outward one nesting level per pass. For example,
            // "A.SubFlowsheets.Simulation.B.SubFlowsheets.Simulation" checks its own IsBatch, then
            // trims to "A.SubFlowsheets.Simulation" and checks that. Trimming that gives "A",
            // which holds no marker, so the loop ends and falls back to "Flowsheet.IsBatch".
            const string subFlowsheetsSimulation = ".SubFlowsheets.Simulation";
            var currentPath = adsFlowsheetPath;
            while (currentPath.EndsWith(subFlowsheetsSimulation))
            {
                // Only an explicit true stops the walk early. A false value or a failed read moves
                // on to the enclosing level.
                if (GetAccessorElement(provider, $"{currentPath}.IsBatch").GetBooleanValue() == true)
                {
                    return true;
                }

                currentPath = currentPath.Substring(0, currentPath.Length - subFlowsheetsSimulation.Length);
                var lastIndexOfNestedFlowsheet = currentPath.LastIndexOf(".SubFlowsheets.Simulation.");
                // An index of 0 also stops the walk: a path that starts with the marker has no
                // enclosing flowsheet name in front of it.
                if (lastIndexOfNestedFlowsheet <= 0)
                {
                    break;
                }

                currentPath = $"{currentPath.Substring(0, lastIndexOfNestedFlowsheet)}{subFlowsheetsSimulation}";
            }

            // A path that never ends with the suffix skips the loop and is decided only by this
            // top-level flag. An unreadable flag counts as not batch.
            return GetAccessorElement(provider, "Flowsheet.IsBatch").GetBooleanValue() ?? false;
        }

        public static object GetValue(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            // A null result is the same whether the lookup failed or the stored value is null.
            return element.success != false ? element.value : null;
        }

        public static string GetStringValue(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            // The as-cast gives null for a value of any other type instead of throwing.
            return element.success != false ? element.value as string : null;
        }

        public static int? GetIntegerValue(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            // Only a boxed int unboxes here; a boxed long or a numeric string gives null.
            return element.success != false ? element.value as int? : null;
        }

        public static double? GetDoubleValue(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            if (element.success == false)
            {
                return null;
            }

            // A stored int gives null here, because the as-cast only unboxes an actual double.
            var value = element.value as double?;

            // if value null
            if (value == null)
            {
                return null;
            }

            // when value is special values, such as MissingValueMin, MissingValueMax, return null
            if (value.Value == MinimumMissingValue || value.Value == MaximumMissingValue)
            {
                return null;
            }

            return value;
        }

        public static bool? GetBooleanValue(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            return element.success != false ? element.value as bool? : null;
        }

        public static int? GetUnitRow(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            // The unit row is returned only for a successful element.
            return element.success != false ? element.unitrow : (int?)null;
        }

        public static string GetFullCxsPath(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            // The path is turned into its "cxs:" form; a failed element gives null.
            return element.success != false ? FixAccessorElementCxsPath(element.cxsPath) : null;
        }

        public static Type GetValueType(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            return element.success != false ? element.type : null;
        }

        public static string GetName(this AccessorElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            // Returns the attribute even when success is false, unlike the other readers.
            return element.attribute;
        }

        /// <summary>
        /// fix accessor element path to CXS path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static string FixAccessorElementCxsPath(string path)
        {
            // A null or empty path is returned as is.
            if (string.IsNullOrEmpty(path))
                return path;

            // A path that already starts with "cxs:" (in any case) is left alone, so normalising
            // twice does no harm. Otherwise "Blocks.B1.appModel.X" becomes
            // "cxs:Top.Blocks.B1.appModelV8.X". The prefix checks ignore case, but the appModel
            // replacement is case-sensitive and applies to every occurrence.
            if (!path.StartsWith("cxs:", StringComparison.InvariantCultureIgnoreCase))
            {
                //make it compitable with IncludeArgs path, It must start with "cxs"
                if (!path.StartsWith("Top.", StringComparison.InvariantCultureIgnoreCase))
                    path = "Top." + path;

                //in case the application using appModel, but cs falls back to appModelV8, all CXS path should use V8
                path = path.Replace(".appModel.", ".appModelV8.");

                //make it start with "cxs"
                path = "cxs:" + path;
            }

            return path;
        }

    }
}
