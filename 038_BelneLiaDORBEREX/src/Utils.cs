/*
 * Appends a line naming the routine's reflected type and signature to an error message.
 */
using System;
using System.Reflection;

namespace BelneLia.DORBEREX
{
    internal static class Utils
    {
        internal static string CreateMethodInfo(string errMsg, MethodBase mb)
        {
            return errMsg + Environment.NewLine + "Routine = " + mb.ReflectedType.Name + "." + mb.ToString();
        }
    }
}
