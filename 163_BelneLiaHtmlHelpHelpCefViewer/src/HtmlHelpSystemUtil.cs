/*
 * Decides whether help content in a folder still needs extracting, and records the result in the
 * registry by product and internal version. A status file in the folder is read as an integer, and
 * a value of 0 counts as success. CheckExtractStat reads that file first. If it does not hold 0,
 * the method marks extraction as failed, blocks on a HelpExtractMonitor that runs the extractor,
 * then rereads the file and marks success if it now holds 0.
 */
using System;
using System.IO;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
	public class HtmlHelpSystemUtil
	{
		/// <summary>
		/// Returns null when the file is missing, blank or not an integer, or when reading it
		/// throws. int.TryParse accepts surrounding whitespace, so "0" followed by a newline yields
		/// 0.
		/// </summary>
		static int? GetStatCodeInFile(string strStatFile)
		{
			try
			{
				if (File.Exists(strStatFile))
				{
					using (StreamReader sr = new StreamReader(strStatFile))
					{
						int iStat = -5;
						string strReadout = sr.ReadToEnd();
						if (!string.IsNullOrWhiteSpace(strReadout))
						{
							if (int.TryParse(strReadout, out iStat))
							{
								return iStat;
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return null;
		}

		static public void CheckExtractStat(string strProduct, string strProdDisplayName,
			string strExternalVer,
			string strInternalVer,
			string strHtmlHelpFolder,
			string strHelpExtractApp)
		{
			string strStatFile = Path.Combine(strHtmlHelpFolder, "status.txt");
			int? iStatCodeInFile = GetStatCodeInFile(strStatFile);
			if (iStatCodeInFile != null && iStatCodeInFile.HasValue && iStatCodeInFile.Value == 0)
			{
				// just extracted, signal user update registry for future check
                RegistryHelperSelfExtract.SetExtarctStatus(strProduct, strInternalVer, true);
				return;
			}

			// Failure is recorded before the extractor runs, so the registry shows success only if
			// the later recheck reads 0.
			RegistryHelperSelfExtract.SetExtarctStatus(strProduct, strInternalVer, false);

			// The title is the display name, or the product name when the display name is blank,
			// followed by a space and the external version; for example, "Foo" and "2.1" give "Foo
			// 2.1".
			HelpExtractMonitor blockWin = new HelpExtractMonitor((string.IsNullOrWhiteSpace(strProdDisplayName) ? strProduct : strProdDisplayName) + " " + strExternalVer, strHtmlHelpFolder, strHelpExtractApp);
			if (blockWin != null)
			{
				try
				{
					// ShowDialog returns only after the monitor closes, which happens once the
					// extractor exits or fails to start. Exceptions are ignored and the status
					// file is reread regardless.
					blockWin.ShowDialog();
				}
				catch (Exception)
				{
				}
			}

			// check extraction status
			iStatCodeInFile = GetStatCodeInFile(strStatFile);
			if (iStatCodeInFile != null && iStatCodeInFile.HasValue && iStatCodeInFile.Value == 0)
			{
				// HtmlHelpExtract extracted properly, update registry for future check
                RegistryHelperSelfExtract.SetExtarctStatus(strProduct, strInternalVer, true);
			}
		}

		static public bool IsHelpExtractDone(string strProduct, string strInternalVer, ref bool bIsDone)
		{
			// The result and bIsDone both come straight from the registry helper; the ref argument
			// is passed on as an out parameter.
			return RegistryHelperSelfExtract.HasExtarctStatus(strProduct, strInternalVer, out bIsDone);
		}

		static public void SetFailExtractStat(string strProduct, string strInternalVer)
		{
            // Records this product and internal version as not extracted.
            RegistryHelperSelfExtract.SetExtarctStatus(strProduct, strInternalVer, false);
		}
	}
}
