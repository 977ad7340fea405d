namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Codes of the Acol variables the screens compare with the scalars' values.
    /// </summary>
    public static class DataTypes
    {
        /// <summary>ApplTypeOT: 2 is air on the outside, which has its own composition screens.</summary>
        public enum ApplicationTypeOT : short
        {
            Air = 2,
        }

        /// <summary>AcolProgMode: the run modes of the ribbon's mode buttons.</summary>
        public enum ProgMode : short
        {
            DesignFixedOutsideFlow = 1,
            Checking = 2,
            Rating = Checking,
            Simulation = 3,
            DesignVaryingOutsideFlow = 4,
        }

        /// <summary>arHitranCalc: whether a hiTRAN part is calculated by the run.</summary>
        public enum SingleBundleResults : short
        {
            Calculated = 1,
        }

        /// <summary>EnhanceTypeTS: 5 is the tube insert the inserts tab serves.</summary>
        public enum EnhanceTypeTS : short
        {
            RodBaffle = 5,
        }
    }

    /// <summary>The outside stream of Acol (stream 2).</summary>
    public static class iHE
    {
        public const int CircumferentialBars = 2;
    }

    /// <summary>Stream numbers of Acol: 1 tube side, 2 outside.</summary>
    public enum AppCases : short
    {
        Stream1 = 1,
        Stream2 = 2,
    }

    /// <summary>Data sets of the property arrays: input, then results.</summary>
    public enum AppDataSets : short
    {
        Input = 1,
        Results = 2,
    }

    public static class Enumerators
    {
        /// <summary>The property databank of a stream (the DBToBeUsed code).</summary>
        public enum DBName
        {
            JALDEVIK = 1,
            ASPENPROP = 2,
            CTHERMO = 3,
        }
    }
}
