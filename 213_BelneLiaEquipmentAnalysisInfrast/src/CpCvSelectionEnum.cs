namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Cp/Cv selection for compressible flow
    /// </summary>
    public enum CpCvSelectionEnum
    {
        /// <summary>
        /// Ideal gas calculations at inlet conditions using the ratio of Cp/Cv
        /// </summary>
        Ideal,
        /// <summary>
        /// Semi-ideal gas calculations using PPP+ generated properties 
        /// </summary>
        SemiIdeal,
        IdealCpCv = Ideal,
        SemiIdealCpCv = SemiIdeal,
        UseConstant = Ideal,
        CalculateFromGeneralPropertyMethod = SemiIdeal, EstimateByPsv = SemiIdeal, UserInputPsv = Ideal
    }
}
