// Stands in for the PSV sizing engine's control valve inputs (PSVSizingEngine).
namespace PSVSizingEngine
{
    public enum ControlValveSizingSource { FromCv, IsaStandard, Psvplus, Universe, VenturiSpec }

    public enum ControlValveMaker { Generic, CCI_DRAG, Fisher, FlowSai, Introl, Masoneilan, Mokveld, Pneumatex, ValTek }
}
