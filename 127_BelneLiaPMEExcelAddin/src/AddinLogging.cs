/*
 * Lazily creates one shared Logging instance on first read of the Logging property and initializes
 * it with a log folder and a log name. The log name is picked by matching the executing assembly's
 * full name against three prefixes.
 */
using System;
using System.Reflection;
using BelneLia.PME.DiagnosticLogs;

namespace BelneLia.PME.ExcelAddin
{
 
    //Class: AddinLogging
    class AddinLogging
    {
        private static Logging m_debugLoggin;
        public static Logging Logging
        {
            get
            {
                // Creation happens only on the first read, so later reads get the same object.
                if (m_debugLoggin == null)
                {
                    m_debugLoggin = new Logging();

                    //initialize logger
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    // All three prefixes share one folder and differ only in log name; an assembly
                    // matching none of them gets a Logging on which Initialize was not called.
                    if (assembly.FullName.StartsWith("BelneLia.PME.ExcelAddin.ProcessData"))
                    {
                        m_debugLoggin.Initialize("ProcessData\\Logging", "AddinProcessData");
                    }
                    else if (assembly.FullName.StartsWith("BelneLia.PME.ExcelAddin.APRM"))
                    {
                        m_debugLoggin.Initialize("ProcessData\\Logging", "AddinAPRM");
                    }
                    else if (assembly.FullName.StartsWith("BelneLia.PME.ExcelAddin.IP21Configuration"))
                    {
                        m_debugLoggin.Initialize("ProcessData\\Logging", "AddinIP21Configuration");
                    }
                }

                return m_debugLoggin;
            }
        }

    }
}
