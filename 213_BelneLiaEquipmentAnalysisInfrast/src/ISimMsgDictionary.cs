/*
 * Gathers the string sources used to talk to the simulation: navigation names, property names,
 * unit names and command builders, plus a number that stands for an empty value.
 */
using System;
using System.Collections.Generic;



namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface ISimMsgDictionary
    {
        ISimPSVNavigationStrings PSVNavigationStrings { get; }
        ISimPSVPropertyStrings PSVPropertyStrings { get; }
        ISimUnitStrings UnitStrings { get; }
        ISimPSVCommands PSVCommands { get; }
        Double EmptyValue { get; }
    }

    /// <summary>
    /// Each command member returns a string built from its arguments; for example, Flash_TP takes a
    /// temperature and a pressure. Only WaitForScenarioConstruction and DeletePSVFromCaseAndWait
    /// return nothing.
    /// </summary>
    public interface ISimPSVCommands
    {
        String Flash_ConstH(double P);
        String Flash_ConstS(double P);
        String Flash_PVf(double P, double Vf);
        String Flash_PH(double P, double H);
        String Flash_PS(double P, double S);
        String Flash_TP(double T, double P);
        String Flash_TP_Fire(double T, double P);
        String Flash_TVf(double T, double Vf);
        String Create_PSV { get; }

        String Delete_PSV { get; }

        String PSVCreate_Scenario(String name);
        String PSVDelete_Scenario(PsvModelKey Key);
        String PSVDuplicate_Scenario(PsvModelKey Key);
        String PSVAddStatus(String level, int count, String message);
        String PSVClearStatus { get; }
        String Create_Tank { get; }
        /// <summary>
        /// Tanks are keyed here by an int, while scenarios take a PsvModelKey.
        /// </summary>
        String Delete_Tank(int Key);


        void WaitForScenarioConstruction(Object prdModel);
        void DeletePSVFromCaseAndWait(String cxsPath, String psvName, System.Collections.IList modelContainer);
    }
}
