// Stands in for the PSV sizing engine's valve type lists per control valve maker (PSVSizingEngine.ControlValveType_*).
// Each value is the engine's calculation ID of the type. Masoneilan's types are those the models' valve type
// repository lists; the engine's types of the other makers are not known here, so their lists are empty.
namespace PSVSizingEngine
{
    public enum ControlValveType_Masoneilan
    {
        Series10FlowToOpen = 1, Series20FlowToOpenAndClose, Series10FlowToClose, Series60A, Series60,
        Series10HF, Series20H, Series10HFD, Series20HFD, Series10HFT, Series20HFT
    }

    public enum ControlValveType_Mokveld { }

    public enum ControlValveType_Introl { }

    public enum ControlValveType_ValTek { }
}
