/*
 * Saves and restores the shell's window layout and the case-file settings of the active case
 * document, using one XML file passed in by the caller. Loading resolves the shell and requires an
 * active case and an ini switch that is not set. It then reads and parses the file, restores the
 * case settings, and passes the shell settings through a version transform, an XML repair step and
 * a plugin preload before restoring them. Afterwards it closes hidden panes. Saving first stores
 * referenced templates, then gathers both setting strings and writes them into one
 * FileRootSettings element. The only shared state is the static plugins name list.
 */
using BelneLia.CydaRa;
using BelneLia.Engineering.CommonShellExtensions.Compability;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.DockManager;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace BelneLia.LanroVex.Infrastructure
{
    public static class ShellSettingsSerializer
    {
        #region Public API
        /// <summary>
        /// Returns true only when there is an active case, reading is not switched off, the file
        /// yields non-empty CommonShellSettings, and the restore succeeds. A file holding only case
        /// settings restores them but still returns false. A missing or unreadable file ends in
        /// false without an exception; a null container throws.
        /// </summary>
        public static bool LoadDocumentShellSettings(IUnityContainer unityContainer, string file)
        {
            if (unityContainer == null)
                throw new ArgumentNullException("unityContainer");

            IShellApplication shellApp = unityContainer.Resolve<IShellApplication>();
            // GetActiveCxsCase gives a case only when the shell is an ITormedorApplication with an
            // active document, so other shell types never load anything.
            if (shellApp != null && GetActiveCxsCase(shellApp) != null)
            {
                if (!IgnoreReadShellSettings())
                {
                    FileRootSettings settings = ReadSettingsFromFile(file);
                    if (settings != null)
                    {
                        if (!string.IsNullOrEmpty(settings.CaseFileSettings))
                        {
                            // Case-file settings are restored before the shell settings and stay
                            // applied even if the shell restore fails afterwards.
                            CaseFileSettings.RestoreDefault(settings.CaseFileSettings);
                        }
                        if (!string.IsNullOrEmpty(settings.CommonShellSettings))
                        {
                            // A null version makes InternalLoadShellSettings skip the settings
                            // transform.
                            int? documentInternalVersion = null;
                            if (shellApp is ITormedorApplication && ((ITormedorApplication)shellApp).ActiveDocument != null)
                            {
                                documentInternalVersion = ((ITormedorApplication)shellApp).ActiveDocument.FileVersionNumber;
                            }

                            bool ret = InternalLoadShellSettings(shellApp, unityContainer, settings.CommonShellSettings, documentInternalVersion);

                            // Runs whatever ret is, so hidden panes are cleaned up even after a
                            // failed restore; it throws if the shell has no ActiveWindow.
                            CloseInvisibleScreens(shellApp.ActiveWindow);

                            return ret;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Referenced templates are saved whenever the presenter resolves, even when the checks
        /// below stop the settings save. Returns true once the file is written; errors from
        /// SaveSettingsToFile propagate to the caller.
        /// </summary>
        public static bool SaveDocumentShellSettings(IUnityContainer unityContainer, string file)
        {
            if (unityContainer == null)
                throw new ArgumentNullException("unityContainer");

            // The presenter is optional; a null result just skips the template save.
            IStreamReportPresenter pres = UnityContainerHelper.TryResolve<IStreamReportPresenter>(unityContainer);
            if(pres != null)
            {
                pres.SaveReferencedTemplates();
            }

            IShellApplication shellApp = unityContainer.Resolve<IShellApplication>();
            if (shellApp != null && GetActiveCxsCase(shellApp) != null)
            {
                if (!IgnoreSaveShellSettings())
                {
                    string caseFileSettings = CaseFileSettings.SaveDefault();

                    // A null result from a failed save makes FileRootSettings.Save leave out the
                    // CommonShellSettings element, so the file holds only case settings.
                    string shellSettings = InternalSaveShellSettings(shellApp);

                    SaveSettingsToFile(file, caseFileSettings, shellSettings);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The selector has a side effect: each hidden pane is set to RemovePane, so closing its
        /// screen removes the pane rather than hiding it again. ToList collects the matches first,
        /// so the screen collection is not changed while it is being enumerated.
        /// </summary>
        static void CloseInvisibleScreens(IShellMainWindow mainWindow)
        {
            if (mainWindow == null)
                throw new ArgumentNullException("mainWindow");

            var toClosedScreens = mainWindow.SelectScreens(x =>
            {
                ContentPane pane = x.Parent as ContentPane;
                if (pane != null && pane.Visibility != System.Windows.Visibility.Visible)
                {
                    pane.CloseAction = PaneCloseAction.RemovePane;
                    return true;
                }                
                return false;
            }).ToList();

            foreach (var item in toClosedScreens)
            {
                mainWindow.CloseScreen(item);
            }

            //Workaround: some screens in our product cannot be restored by common shell property settings, because screen.Tag is lost.
            //PlantCompareScreen is an examples, which property plantName is stored in Teg. It causes problem when run Plant Compare in a new instance of APlus from a saved session.
            //During loading shell setting from an instance to another, screem content can't be loaded because of API failure. And then when save to file, reps:list service return null, throw exception.
            //This is a temperary solution in E10, new screen style in E11 won't have this problem any more.
            //This work around removes all Plant Compare screens.
            try
            {
                // Any exception in this block is swallowed so it cannot break a load that already
                // succeeded.
                if (SystemEnvironment.ExternalVersionString == "V10")
                {
                    var screen = mainWindow.FindScreen(x => x.ScreenFactoryKey == "PlantCompareScreen");
                    if (screen != null)
                    {
                        mainWindow.CloseScreen(screen);
                    }
                }
            }
            catch(Exception)
            {
            }
        }
        #endregion

        #region Guard AOL Potential Issue
        /// <summary>
        /// Names are matched against the FullName of loaded assemblies and, when missing, loaded
        /// from the AOL subfolder of the shared plugins folder.
        /// </summary>
        static string[] plugins = new string[] {
    "AOLServiceDLL",
    "AOLUtils",
    "AlbeDex.WindowsClientAppContent",
    "BelneLia.AlbeDex.Infrastructure",
    "BelneLia.AlbeDex.RemotingHelper",
    "BelneLia.AlbeDex.UI.Infrastructure",
    "AOLLocalization",
    };

        /// <summary>
        /// The match is a substring test, so any loaded assembly whose full name contains a listed
        /// name counts as present. A single try wraps the loop: the first failed load stops the
        /// remaining ones and is only logged at low priority.
        /// </summary>
        static void LoadAOLDlls()
        {
            try
            {
                Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
                foreach (var dll in plugins)
                {
                    if (asms.FirstOrDefault(p => p.FullName.Contains(dll)) == null)
                    {
                        Assembly.LoadFrom(Path.Combine(SystemEnvironment.BelneLiaSharedPluginsFolder, "AOL", dll + ".dll"));
                    } 
                }
            }
            catch (Exception e)
            {
                SystemEnvironment.Logger.Log("Failing loading AOL dlls:" + e.Message, Category.Exception, Priority.Low);
            }
        }
        #endregion

        #region Load shell settings
        /// <summary>
        /// The order is transform, repair, plugin preload, restore. Any exception in these steps is
        /// logged and turned into false instead of propagating.
        /// </summary>
        static bool InternalLoadShellSettings(IShellApplication shellApp, IUnityContainer container, string settings, int? documentInternalVersion)
        {
            try
            {
                string finalSettings = settings;
                //Transform old settings to new.
                ISettingsTransformer sf = UnityContainerHelper.TryResolve<ISettingsTransformer>(container);
                if (sf != null)
                {
                    int? currentAppVersionNumber = GetCurrentApplicationVersionNumber();
                    // The transform runs only when both versions are known. Example: document
                    // version 3 and an internal version string of "12.5" (parsed to 12) call
                    // Transform(settings, 3, 12).
                    if (documentInternalVersion.HasValue && currentAppVersionNumber.HasValue)
                    {
                        finalSettings = sf.Transform(settings, documentInternalVersion.Value, currentAppVersionNumber.Value);
                    }
                }
                // The repair step is applied whether or not a transform happened.
                finalSettings = TrimXamlShellSettingsText(finalSettings);

                //This is a workaround to load AOLServiceDLL as a plug in before restoring shell settings. Because we may restore a screen and later load the required DLLs.
                LoadAOLDlls();

                shellApp.RestoreShellSettings(finalSettings);
                return true;
            }
            catch (Exception e)
            {
                SystemEnvironment.Logger.Log("Error when loading shell settings:" + e.Message, Category.Exception, Priority.Low);
                return false;
            }
        }

        /// <summary>
        /// First reads the whole text with XmlTextReader, with the resolver cleared so nothing
        /// external is fetched. If the read reaches the end, the input is returned unchanged. On an
        /// XmlException, it removes line breaks that fall outside quoted spans and do not follow
        /// '&gt;'. Example: "&lt;a\n b='1'&gt;" becomes "&lt;a b='1'&gt;", while
        /// "&lt;a&gt;\n&lt;b/&gt;" keeps its break. Each quote kind toggles its own flag without
        /// regard to the other.
        /// </summary>
        static string TrimXamlShellSettingsText(string finalSettings)
        {
            try
            {
                using (StringReader sr = new StringReader(finalSettings))
                {
                    using (XmlTextReader xtr = new XmlTextReader(sr))
                    {
                        xtr.XmlResolver = null;
                        // The empty body is intended: Read is called until it returns false, only
                        // to check that the text is well formed.
                        do
                        {
                        } while (xtr.Read());
                    }
                    return finalSettings;
                }
            }
            catch (XmlException)
            {
                //To try to resovle oversized text, 
                bool isSameLineScript = false;
                bool isSameLineCs = false;
                char pre = ' ';
                // The length is re-read on each pass because removals shorten the string.
                for (int i = 0; i < finalSettings.Length; i++)
                {
                    char charAtI = finalSettings[i];
                    if (charAtI == '\'')
                    {
                        isSameLineScript = !isSameLineScript;
                    }
                    else if (charAtI == '\"')
                    {
                        isSameLineCs = !isSameLineCs;
                    }
                    else if (charAtI == '\n' || charAtI == '\r')
                    {
                        if (!isSameLineScript && !isSameLineCs && pre != '>')
                        {
                            finalSettings = finalSettings.Remove(i, 1);
                            // Stepping back makes the loop re-examine the character that shifted
                            // into position i after the removal.
                            i--;
                        }
                    }

                    // pre holds the last non-whitespace character, so in "\r\n" after '>' both
                    // characters are kept: the '\r' is whitespace and does not replace the '>'.
                    if(!char.IsWhiteSpace(charAtI))
                    {
                        pre = charAtI;
                    }
                }
                return finalSettings;
            }
        }

        /// <summary>
        /// Parses the internal version invariantly and truncates it: "7.9" gives 7 and "1,200"
        /// gives 1200. Unparsable text gives null, which disables the transform.
        /// </summary>
        static int? GetCurrentApplicationVersionNumber()
        {
            double verDouble = 0.0;
            if (double.TryParse(SystemEnvironment.InternalVersionString, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out verDouble))
            {
                return (int)verDouble;
            }
            return null;
        }
        #endregion

        #region Save shell settings
        /// <summary>
        /// Any exception becomes a logged null, so saving continues with case settings only.
        /// </summary>
        static string InternalSaveShellSettings(IShellApplication shellApp)
        {
            try
            {
                return shellApp.SaveShellSettings();
            }
            catch (Exception e)
            {
                SystemEnvironment.Logger.Log("Error when saving shell settings:" + e.Message, Category.Exception, Priority.Low);
                return null;
            }
        }
        #endregion

        static CxsCase GetActiveCxsCase(IShellApplication shellApp)
        {
            ITormedorApplication tormedorApp = shellApp as ITormedorApplication;
            if (tormedorApp != null && tormedorApp.ActiveDocument != null)
            {
                return tormedorApp.ActiveDocument.Case;
            }
            return null;
        }

        /// <summary>
        /// Appends ".shell" to the case's full file path, for example "case.xyz" becomes
        /// "case.xyz.shell".
        /// </summary>
        static string GetShellSettingsFile(CxsCase activeCase)
        {
            return activeCase.CaseFullFilePath + ".shell";
        }

        #region Read shell settings file
        /// <summary>
        /// Holds both setting strings as element text. XElement escapes markup in the values, so
        /// nested XML survives a Save/Parse round trip as plain text.
        /// </summary>
        class FileRootSettings
        {
            public string CaseFileSettings { get; set; }
            public string CommonShellSettings { get; set; }

            /// <summary>
            /// Accepts either a FileRootSettings wrapper or a bare CommonShellSettings element.
            /// Empty input, any other start, or a parse error (which is swallowed) gives null.
            /// </summary>
            public static FileRootSettings Parse(string settings)
            {
                if (!string.IsNullOrEmpty(settings))
                {
                    //Temporary fix to make xml parse faster.
                    if (settings.IndexOf("PersistRibbonState") >= 0 && settings.Length > 99999)
                    {
                        settings = settings.Replace("\r", string.Empty).Replace("\n", string.Empty)
                    .Replace("&gt;", "&gt;\r\n").Replace("&amp;gt;", "&amp;gt;\r\n").Replace("&amp;amp;gt;", "&amp;amp;gt;\r\n");
                    }

                    try
                    {
                        // This test is case-sensitive, while ReadSettingsFromFile searched
                        // ignoring case. A tag with different casing that was found there fails
                        // here and gives null.
                        if (settings.StartsWith("<FileRootSettings>"))
                        {
                            var fileRootSettings = XElement.Parse(settings);
                            if (fileRootSettings != null)
                            {
                                var ret = new FileRootSettings();

                                // A missing child element leaves the matching property null, which
                                // the load path treats as nothing to restore.
                                var CaseFileSettingsElement = fileRootSettings.Element("CaseFileSettings");
                                if (CaseFileSettingsElement != null)
                                {
                                    ret.CaseFileSettings = CaseFileSettingsElement.Value;
                                }

                                var CommonShellSettingsElement = fileRootSettings.Element("CommonShellSettings");
                                if (CommonShellSettingsElement != null)
                                {
                                    ret.CommonShellSettings = CommonShellSettingsElement.Value;
                                }
                                return ret;
                            }
                        }
                        else if (settings.StartsWith("<CommonShellSettings "))
                        {
                            // A bare element is kept whole as shell settings, with no case
                            // settings.
                            return new FileRootSettings { CommonShellSettings = settings };
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return null;
            }

            /// <summary>
            /// Null or empty properties are left out, so an object with both empty saves as an
            /// empty FileRootSettings element. DisableFormatting writes everything on one line.
            /// </summary>
            public string Save()
            {
                XElement fileRootSettings = new XElement("FileRootSettings");
                if (!string.IsNullOrEmpty(CaseFileSettings))
                {
                    fileRootSettings.Add(new XElement("CaseFileSettings", CaseFileSettings));
                }
                if (!string.IsNullOrEmpty(CommonShellSettings))
                {
                    fileRootSettings.Add(new XElement("CommonShellSettings", CommonShellSettings));
                }
                return fileRootSettings.ToString(SaveOptions.DisableFormatting);
            }
        }

        /// <summary>
        /// Lines are joined without separators, so every line break in the file is dropped before
        /// parsing. The wrapper element is searched first, and a bare CommonShellSettings element
        /// second. A missing file, a read error (logged) or neither element found gives null.
        /// </summary>
        static FileRootSettings ReadSettingsFromFile(string file)
        {
            if (System.IO.File.Exists(file))
            {
                string fileSettings = null;
                try
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (string line in System.IO.File.ReadAllLines(file))
                    {
                        sb.Append(line);
                    }
                    fileSettings = sb.ToString();
                }
                catch (Exception e)
                {
                    SystemEnvironment.Logger.Log("Error when reading shell settings from file " + file + ":" + e.Message, Category.Exception, Priority.Low);
                }

                if (!string.IsNullOrEmpty(fileSettings))
                {
                    // The first start tag and first end tag are used, and both are searched
                    // ignoring case.
                    int fileRootSettingsStart = fileSettings.IndexOf("<FileRootSettings>", StringComparison.InvariantCultureIgnoreCase);
                    int fileRootSettingsEnd = fileSettings.IndexOf("</FileRootSettings>", StringComparison.InvariantCultureIgnoreCase);
                    if (fileRootSettingsStart >= 0 && fileRootSettingsEnd > fileRootSettingsStart)
                    {
                        // The length adds the 19-character closing tag so that it is included.
                        // Example: start 10 and end 50 give a length of 40 + 19 = 59, covering
                        // characters 10 to 68.
                        return FileRootSettings.Parse(fileSettings.Substring(fileRootSettingsStart, fileRootSettingsEnd - fileRootSettingsStart + "</FileRootSettings>".Length));
                    }

                    //Backward compatibility, usually shell settings are saved into case file by Common shell.
                    int commomshellSettingStart = fileSettings.IndexOf("<CommonShellSettings", StringComparison.InvariantCultureIgnoreCase);
                    int commomshellSettingEnd = fileSettings.IndexOf("</CommonShellSettings>", StringComparison.InvariantCultureIgnoreCase);
                    if (commomshellSettingStart >= 0 && commomshellSettingEnd > commomshellSettingStart)
                    {
                        // The same arithmetic applies, with the 22-character closing tag of
                        // CommonShellSettings.
                        return FileRootSettings.Parse(fileSettings.Substring(commomshellSettingStart, commomshellSettingEnd - commomshellSettingStart + "</CommonShellSettings>".Length));
                    }
                }
            }
            return null;
        }
        #endregion

        #region Write to shell settings to file
        static void SaveSettingsToFile(string file, string caseFileSettings, string commonShellSettings)
        {
            // Any attribute set other than exactly Normal, read-only for instance, is reset so
            // WriteAllText can overwrite the file, which is replaced whole.
            if (System.IO.File.Exists(file) && System.IO.File.GetAttributes(file) != FileAttributes.Normal)
            {
                System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
            }

            FileRootSettings ret = new FileRootSettings { CaseFileSettings = caseFileSettings, CommonShellSettings = commonShellSettings };
            if (ret != null)
            {
                System.IO.File.WriteAllText(file, ret.Save());
            }
        }
        #endregion

        /// <summary>
        /// When this ini key is set, loading is skipped and LoadDocumentShellSettings returns
        /// false.
        /// </summary>
        static bool IgnoreReadShellSettings()
        {
            return SystemEnvironment.IsMmgIniKeyOpen("ignorereadapwnshellsettings");
        }

        /// <summary>
        /// When this ini key is set, saving is skipped and SaveDocumentShellSettings returns false
        /// after the template save.
        /// </summary>
        static bool IgnoreSaveShellSettings()
        {
            return SystemEnvironment.IsMmgIniKeyOpen("ignoresaveapwnshellsettings");
        }
    }
}
