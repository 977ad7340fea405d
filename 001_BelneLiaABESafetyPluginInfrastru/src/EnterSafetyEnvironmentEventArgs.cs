/*
 * Carries the IAdbTop handle from the constructor, plus settable instance, work-list and case
 * identifiers.
 */
using System;

using BelneLia.Adb.Interfaces;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public partial class EnterSafetyEnvironmentEventArgs : EventArgs
    {
        public EnterSafetyEnvironmentEventArgs(IAdbTop adbTop)
        {
            AdbTop = adbTop;
        }

        /// <summary>
        /// The constructor does not set these three, so they stay Guid.Empty and 0 until assigned.
        /// </summary>
        public Guid InstanceId { get; set; }
        public int WorkListIndex { get; set; }
        public int CaseId { get; set; }
    }
}
