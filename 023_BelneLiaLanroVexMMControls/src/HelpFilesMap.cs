using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;

using Microsoft.Win32;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// This class implements ResolvedId -> HelpFilePath mapping logic using information in installation directory.
    /// </summary>
    public class HelpFilesMap
    {
        private readonly string _rootFolder;
        private readonly Dictionary<string, string> _mapItems = new Dictionary<string, string>();

        /// <summary>
        /// Initializes HelpFilesMap.
        /// </summary>
        /// <param name="rootFolder">
        /// It is expected that the rootFolder is a folder where help files are located.
        /// This parameter can be a full target path to a help HTML file too, then its containing directory is investigated.
        /// </param>
        public HelpFilesMap(string rootFolder)
        {
            if (!String.IsNullOrWhiteSpace(rootFolder))
            {
                if (rootFolder.Contains("file:///"))
                {
                    rootFolder = rootFolder.Substring(8).Replace('/', '\\');
                }
                if (File.Exists(rootFolder))
                {
                    // Target is supposed to be a file. Take the containing folder and see what we can get from there
                    _rootFolder = Path.GetDirectoryName(rootFolder);
                }
                else if (Directory.Exists(rootFolder))
                {
                    _rootFolder = rootFolder;
                }
            }
        }

        /// <summary>
        /// Collects the help mappings in the background.
        /// </summary>
        public async void PrepareAsync()
        {
            // The Prepare method is not synchronous
            try
            {
                await Task.Run(() => CollectMappings());
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public string FindLink(int resolvedId)
        {
            return FindLink(resolvedId.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public string FindLink(string resolvedId)
        {
            // FindLink takes the lock used by CollectMappings, so a lookup during
            // collection never sees the map half built.
            string link;
            lock (_mapItems)
            {
                if (_mapItems.TryGetValue(resolvedId, out link))
                {
                    return link;
                }
            }
            return null;           
        }

        private void CollectMappings()
        {
            // We need XML files to be read without locking.
            var xmlFiles = ReadAliasXmls().ToList();

            // When the mapping table is being updated, no access is allowed
            lock (_mapItems)
            {
                _mapItems.Clear();
                foreach (XElement rootNode in xmlFiles)
                {
                    string suffix = (string)rootNode.Attribute("RelativePath");
                    foreach (XElement mapNode in rootNode.Elements("Map"))
                    {
                        string link = (string)mapNode.Attribute("Link");
                        string resolvedId = (string)mapNode.Attribute("ResolvedId");

                        // We are skipping empty items and duplicate ones.
                        if (!String.IsNullOrWhiteSpace(link)
                            && !String.IsNullOrWhiteSpace(resolvedId) 
                            && !_mapItems.ContainsKey(resolvedId))
                        {
                            // A suffix of "/" (Alias.xml at the root) gives
                            // "htmlHelp/Content/x.htm"; "/Sub" gives "htmlHelp/Sub/Content/x.htm".
                            string target = suffix.Length == 1
                                ? "htmlHelp" + suffix + "Content/" + link
                                : "htmlHelp" + suffix + "/Content/" + link;

                            // The links are relative
                            _mapItems[resolvedId] = target;
                        }
                    }
                }
            }
        }

        private IEnumerable<XElement> ReadAliasXmls()
        {
            if (!String.IsNullOrWhiteSpace(_rootFolder) && Directory.Exists(_rootFolder))
            {
                foreach (string fileName in Directory.GetFiles(_rootFolder, "Alias.xml", SearchOption.AllDirectories))
                {
                    // Ignore the file if XML parsing has failed
                    XElement xml = TryParseXml(File.ReadAllText(fileName));
                    if (xml != null)
                    {
                        // The relative folder is stored on the root element so that
                        // CollectMappings can build links without the file path.
                        xml.SetAttributeValue("RelativePath", GetFilesRelativeLocation(fileName));
                        yield return xml;
                    }
                }
            }
        }

        public static string ReadLocalMachineRegistryKey(string path, string key)
        {
            using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(path))
            {
                if (registryKey != null)
                {
                    return registryKey.GetValue(key) as string;
                }
            }
            return null;
        }

        /// <summary>
        /// Tries to parse a given XML, suppress errors and return null instead.
        /// </summary>
        /// <param name="textToConvert">Text expected to be valid XML.</param>
        /// <returns>An XML element or null in case of non-successful parsing.</returns>
        internal static XElement TryParseXml(string textToConvert)
        {
            if (String.IsNullOrWhiteSpace(textToConvert))
            {
                return null;
            }

            try
            {
                return XElement.Parse(textToConvert);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the relative path from the XML definition file.
        /// </summary>
        /// <param name="aliasFilePath">Absolute path of the XML file.</param>
        /// <returns>Absolute path without root path and with forward slashes.</returns>
        private string GetFilesRelativeLocation(string aliasFilePath)
        {
            // Remove the file name from the path (its directory name is of interest)
            string dirName = Path.GetDirectoryName(aliasFilePath);
            // An Alias.xml inside a Data folder belongs to the folder above it.
            if (dirName.EndsWith("\\Data", StringComparison.CurrentCultureIgnoreCase))
            {
                dirName = Path.GetDirectoryName(dirName);
            }

            // Replace removes the root path wherever it occurs, not only at the start; the result
            // uses forward slashes and always begins with "/".
            string relativePath = dirName.Replace(_rootFolder, String.Empty).Replace('\\', '/');
            if (relativePath.FirstOrDefault() != '/')
            {
                relativePath = "/" + relativePath;
            }

            return relativePath;
        }
    }
}
