namespace BelneLia.LanroVex.MMControls.ViewModelExtensions
{
    /// <summary>
    /// Unknown is last here (7), unlike VarAcessObjectType, so default(VarAcessType) is Define.
    /// </summary>
    public enum VarAcessType
    {
        Define = 0,
        VaryArray = 1,
        VarySimple = 2,
        EqualTo = 3,
        EOVar = 4,
        EOVec = 5,
        Set = 6,
        Unknown = 7,
        None = Unknown,
        // Names the flowsheeting options view models use.
        Design = Define,
        READ = Define,
        Vary = VarySimple,
        SMeVtyVARY = VarySimple,
        // Name the property regression parameters form uses when pasting parameters.
        IPTextReg = Define,
    }
}
