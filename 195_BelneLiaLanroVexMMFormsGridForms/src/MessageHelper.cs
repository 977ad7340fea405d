/*
 * Formats a generic error text ending in the number, so 42 gives "...error number is 42".
 */
using System;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    static class MessageHelper
    {
        public static string GetErrorMessage(int errorNumber)
        {
            return "Exception occured, error number is " + errorNumber.ToString();
        }
    }
}
