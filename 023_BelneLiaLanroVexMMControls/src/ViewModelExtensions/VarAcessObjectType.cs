/*
 * Classifies the kind of object a variable access refers to, such as blocks, streams or reactions;
 * Unknown is 0, the default enum value.
 */
namespace BelneLia.LanroVex.MMControls.ViewModelExtensions
{
    public enum VarAcessObjectType
    {
        Unknown = 0,

        Blocks = 1,

        Streams = 2,

        Reactions = 3,

        Balance = 4,

        Utilities = 5,

        Measurement = 6,

        PresRelief = 7,

        BinaryInteraction = 8,

        PureComponents = 9,

        UNIFACGroup = 10,

        UNIFACGroupBinary = 11,

        ElectrolytePair = 12,

        StreamPrice = 13,

        Chemistry = 14,

        Sensors = 15
    }
}
