/*
 * Gathers stream report templates from several sources, edits them and writes them back as .apsst
 * XML files. GetTemplateItems builds the combined list. Installed files come first, sorted by
 * Sequence. CSS templates from WrapperProxy, case-folder files, per-user files and in-memory
 * templates from StreamReportSettings follow, skipping any name already taken (case-insensitively,
 * first source wins), and are then sorted by Sequence. Create, duplicate, import and save write
 * into the per-user folder through SaveUserDefinedTemplateFile and publish events on the
 * IEventAggregator resolved from the Unity container. Most user-facing failures are shown in
 * MMMessageBox rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Infrastructure;
using Microsoft.Win32;
using BelneLiaResources = BelneLia.LanroVex.Localization.GridFormsResources;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class ReportTemplatesManager
    {
        /// <summary>
        /// Installed templates live in this subfolder of the directory two levels above the entry
        /// assembly's file (see GetInstalledTemplatesFolder).
        /// </summary>
        private const string LocalInstalledTemplatesFolderName = @"Stream Summary Templates";
        private const string LocalUserDefinedTemplatesFolderName = @"Templates";

        /// <summary>
        /// Used when writing files, while SearchPattern is used when listing them; the two must
        /// name the same extension or saved templates would not be listed again.
        /// </summary>
        private const string TemplateFileExtension = ".apsst";
        private const string SearchPattern = @"*.apsst";


        /// <summary>
        /// Both folder paths are computed once, when the class is first used, so every instance
        /// shares them for the life of the process.
        /// </summary>
        private static readonly string InstalledTemplatesFolder = GetInstalledTemplatesFolder();
        private static readonly string UserDefinedTemplatesFolder = GetUserDefinedTemplatesFolder();

        /// <summary>
        /// Resolves the active case, the event aggregator, the shell application and the units
        /// provider on demand; nothing is cached from it.
        /// </summary>
        private readonly IUnityContainer _unityContainer;

        public ReportTemplatesManager(IUnityContainer unityContainer)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }

            _unityContainer = unityContainer;
        }

        /// <summary>
        /// Returns a list of available templates.
        /// </summary>
        /// <returns>A list of available templates</returns>
        public IEnumerable<ReportTemplateItem> GetTemplateItems(bool includeCssTemplates = false, IHNode contextNode = null)
        {
            // Holds every name already placed in the list. Lookups use CurrentCultureIgnoreCase,
            // so the lowercased installed names and the as-is later names compare the same way.
            var templateNames = new List<string>();
            var result = new List<ReportTemplateItem>();
            var installedTemplates = new List<ReportTemplateItem>();
            // A missing installed folder is not an error; the list then starts with whatever the
            // other sources give.
            if (Directory.Exists(InstalledTemplatesFolder))
            {
                var installedTemplateFiles = Directory.GetFiles(InstalledTemplatesFolder, SearchPattern);
                foreach (var file in installedTemplateFiles)
                {
                    // GenerateTemplateItemFromFile returns null only if the file vanished after
                    // listing. Unparseable XML still yields an item with default Sequence and
                    // description.
                    var templateItem = GenerateTemplateItemFromFile(file, ReportTemplateType.Installed);
                    if (templateItem != null)
                    {
                        installedTemplates.Add(templateItem);
                        templateNames.Add(templateItem.Name.ToLower());
                    }
                }
            }
            // Installed templates always precede all others, whatever their Sequence. OrderBy is
            // stable, so equal Sequence values keep the directory listing order.
            result.AddRange(installedTemplates.OrderBy(x => x.Sequence));

            var userDefinedTemplates = new List<ReportTemplateItem>();

            // CSS templates are checked only against installed names at this point, so they shadow
            // later case or user files with the same name. For example, installed "Default" hides
            // CSS "default", and CSS "Flows" hides a user file Flows.apsst.
            if (includeCssTemplates)
            {
                var cssTemplates = GetCssTemplateItems(contextNode);
                foreach (var cssTemplate in cssTemplates)
                {
                    if (!templateNames.Contains(cssTemplate.Name, StringComparer.CurrentCultureIgnoreCase))
                    {
                        userDefinedTemplates.Add(cssTemplate);
                        templateNames.Add(cssTemplate.Name);
                    }
                }
            }

            // The case's working directory is preferred. If there is no active case, or reading
            // the property throws (the exception is swallowed), the process's current directory is
            // scanned instead.
            string caseFolder = null;
            var activeCxsCase = _unityContainer.GetActiveCxsCase();
            if (activeCxsCase != null)
            {
                try
                {
                    caseFolder = activeCxsCase.CaseWorkingDirectory;
                }
                catch (Exception)
                {
                }
            }
            if (caseFolder == null)
            {
                caseFolder = Environment.CurrentDirectory;
            }

            // Case-folder files are scanned before the per-user folder, so a case template hides a
            // per-user template of the same name.
            if (Directory.Exists(caseFolder))
            {
                var caseTemplateFiles = Directory.GetFiles(caseFolder, SearchPattern);
                foreach (var file in caseTemplateFiles)
                {
                    ReportTemplateItem templateItem = GenerateTemplateItemFromFile(file, ReportTemplateType.UserDefined);
                    if (templateItem != null && !templateNames.Contains(templateItem.Name, StringComparer.CurrentCultureIgnoreCase))
                    {
                        userDefinedTemplates.Add(templateItem);
                        templateNames.Add(templateItem.Name);
                    }
                }
            }

            if (Directory.Exists(UserDefinedTemplatesFolder))
            {
                var userDefinedTemplateFiles = Directory.GetFiles(UserDefinedTemplatesFolder, SearchPattern);
                foreach (var file in userDefinedTemplateFiles)
                {
                    ReportTemplateItem templateItem = GenerateTemplateItemFromFile(file, ReportTemplateType.UserDefined);
                    if (templateItem != null && !templateNames.Contains(templateItem.Name, StringComparer.CurrentCultureIgnoreCase))
                    {
                        userDefinedTemplates.Add(templateItem);
                        templateNames.Add(templateItem.Name);
                    }
                }
            }

            // Referenced templates from settings are added only when no file or CSS template
            // already uses the name. Null entries in the settings list are skipped.
            foreach (var templateItem in StreamReportSettings.Default.ReferencedTemplates)
            {
                if (templateItem == null)
                {
                    continue;
                }

                if (templateNames.Contains(templateItem.Name, StringComparer.CurrentCultureIgnoreCase))
                {
                    continue;
                }

                // The settings entry is rebuilt from its saved XML rather than added directly, so
                // the list holds a separate item. It is then tagged as in memory; for user-defined
                // items with IsInMomory set, DeleteTemplate and ReloadTemplateSettings look them
                // up in ReferencedTemplates by name.
                var newReportTemplateItem = ReportTemplateItem.Parse(templateItem.Save());
                newReportTemplateItem.TagAsInMemory();

                userDefinedTemplates.Add(newReportTemplateItem);
                templateNames.Add(newReportTemplateItem.Name);
            }

            // CSS, case, user and in-memory templates are sorted together by Sequence. A user file
            // with Sequence 2 lists before a CSS template with Sequence 5 even though the CSS one
            // was gathered first.
            foreach (var item in userDefinedTemplates.OrderBy(x => x.Sequence))
            {
                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Get css templates
        /// </summary>
        /// <param name="contextNode">the context node includes the case handle, if context node is null, all templates will be returned.</param>
        /// <returns></returns>
        public IEnumerable<CssReportTemplateItem> GetCssTemplateItems(IHNode contextNode = null)
        {
            // A null contextNode asks the wrapper for every CSS template; otherwise only those for
            // that node's case. Each wrapper template is wrapped in a new CssReportTemplateItem,
            // so repeated calls give new objects.
            var result = new List<CssReportTemplateItem>();
            var templates = contextNode == null ? WrapperProxy.GetAllCssTemplates() : WrapperProxy.GetCssTemplates(contextNode);
            foreach (var template in templates)
            {
                var cssReportTemplateItem = new CssReportTemplateItem(template);
                result.Add(cssReportTemplateItem);
            }
            return result;
        }

        /// <summary>
        /// Find the original template from cases where contributing templates were altered via the template editor
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        public ReportTemplateItem FindOriginalTemplate(ReportTemplateItem template)
        {
            // CSS templates are matched by CssHeaderInfo.Handle against all CSS templates, not by
            // name. Other types are matched by case-insensitive name against a list built without
            // CSS templates. Both paths return null when nothing matches.
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            if (template.Type == ReportTemplateType.CssTemplate)
            {
                var cssTemplate = template as CssReportTemplateItem;
                if (cssTemplate != null)
                {
                    return GetCssTemplateItems().FirstOrDefault(x => x.CssHeaderInfo.Handle == cssTemplate.CssHeaderInfo.Handle);
                }
                // Reached when Type says CssTemplate but the instance is not a
                // CssReportTemplateItem, so there is no handle to match on.
                return null;
            }

            return GetTemplateItems().FirstOrDefault(x => String.Equals(x.Name, template.Name, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Reload the template settings.
        /// </summary>
        /// <param name="template">The template to be reloaded</param>
        /// Note: This method should not send any notification, otherwise it will potentially go into an infinite loop if it is called by a notification handler
        public static void ReloadTemplateSettings(ReportTemplateItem template)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            // A file-backed template re-parses its file into the existing Settings object. A
            // missing or unreadable file leaves the current settings untouched, because
            // GetDocumentFromFile then returns null.
            if (!string.IsNullOrWhiteSpace(template.FilePath))
            {
                var xDoc = GetDocumentFromFile(template.FilePath);
                if (xDoc != null)
                {
                    template.Settings.Parse(xDoc.Root);
                }
            }
            else
            {
                var cssTemplate = template as CssReportTemplateItem;
                if (cssTemplate != null)
                {
                    // CSS templates have no file path, so their settings are reset through the
                    // item itself.
                    cssTemplate.ResetSettings();
                }
                else if (template.Type == ReportTemplateType.UserDefined && template.IsInMomory)
                {
                    // An in-memory user template copies settings from the matching
                    // ReferencedTemplates entry through a Save/Parse round trip. Installed or user
                    // templates without a path and without the in-memory flag are left as they
                    // are.
                    var tpl = StreamReportSettings.Default.ReferencedTemplates.FirstOrDefault(x => String.Equals(x.Name, template.Name, StringComparison.CurrentCultureIgnoreCase));
                    if (tpl != null)
                    {
                        template.Settings.Parse(tpl.Settings.Save());
                    }
                }
            }
        }

        /// <summary>
        /// Save the specified template to local folder
        /// </summary>
        /// <param name="template">The template to be saved</param>
        public void SaveTemplate(ReportTemplateItem template)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            // Only user-defined templates are written; installed and CSS templates are ignored
            // with no error and no event.
            if (template.Type == ReportTemplateType.UserDefined)
            {
                var templateContentElement = template.Settings.Save();
                // Description is written as a root attribute only when non-empty, unlike
                // DuplicateTemplate and CreateTemplate, which always set it.
                if (!string.IsNullOrEmpty(template.Description))
                {
                    templateContentElement.SetAttributeValue("Description", template.Description);
                }

                // Passing FilePath overwrites the template's existing file in place. A null
                // FilePath writes Name.apsst into the per-user folder. Write failures propagate to
                // the caller, and the saved event is then not published.
                SaveUserDefinedTemplateFile(template.Name, templateContentElement.ToString(), template.FilePath);
                _unityContainer.Resolve<IEventAggregator>().GetEvent<ReportTemplateSavedEvent>().Publish(new ReportTemplateSavedEventArgs(template.Name));
            }
        }

        public bool RenameTemplate(string oldName, string newName)
        {
            // Rejected names are reported to the user and yield false; nothing is renamed.
            if (!IsValidTemplateName(newName))
            {
                MMMessageBox.Show(string.Format(BelneLiaResources.StreamTemplate_ManageTemplates_InvalidTemplateName, newName), BelneLiaResources.StreamTemplate_ManageTemplates);
                return false;
            }

            // The conflict check covers file and in-memory templates but not CSS ones, because
            // GetTemplateItems is called without CSS. It is case-insensitive, so renaming "abc" to
            // "ABC" is reported as a conflict.
            var items = (GetTemplateItems());
            if (items.FirstOrDefault(p => p.Name.Equals(newName, StringComparison.InvariantCultureIgnoreCase)) != null)
            {
                MMMessageBox.Show(string.Format(BelneLiaResources.ManageStreamTemplate_TemplateNameConflicts, newName), BelneLiaResources.ManageStreamTemplate_TemplateNameConflictsTitle);
                return false;
            }

            // The old name is matched case-sensitively, unlike most other lookups in this class.
            var renamingTemplateItem = items.FirstOrDefault(x => string.Equals(x.Name, oldName, StringComparison.CurrentCulture));
            var oldFile = renamingTemplateItem.FilePath;

            try
            {
                // The new file stays in the old file's directory. For example, C:\T\Old.apsst
                // renamed to "New" moves to C:\T\New.apsst.
                var newFileName = System.IO.Path.Combine(renamingTemplateItem.FilePath.Substring(0, renamingTemplateItem.FilePath.LastIndexOf(Path.DirectorySeparatorChar)), newName + TemplateFileExtension);
                File.Move(oldFile, newFileName);

                // The renamed event is published only after File.Move succeeds. A failed move is
                // shown to the user and false is returned.
                _unityContainer.Resolve<IEventAggregator>().GetEvent<ReportTemplateRenamedEvent>().Publish(new ReportTemplateRenamedEventArgs(oldName, newName));

                return true;
            }
            catch (Exception ex)
            {
                MMMessageBox.Show(ex.Message, BelneLiaResources.StreamTemplate_ManageTemplates);
            }

            return false;
        }

        public string CreateTemplate(ReportTemplateItem baseTemplate)
        {
            if (baseTemplate == null)
            {
                throw new ArgumentNullException("baseTemplate");
            }

            string description;
            // The dialog returns the chosen name and fills description. An empty name means the
            // user cancelled, and null is returned with nothing written.
            var templateName = NewTemplateDialog.OpenNewTemplateDialog(_unityContainer, out description);
            if (string.IsNullOrEmpty(templateName))
            {
                return null;
            }

            if (!IsValidTemplateName(templateName))
            {
                MMMessageBox.Show(string.Format(BelneLiaResources.StreamTemplate_ManageTemplates_InvalidTemplateName, templateName), BelneLiaResources.StreamTemplate_ManageTemplates);
                return null;
            }

            if (!string.IsNullOrEmpty(templateName))
            {
                // The new template starts as a copy of the base template's current settings. A
                // null description makes SetAttributeValue remove the Description attribute rather
                // than write an empty one.
                var templateContentElement = baseTemplate.Settings.Save();
                templateContentElement.SetAttributeValue("Description", description);

                // Always written into the per-user folder as templateName.apsst, overwriting any
                // file of that name. Write errors are not caught here.
                SaveUserDefinedTemplateFile(templateName, templateContentElement.ToString());
                _unityContainer.Resolve<IEventAggregator>().GetEvent<ReportTemplateCreatedEvent>().Publish(new ReportTemplateCreatedEventArgs());
            }

            return templateName;
        }

        public void CrateNewTemplate(string templateName, string description)
        {
            if (string.IsNullOrEmpty(templateName))
            {
                throw new ArgumentNullException(templateName);
            }

            if (!IsValidTemplateName(templateName))
            {
                MMMessageBox.Show(string.Format(BelneLiaResources.StreamTemplate_ManageTemplates_InvalidTemplateName, templateName), BelneLiaResources.StreamTemplate_ManageTemplates);
                return;
            }

            try
            {
                // The new file holds only an empty TFFTable root carrying the description, with a
                // null description written as an empty attribute.
                var descriptionAttrib = new XElement("TFFTable", new XAttribute("Description", description ?? string.Empty)).ToString();
                SaveUserDefinedTemplateFile(templateName, descriptionAttrib);
                _unityContainer.Resolve<IEventAggregator>().GetEvent<ReportTemplateCreatedEvent>().Publish(new ReportTemplateCreatedEventArgs());
            }
            catch (Exception ex)
            {
                MMMessageBox.Show(ex.Message, BelneLiaResources.StreamTemplate_ManageTemplates);
            }
        }

        /// <summary>
        /// Returns true if the template save is valid
        /// </summary>
        /// <param name="templateName"></param>
        /// <returns></returns>
        private bool IsValidTemplateName(string templateName)
        {
            // Rejects null or empty names and any name containing one of the characters Windows
            // forbids in file names. "a/b" and "x?" fail, while a name of only spaces passes. The
            // loop checks every character and does not stop at the first hit.
            var res = true;
            var invalidChars = @"\/:*?""<>|";
            if (string.IsNullOrEmpty(templateName))
            {
                res = false;
            }
            else
            {
                foreach (var chr in invalidChars)
                {
                    if (templateName.Contains(chr))
                    {
                        res = false;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Deletes the specified template.
        /// </summary>
        /// <param name="template">The template to delete.</param>
        /// <returns></returns>
        public bool DeleteTemplate(ReportTemplateItem template)
        {
            // Only user-defined and CSS templates can be deleted; any other type returns false
            // without a message or an event.
            if (template.Type == ReportTemplateType.UserDefined)
            {
                try
                {
                    // In-memory templates are removed from the ReferencedTemplates list by
                    // case-insensitive name; no file is touched.
                    if (template.IsInMomory)
                    {
                        var tpl = StreamReportSettings.Default.ReferencedTemplates.FirstOrDefault(x => String.Equals(x.Name, template.Name, StringComparison.CurrentCultureIgnoreCase));
                        if (tpl != null)
                        {
                            StreamReportSettings.Default.ReferencedTemplates.Remove(tpl);
                        }
                    }
                    else if (!string.IsNullOrEmpty(template.FilePath))
                    {
                        // A user-defined template that is neither in memory nor file-backed
                        // deletes nothing, yet still publishes the deleted event and returns true.
                        File.Delete(template.FilePath);
                    }
                }
                catch (Exception ex)
                {
                    MMMessageBox.Show(ex.Message, BelneLiaResources.StreamTemplate_ManageTemplates);

                    return false;
                }

                _unityContainer.Resolve<IEventAggregator>().GetEvent<ReportTemplateDeletedEvent>().Publish(new ReportTemplateDeletedEventArgs(template.Name));

                return true;
            }

            if (template.Type == ReportTemplateType.CssTemplate)
            {
                try
                {
                    var cssTemplate = template as CssReportTemplateItem;
                    if (cssTemplate != null)
                    {
                        // CSS templates are deleted through the wrapper using their header info.
                        // An item typed CssTemplate that is not a CssReportTemplateItem skips the
                        // call but still reports success.
                        WrapperProxy.DeleteCssTemplate(cssTemplate.CssHeaderInfo);
                    }
                }
                catch (Exception ex)
                {
                    MMMessageBox.Show(ex.Message, BelneLiaResources.StreamTemplate_ManageTemplates);

                    return false;
                }

                _unityContainer.Resolve<IEventAggregator>().GetEvent<ReportTemplateDeletedEvent>().Publish(new ReportTemplateDeletedEventArgs(template.Name));

                return true;
            }

            return false;
        }

        public void DuplicateTemplate(ReportTemplateItem template)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            EnsureUserDefinedTemplatesFolderExist();

            // Names are checked against every template, CSS included. The suffix counts up from 1
            // until no name matches case-insensitively: duplicating "Base" while "Base_1" exists
            // gives "Base_2".
            var templateItems = GetTemplateItems(true);
            string newName = null;
            int index = 0;
            do
            {
                newName = String.Format("{0}_{1}", template.Name, ++index);
            }
            while (templateItems.Any(x => String.Equals(x.Name, newName, StringComparison.CurrentCultureIgnoreCase)));

            try
            {
                // Settings are reloaded from the template's source before saving, so the copy
                // reflects stored settings rather than unsaved edits. This also overwrites the
                // Settings of the item passed in.
                ReloadTemplateSettings(template);
                var templateContentElement = template.Settings.Save();
                templateContentElement.SetAttributeValue("Description", template.Description);

                // The copy always goes into the per-user folder, even when the source was
                // installed or a CSS template.
                SaveUserDefinedTemplateFile(newName, templateContentElement.ToString());
                _unityContainer.Resolve<IEventAggregator>().GetEvent<ReportTemplateCreatedEvent>().Publish(new ReportTemplateCreatedEventArgs());
            }
            catch (Exception ex)
            {
                MMMessageBox.Show(ex.Message, BelneLiaResources.StreamTemplate_ManageTemplates);
            }
        }

        /// <summary>
        /// Imports a template from a file.
        /// </summary>
        public void ImportTemplates()
        {
            var ofDlg = new OpenFileDialog
            {
                Filter = BelneLiaResources.StreamSummaryTemplate_FileFilter_AllFiles,
                Multiselect = true,
                CheckFileExists = true
            };


            if (ofDlg.ShowDialog() == true)
            {
                EnsureUserDefinedTemplatesFolderExist();

                // A selected file is refused when its file name, without extension, matches any
                // existing template name case-insensitively.
                var templateItems = GetTemplateItems(true); // we must pass "true" to check CV templates.
                var templateNames = templateItems.Select(x => x.Name.ToLower()).ToList();
                // Errors are keyed by template name, so two failing files with the same name leave
                // only the last message.
                var erros = new Dictionary<string, string>();
                foreach (var name in ofDlg.FileNames)
                {
                    var templateName = Path.GetFileNameWithoutExtension(name);
                    if (templateNames.Contains(templateName.ToLower()))
                    {
                        erros[templateName] = String.Format(BelneLiaResources.StreamTemplate_FileAlreadyExists, templateName);
                        continue;
                    }

                    try
                    {
                        // The file is parsed by ReportTemplateReader with the resolved units
                        // provider. A null result is reported as an invalid template rather than
                        // an exception.
                        var templateItem = ReportTemplateReader.Read(name, _unityContainer.Resolve<IAdbUnitsProvider>());
                        if (templateItem != null)
                        {
                            var templateContentElement = templateItem.Settings.Save();
                            if (!string.IsNullOrEmpty(templateItem.Description))
                            {
                                templateContentElement.SetAttributeValue("Description", templateItem.Description);
                            }

                            // The file is written under the name the reader produced. The name
                            // added to the taken list is the file-derived one, which blocks a
                            // second selected file with the same name.
                            SaveUserDefinedTemplateFile(templateItem.Name, templateContentElement.ToString());
                            templateNames.Add(templateName.ToLower());
                        }
                        else
                        {
                            erros[templateName] = BelneLiaResources.StreamTemplate_InvalideTemplate;
                        }
                    }
                    catch (Exception ex)
                    {
                        erros[templateName] = ex.Message;
                    }
                }

                if (erros.Count > 0)
                {
                    // Builds one message with one "name : error" line per failed file, separated
                    // by line breaks.
                    var messageBuilder = new StringBuilder();
                    foreach (var item in erros)
                    {
                        if (messageBuilder.Length > 0)
                        {
                            messageBuilder.AppendLine();
                        }

                        messageBuilder.Append(item.Key).Append(" : ").Append(item.Value);
                    }

                    MMMessageBox.Show(messageBuilder.ToString(), BelneLiaResources.StreamSummaryTemplate_Import_DialogTitle);
                }

                // The created event fires when at least one file did not record an error. For
                // example, with three files and one error, 3 > 1, so listeners refresh.
                if (ofDlg.FileNames.Length > erros.Count)
                {
                    _unityContainer.Resolve<IEventAggregator>().GetEvent<ReportTemplateCreatedEvent>().Publish(new ReportTemplateCreatedEventArgs());
                }
            }
        }

        /// <summary>
        /// Export the specified template to external file.
        /// </summary>
        /// <param name="template"></param>
        public void ExportTemplate(ReportTemplateItem template)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            var saveDlg = new SaveFileDialog
            {
                FileName = template.Name,
                Filter = BelneLiaResources.StreamSummaryTemplate_FileFilter_Apsst
            };

            if (saveDlg.ShowDialog() == true)
            {
                var targetFile = saveDlg.FileName;
                try
                {
                    // File-backed templates are copied byte for byte, overwriting the target.
                    // In-memory and CSS templates are serialized from their settings instead.
                    if (!String.IsNullOrWhiteSpace(template.FilePath))
                    {
                        File.Copy(template.FilePath, targetFile, true);
                    }
                    else
                    {
                        var templateContentElement = template.Settings.Save();
                        templateContentElement.SetAttributeValue("Description", template.Description);

                        // The explicit target path bypasses the per-user folder, though that
                        // folder is still created if absent. No event is published for an export.
                        SaveUserDefinedTemplateFile(template.Name, templateContentElement.ToString(), targetFile);
                    }
                }
                catch (Exception ex)
                {
                    MMMessageBox.Show(ex.Message, BelneLiaResources.StreamTemplate_ManageTemplates);
                }
            }
        }

        public void OpenTemplateManagementScreen()
        {
            var shellAppplication = _unityContainer.Resolve<IShellApplication>();
            if (shellAppplication != null)
            {
                var shellMainWindow = shellAppplication.ActiveWindow;
                if (shellMainWindow != null)
                {
                    // An already open management screen is found by its factory key and activated,
                    // so repeated calls never open a second one.
                    var existingTemplateScreen = shellMainWindow.FindScreen((x) =>
                    {
                        return string.Equals(x.ScreenFactoryKey, "TemplatesManagementScreenFactoryKey", StringComparison.InvariantCulture);
                    });

                    if (existingTemplateScreen != null)
                    {
                        shellMainWindow.ActivateScreen(existingTemplateScreen);
                    }
                    else
                    {
                        // Otherwise the screen opens floating at 800 by 500. Nothing happens when
                        // there is no shell application or no active window.
                        var showScreenArg = new ShowScreenEventArgs()
                        {
                            ScreenFactoryKey = "TemplatesManagementScreenFactoryKey",
                            InitialLocation = ScreenLocation.Floating,
                            InitialSize = new Size(800d, 500d)
                        };

                        shellMainWindow.ShowScreen(showScreenArg);
                    }
                }
            }

        }

        public ReportTemplateItem OpenTemplateEditor(
                ReportTemplateItem template, 
                bool saveChanges = false, 
                TemplateEditorTabMode selectedTab = TemplateEditorTabMode.GeneralOptions, 
                Action<TemplateEditor> actionAfterLoaded = null,
                bool includeCssTemplates = false,
                IHNode contextNode = null,
                bool isReadOnly = false,
                bool generateTempTemplateList = false,
                IHNode debugMainNode = null)
        {
            if (template == null)
            {
                throw new ArgumentNullException("template");
            }

            // The editor is given CSS templates when either flag is set. debugMainNode serves as
            // the context only when contextNode is null.
            var templateEditor = new TemplateEditor(_unityContainer, template, includeCssTemplates || generateTempTemplateList, contextNode ?? debugMainNode)
                {
                    SelectedMode = selectedTab,
                    SaveChanges = saveChanges,
                    IsReadOnly = isReadOnly,
                };

            var shellAppplication = _unityContainer.Resolve<IShellApplication>();
            if (shellAppplication != null && shellAppplication.ActiveWindow != null)
            {
                // The owner is set only when the active window is a WPF Window; otherwise the cast
                // yields null and the editor has no owner.
                templateEditor.Owner = shellAppplication.ActiveWindow as Window;
            }

            if (actionAfterLoaded != null)
            {
                // The callback runs each time the editor raises Loaded, receiving the editor
                // itself.
                templateEditor.Loaded += (sender, args) =>
                    {
                        actionAfterLoaded(sender as TemplateEditor);
                    };
            }

            var result = templateEditor.ShowDialog();
            // A false or null dialog result counts as cancel and returns null; nothing is saved.
            if (!result.GetValueOrDefault())
            {
                return null;
            }

            // The editor may return a different template from the one passed in. Only a
            // user-defined selection is saved, and only when saveChanges is set.
            var templateToBeProcessed = templateEditor.SelectedReportTemplate;
            if (saveChanges && templateToBeProcessed != null && templateToBeProcessed.Type == ReportTemplateType.UserDefined)
            {
                SaveTemplate(templateToBeProcessed);
            }

            return templateToBeProcessed;
        }

        #region Static helper methods
        public static ReportTemplateItem GenerateTemplateItemFromFile(string file, ReportTemplateType type)
        {
            if (File.Exists(file))
            {
                // The template name always comes from the file name, not from the XML. Sequence,
                // IsDefault and Description are read as root attributes when present.
                var templateName = System.IO.Path.GetFileNameWithoutExtension(file);
                var sequence = 0;
                var isDefault = false;
                string description = null;

                var xdoc = GetDocumentFromFile(file);
                if (xdoc != null)
                {
                    var descAttr = xdoc.Root.Attribute("Description");
                    if (descAttr != null)
                    {
                        description = descAttr.Value;
                    }

                    var seqAttr = xdoc.Root.Attribute("Sequence");
                    if (seqAttr != null)
                    {
                        // A non-numeric Sequence leaves 0, because TryParse sets the out value to
                        // its default on failure. IsDefault likewise falls back to false.
                        int.TryParse(seqAttr.Value, out sequence);
                    }

                    var defaultAttr = xdoc.Root.Attribute("IsDefault");
                    if (defaultAttr != null)
                    {
                        bool.TryParse(defaultAttr.Value, out isDefault);
                    }
                }
                
                return new ReportTemplateItem()
                {
                    Type = type,
                    Name = templateName,
                    Sequence = sequence,
                    IsDefault = isDefault,
                    Description = description,
                    FilePath = file
                };
            }

            return null;
        }

        public static XDocument GetDocumentFromFile(string file)
        {
            // Returns null for a missing file, an empty file, or any read or XML parse exception,
            // so callers test for null rather than catch.
            if (File.Exists(file))
            {
                try
                {
                    var text = File.ReadAllText(file);
                    if (!string.IsNullOrEmpty(text))
                    {
                        return XDocument.Parse(text);
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Save user-defined report template to file.
        /// </summary>
        /// <param name="templateName"></param>
        /// <param name="text"></param>
        /// <param name="filePath"></param>
        private static void SaveUserDefinedTemplateFile(string templateName, string text, string filePath = null)
        {
            // The per-user folder is created even when an explicit filePath points elsewhere.
            EnsureUserDefinedTemplatesFolderExist();

            var file = filePath ?? System.IO.Path.Combine(UserDefinedTemplatesFolder, templateName + TemplateFileExtension);
            // A read-only file would make WriteAllText fail, so its attributes are reset to Normal
            // first, which also drops any other attributes it had. Existing content is then
            // overwritten.
            if (File.Exists(file) && (File.GetAttributes(file) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }

            File.WriteAllText(file, text);
        }

        private static void EnsureUserDefinedTemplatesFolderExist()
        {
            if (!Directory.Exists(UserDefinedTemplatesFolder))
            {
                // CreateDirectory also creates any missing parent folders, such as the
                // application-version level.
                Directory.CreateDirectory(UserDefinedTemplatesFolder);
            }
        }

        private static string GetInstalledTemplatesFolder()
        {
            // The first GetParent gives the directory holding the entry assembly, the second its
            // parent. For example, C:\App\bin\x.exe gives C:\App, and then C:\App\Stream Summary
            // Templates.
            var busFolder = Directory.GetParent(Directory.GetParent(Assembly.GetEntryAssembly().Location).FullName);
            return System.IO.Path.Combine(busFolder.FullName, LocalInstalledTemplatesFolderName);
        }

        private static string GetUserDefinedTemplatesFolder()
        {
            // The folder lies under the user's Documents folder (SpecialFolder.Personal), followed
            // by a fixed folder name, the versioned application name and Templates, so each
            // application version keeps its own user templates.
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"BelneLia", SystemEnvironment.ApplicationNameWithPathVersion, LocalUserDefinedTemplatesFolderName);
        }

        #endregion

    }
}
