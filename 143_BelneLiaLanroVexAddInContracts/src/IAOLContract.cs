/*
 * Contract offering temp-file naming, help display, measurement block creation from
 * MeasurementInfo items, run-time checks and case flags; CreateMeasurementBlock reports its
 * outcome as a bool.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.LanroVex.AddInContracts
{
    public interface IAOLContract
    {
        String GetTempFileFullNameWOExtension();
        void ShowHtmlHelp(int helpId);
        bool CreateMeasurementBlock(List<MeasurementInfo> measurements, string measurementName);
        string AOLTempFolderPath { get; set; }
        string AOLTempProjectName { get; set; }
        bool IsRunTimeModeValid();
        bool ShouldRecoverFromBackup { get; }
        void ModifiedCase();
        void SetIsRunFromPlantData(bool isRunFromPlantData);
    }
}
