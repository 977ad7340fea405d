/*
 * Converts between System.Drawing fonts and a text form such as "10 pt. Arial Bold". GetFontString
 * writes the whole-number size, " pt. ", the family name and an optional Bold, Italic or Bold
 * Italic suffix; GetFont reads that layout back, taking the size before "pt.", the name after it
 * and the style from the ending. A parse failure is shown in a message box and GetFont then
 * returns null.
 */
using System;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    public static class FontConverter
    {
        /// <summary>
        /// Retrieve the font according to font given.
        /// </summary>
        /// <param name="fontString">The string include all font components.</param>
        /// <returns>
        /// Font value of the string given.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static System.Drawing.Font GetFont(string fontString)
        {
            string strErr = string.Empty;
            System.Drawing.Font rFont = null;
            try
            {
                int len = fontString.Length;
                // If "pt." is absent indxStyle is -1 and fSize keeps its default of 8.
                int indxStyle = fontString.IndexOf("pt.");
                float fSize = 8f;
                if (indxStyle != -1)
                {
                    // The size text stops one character before "pt.", skipping the space: for "10
                    // pt. Arial Bold" indxStyle is 3 and Substring(0, 2) gives 10, parsed with the
                    // current culture.
                    fSize = Convert.ToSingle(fontString.Substring(0, indxStyle - 1));
                }

                // "Bold Italic" must be tested before "Italic", since such a string also ends in
                // "Italic" and would otherwise lose its bold style.
                if (fontString.EndsWith("Bold Italic"))
                {
                    // The name starts after "pt. " and its length leaves out the 12-character "
                    // Bold Italic" plus one space that Trim removes: "10 pt. Arial Bold Italic"
                    // has length 24, giving Substring(7, 6), "Arial ", then "Arial".
                    rFont = new System.Drawing.Font(fontString.Substring(indxStyle + 4, len - (indxStyle + 3 + 12)).Trim(), fSize,
                        System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                }
                else if (fontString.EndsWith("Bold"))
                {
                    rFont = new System.Drawing.Font(fontString.Substring(indxStyle + 4, len - (indxStyle + 3 + 5)).Trim(), fSize, System.Drawing.FontStyle.Bold);
                }
                else if (fontString.EndsWith("Italic"))
                {
                    rFont = new System.Drawing.Font(fontString.Substring(indxStyle + 4, len - (indxStyle + 3 + 7)).Trim(), fSize, System.Drawing.FontStyle.Italic);
                }
                else
                {
                    rFont = new System.Drawing.Font(fontString.Substring(indxStyle + 4).Trim(), fSize);
                }
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                MessageBox.Show(strErr);
            }
            return rFont;
        }

        /// <summary>
        /// Retrieve font string to the font given.
        /// </summary>
        /// <param name="font">The font to be converted.</param>
        /// <returns>
        /// String of font given.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static string GetFontString(System.Drawing.Font font)
        {
            // Convert.ToInt32 rounds to the nearest whole number, halves to even, so 10.5 becomes
            // 10; underline and strikeout are not written, so they are lost on a round trip
            // through GetFont.
            string rString = Convert.ToInt32(font.Size).ToString() + " pt. " + font.Name;
            if (font.Bold && font.Italic)
            {
                rString =   rString + " Bold Italic";
            }
            else if (font.Bold)
            {
                rString = rString + " Bold";
            }
            else if (font.Italic)
            {
                rString = rString + " Italic";
            }
            return rString;
        }
    }
}
