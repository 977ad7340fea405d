/*
 * V22 COM case adapter that, after a batch read, sets to null the value returned for the solver's
 * Autosolve node and leaves every other result unchanged.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

namespace BelneLia.CydaRa.BuiltinAdapters
{
    public class LanroVexAdapterV22 : CxsComAdapterSdk.CxsComCaseAdapterV22
    {
        public LanroVexAdapterV22(AdapterSdk.CxsCaseAdapterTraits adapterTraits)
            : base(adapterTraits)
        {
        }

        protected override void BatchGetPostProcess(CxsBatchRequestData requests, object[] values)
        {
            string absPath = CxsPath.CombinePaths("Top.Solver", "Autosolve");
            foreach (string s in requests.CanonicalPaths)
            {
                if (string.Compare(s, absPath, StringComparison.Ordinal) == 0)
                {
                    var index = 0;
                    foreach (var req in requests.Requests)
                    {
                        // A request only matches when its Path is the same string instance as the
                        // canonical path; index counts all requests so it stays aligned with
                        // values.
                        if (Object.ReferenceEquals(req.Path, s))
                        {
                            if (string.IsNullOrEmpty(req.Attribute) || req.Attribute == "value")
                            {
                                // Skips the write when values is null or has fewer entries than
                                // the request list.
                                if (values != null && values.Length > index)
                                {
                                    values[index] = null;
                                }
                            }
                        }
                        index++;
                    }
                    // Only the first matching canonical path is handled before the loop exits.
                    break;
                }
            }
        }
    }
}
