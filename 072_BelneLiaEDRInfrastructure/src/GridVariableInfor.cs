/*
 * Value type carrying a variable name and flags for whether it is a result and whether it came
 * from a result grid; assignment copies it.
 */
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.EDR.Infrastructure
{
    public struct GridVariableInfor
    {
        public bool IsFromResultGrid;
        public bool IsResult;
        public string VariableName;
    }
}
