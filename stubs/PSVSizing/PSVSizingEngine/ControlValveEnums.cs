// Stands in for the PSV sizing engine's control valve inputs (PSVSizingEngine).
namespace PSVSizingEngine
{
    public enum ControlValveSizingSource { FromCv, IsaStandard, Psvplus, Universe, VenturiSpec, CALPump = VenturiSpec + 1, CVCoefficients, CalculatedByNonFlashing, Cg, Cp, Cv, Fisher, ISA, Masoneilian, Masoneilian_XT, PipingSizing, UseControlValveCVData, ConservativeOrGeneralPractice, Driskill, Emerson, Manual, Masoneilan = Masoneilian }

    public enum ControlValveMaker { Generic, CCI_DRAG, Fisher, FlowSai, Introl, Masoneilan, Mokveld, Pneumatex, ValTek, Env = ValTek + 1, Valtek = ValTek }
}
