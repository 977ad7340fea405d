namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{

    /// <summary>
    /// code name structure
    /// </summary>
    public class CACodeNameP
    {
        // store the code
        public int Code;

        //store the name
        public string Name;

        /// <summary>
        /// Plain public fields; the only constructor is internal, so only this assembly creates
        /// instances.
        /// </summary>
        internal CACodeNameP (int theCode, string theName)
        {
            Code = theCode;
            Name = theName;
        }

        static CACodeNameP()
        {
        }
    }
}
