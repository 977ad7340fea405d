namespace BelneLia.RensaVex.EOGridForms
{
    static class MessageHelper
    {
        /// <summary>
        /// Text shown when the engine refuses a cell edit.
        /// </summary>
        public static string GetErrorMessage(int errorNumber)
        {
            return "Exception occured, error number is " + errorNumber.ToString();
        }
    }
}
