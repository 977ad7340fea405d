/*
 * Holds upstream and downstream unit operation names as public struct fields, which are copied on
 * assignment.
 */
using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public struct StreamConnectionInfo
    {
        public String upstreamUo;
        public String downstreamUo;
    }
}
