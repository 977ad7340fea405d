namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// The databank a stream's physical properties come from, as the "DBToBeUsed" variable holds
    /// it: 1 JALDEVIK, 2 Aspen Properties, 3 COMThermo (HYSYS).
    /// </summary>
    public class PropertyDatabank
    {
        public enum PROP_DATABANK
        {
            JALDEVIK = 1,
            ASPEN = 2,
            HYSYS = 3,
        }
    }

    /// <summary>
    /// The same databank codes under the names the composition screens use.
    /// </summary>
    public enum PhysicalPropertyOption
    {
        JALDEVIK = PropertyDatabank.PROP_DATABANK.JALDEVIK,
        APV111 = PropertyDatabank.PROP_DATABANK.ASPEN,
        HYPO = PropertyDatabank.PROP_DATABANK.HYSYS,
    }

    /// <summary>
    /// How a stream's property curves are got; with UserDefined they are typed in.
    /// </summary>
    public enum PhysicalPropertyCalculationType
    {
        UserDefined = 2,
    }
}
