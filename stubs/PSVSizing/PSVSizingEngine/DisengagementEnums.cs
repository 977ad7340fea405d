// Stands in for the PSV sizing engine's fire two-phase disengagement inputs (PSVSizingEngine).
namespace PSVSizingEngine
{
    public enum DisengagementRegime { Bubbly, ChurnTurbulent, UseDefaultFirstPass, Churn_turbulent = ChurnTurbulent }

    public enum DisengagementVesselFlowModel { WallBoiling, TotalBoiling, BubblyFlow, API = BubblyFlow + 1, CustomDefinedBy }
}
