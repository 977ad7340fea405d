using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.LanroVex.MMControls.ScrollArea
{
    /// <summary>
    /// This is an extension class. Use IDataObject.GetPlainText() to get text data from an IDataObject.
    /// </summary>
    static class DataObjectExtension
    {
        /// <summary>
        /// Get text from IDataObject instance.
        /// </summary>
        /// <param name="data">The IDataObject instance.</param>
        /// <returns>The text if any text is found; otherwise null.</returns>
        public static string GetPlainText(this IDataObject data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // Unicode text is preferred over ANSI text. Data in neither format gives null.
            if (data.GetDataPresent(DataFormats.UnicodeText))
            {
                return data.GetData(DataFormats.UnicodeText) as string;
            }
            else if (data.GetDataPresent(DataFormats.Text))
            {
                return data.GetData(DataFormats.Text) as string;
            }
            
            return null;
        }

        /// <summary>
        /// Get text from text IDataObject instance and return each line and token separately.
        /// </summary>
        /// <param name="data">The IDataObject instance.</param>
        /// <returns>The list of list of text if any text is found; otherwise empty list.</returns>
		public static IList<IList<string>> GetPlainTexts(this IDataObject data)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			IList<IList<string>> texts = new List<IList<string>>();

			string text = data.GetPlainText();
			// Null, empty or white-space-only data gives an empty list, not null.
			if (!string.IsNullOrWhiteSpace(text))
			{
				// Lines are split on '\n' only. A '\r' in CRLF text is removed by the Trim below,
				// and so is any padding around tokens. Example: "a\t b\r\nc" gives
				// [["a","b"],["c"]].
				if (text.EndsWith("\n"))
				{
					text = text.Substring(0, text.Length - 1);
				}
				string[] lines = text.Split(new char[] { '\n' });
				foreach (string l in lines)
				{
                    if (l != null)
					{
						IList<string> cells = new List<string>();
						string[] tokens = l.Split(new char[] { '\t' });
						foreach (string c in tokens)
						{
                            if (c == null)
                            {
                                cells.Add(c);
							}
							else
							{
								cells.Add(c.Trim());
							}
						}
						texts.Add(cells);
					}
				}
			}
			return texts;
		}
    }
}
