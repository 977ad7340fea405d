// Stand-in for the air-cooled equipment types of the EDR engine's type library ATVInterfacesVB (the EquipType scalar).
namespace ATVInterfacesVB
{
    /// <summary>Equipment type 2 is an air-cooled condenser, which has no setting plan.</summary>
    public enum enum_EquipType
    {
        eqtACC = 2,
    }
}
