/*
 * Exports plot information as a single string.
 */
using System;
namespace BelneLia.LanroVex.Infrastructure
{
    public interface IPlotInfoExportable
    {
        String ExportPlotInfo();
    }
}
