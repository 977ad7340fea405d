/*
 * One versioned upgrade step for a dashboard item's saved state string.
 */
using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public interface IDashboardItemStateConverter
    {
        int TargetVersion { get; }

        string Convert(string sourceState);
    }
}
