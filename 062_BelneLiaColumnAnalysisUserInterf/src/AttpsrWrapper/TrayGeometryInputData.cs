namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Data structure to transfer input data
    /// </summary>
    public class TrayGeometryInputData
    {
        /// <summary>
        /// All int values, which the length is always 25
        /// </summary>
        private int[] intInput;
        /// <summary>
        /// All real values, which the length is always 25
        /// </summary>
        private double[] realInput;
        /// <summary>
        /// Not used
        /// </summary>
        private int[] arrayInt;

        public TrayGeometryInputData()
        {
            // Every slot starts at 99999999 so a slot the caller never fills can be told apart
            // from a real value of zero.
            intInput = new int[25];
            for (int i = 0; i < intInput.Length; i++)
            {
                intInput[i] = 99999999;
            }

            // Real slots start at 1.0e+35 for the same reason: an unset value stays
            // distinguishable from any real input.
            realInput = new double[25];
            for (int i = 0; i < realInput.Length; i++)
            {
                realInput[i] = 1.0e+35d;
            }

            // Every entry of this array starts at 1.
            arrayInt = new int[25];
            for(int i = 0; i < arrayInt.Length; i++)
            {
                arrayInt[i] = 1;
            }
        }

        /// <summary>
        /// Get the property
        /// </summary>
        public int[] IntInput
        {
            get { return intInput; }
        }

        /// <summary>
        /// Get the property
        /// </summary>
        public double[] RealInput
        {
            get { return realInput; }
        }

        /// <summary>
        /// Get the property
        /// </summary>
        public int[] ArrayInt
        {
            get { return arrayInt; }
        }
    }
}
