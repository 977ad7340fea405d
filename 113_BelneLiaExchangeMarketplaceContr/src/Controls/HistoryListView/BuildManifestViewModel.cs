/*
 * Prepares the manifest for one folder and writes it to disk. The constructor seeds a manifest
 * that lists two products with no version limits, then LoadData either parses a manifest file
 * already in the folder or infers title, timestamps, content type and one component per file.
 * ComponentList is the editable list the view binds to; it is kept apart from
 * ManifestXml.ComponentList until the build command copies it back, drops the manifest's own entry
 * and writes the file. After writing, XmlInfo receives a success message and OnBuild is raised.
 * The close command closes the window passed to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;
using System.IO;
using BelneLia.Exchange.Downloader;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    class BuildManifestViewModel : ViewModelBase
    {
        string _Path;
        public string Path
        {
            get
            {
                return this._Path;
            }
            set
            {
                this._Path = value;
                RaisePropertyChanged("Path");
            }
        }
        Manifest _ManifestXml;
        public Manifest ManifestXml
        {
            get
            {
                return this._ManifestXml;
            }
            set
            {
                this._ManifestXml = value;
                RaisePropertyChanged("ManifestXml");
            }
        }
        ObservableCollection<ManiComponent> _ComponentList;
        public ObservableCollection<ManiComponent> ComponentList
        {
            get
            {
                return this._ComponentList;
            }
            set
            {
                this._ComponentList = value;
                RaisePropertyChanged("ComponentList");
            }
        }
        string _XmlInfo;
        public string XmlInfo
        {
            get 
            {
                return this._XmlInfo;
            }
            set
            {
                this._XmlInfo = value;
                RaisePropertyChanged("XmlInfo");
            }
        }
        /// <summary>
        /// Commands, the empty list and the default manifest are created before LoadData, because
        /// LoadData clears ComponentList and, for a folder without a manifest, writes fields into
        /// ManifestXml.
        /// </summary>
        public BuildManifestViewModel(string path)
        {
            this.Path = path;
            this.BuildXmlCommand = new Command<object>(ExecuteBuildXmlCommand);
            this.CloseWindowCommand = new Command<object>(ExecuteCloseWindowCommand);
            this.ComponentList = new ObservableCollection<ManiComponent>();
            this.ManifestXml = new Manifest()
            {
                ApplicableProducts=new List<ApplicableProduct>()
                {
                    new ApplicableProduct()
                    {
                        // Internal bounds 0 to 999999 shown as "No Limitation" leave the product
                        // version unrestricted; they last only while no manifest file is parsed,
                        // since parsing replaces ManifestXml entirely.
                        MAX=new MaxVersion()
                        {
                            Display="No Limitation",
                            Internal="999999"
                        },
                        MIN=new MinVersion()
                        {
                            Display="No Limitation",
                            Internal="0"
                        },
                        Product="LanroVex"
                    },
                     new ApplicableProduct()
                    {
                        MAX=new MaxVersion()
                        {
                            Display="No Limitation",
                            Internal="999999"
                        },
                        MIN=new MinVersion()
                        {
                            Display="No Limitation",
                            Internal="0"
                        },
                        Product="RensaVex"
                    }
                }
            };
            this.LoadData(this.Path);
        }
        /// <summary>
        /// Leaves Path, ManifestXml, ComponentList and both commands null and loads nothing.
        /// </summary>
        public BuildManifestViewModel()
        {

        }
        private void LoadData(string path)
        {
            this.ComponentList.Clear();
            // For a path that does not exist, the list stays empty and the manifest keeps its
            // defaults.
            if (Directory.Exists(path))
            {
                string xmlPath = path + System.IO.Path.DirectorySeparatorChar + Manifest.MANIFEST_FILENAME;
                if (File.Exists(xmlPath))
                {
                    this.ManifestXml = ManifestHelper.ParseManifest(xmlPath);
                    // A new collection is assigned rather than filled, so the setter notifies the
                    // view; it is a copy, so edits do not reach ManifestXml.ComponentList until a
                    // build.
                    this.ComponentList =new  ObservableCollection<ManiComponent>(this.ManifestXml.ComponentList);
                    // Removes every entry named like the manifest file, compared
                    // case-insensitively and last match first, so that with the add below the
                    // manifest appears exactly once, at the end; two parsed matches mean two
                    // passes, then one fresh entry.
                    while (this.ComponentList.Where(p => p.Name.ToLower().Equals(Manifest.MANIFEST_FILENAME.ToLower())).Count() > 0)
                    {
                        this.ComponentList.Remove(this.ComponentList.Where(p => p.Name.ToLower().Equals(Manifest.MANIFEST_FILENAME.ToLower())).LastOrDefault());
                    }
                    this.ComponentList.Add(new ManiComponent()
                    {
                        Image = "",
                        Name = Manifest.MANIFEST_FILENAME,
                        Title = "Manifest",
                        Type = Launcher.EnumsHelper.GetManifestComponentString(ManifestComponentsType.Manifest),
                        NeedToExtractMetadata=false
                    });
                }
                else
                {
                    // Without a manifest file, category and process get fixed defaults and the
                    // title is the text after the last backslash, e.g. "C:\Data\Pumps" gives
                    // "Pumps"; with no backslash, -1 + 1 = 0 keeps the whole path.
                    this.ManifestXml.Category = EnumsHelper.GetCagegoryString(Categiries.DataComponent);
                    this.ManifestXml.Process = EnumsHelper.GetProcessString(ProcessBelneLia.AdvancedProcessControl);
                    this.ManifestXml.Title = path.Substring(path.LastIndexOf(@"\") + 1);
                    // Timestamps are stored as text from DateTime.ToString, so their format
                    // follows the current culture.
                    this.ManifestXml.CreationTime = Directory.GetCreationTime(path).ToString();
                    this.ManifestXml.LastModifiedTime = Directory.GetLastWriteTime(path).ToString();
                    this.ManifestXml.ComponentList = new List<ManiComponent>();
                    string controlContent=string.Empty;
                    // Content type comes from the first file, in GetFiles order, whose extension
                    // is in DSContentTypeDic and is not .dll; until then each file overwrites it.
                    // Files a.dll, b.txt, c.hsc give ApplicationAddins, then Knowledge, then
                    // Template, and it stays fixed. An empty folder leaves an empty string.
                    bool hasDll = false;
                   
                     
                    foreach (string filePath in Directory.GetFiles(path))
                    {
                        FileInfo file = new FileInfo(filePath);
                        if (!hasDll)
                        {
                            if (SelectDefaultRule.DSContentTypeDic.Keys.Contains(file.Extension.ToLower()))
                            {
                                if (!file.Extension.ToLower().Equals(".dll")) 
                                {
                                    hasDll = true;
                                }
                                controlContent =EnumsHelper.GetContenttypeString( SelectDefaultRule.DSContentTypeDic[file.Extension.ToLower()]);
                                   
                            }
                            else
                            {
                                controlContent=EnumsHelper.GetContenttypeString(Contenttypes.Knowledge);
                            }
                        }
                        // Every file becomes a component, including those after the content type
                        // is fixed; the title drops the extension and the type comes from
                        // SelectDefaultRule.
                        ManiComponent man = new ManiComponent();
                        man.Image = "";
                        man.Name = file.Name;
                        man.Title = System.IO.Path.GetFileNameWithoutExtension(file.Name);
                        man.Type = SelectDefaultRule.GetDefaultExtension(file);
                        man.NeedToExtractMetadata = false;
                        this.ComponentList.Add(man);
                    }
                    this.ManifestXml.ContentType = controlContent;
                }
            }
        }

        public Command<object> BuildXmlCommand { get; set; }
        /// <summary>
        /// Adds a manifest entry to ComponentList if none exists, so the view shows it, then copies
        /// the list into the manifest. It removes the first such entry from the copy so the written
        /// manifest does not list itself, writes the file into Path, sets XmlInfo and raises
        /// OnBuild with the view model as sender and null arguments.
        /// </summary>
        internal void ExecuteBuildXmlCommand(object para)
        {
            if (this.ComponentList.Where(p => p.Name.ToLower().Equals(Manifest.MANIFEST_FILENAME.ToLower())).Count() <= 0)
            {
                this.ComponentList.Add(new ManiComponent()
                {
                    Image = "",
                    Name = Manifest.MANIFEST_FILENAME,
                    Title = "Manifest",
                    Type = Launcher.EnumsHelper.GetManifestComponentString(ManifestComponentsType.Manifest),
                    NeedToExtractMetadata = false
                });
            }
            this.ManifestXml.ComponentList = this.ComponentList.ToList();
            // Only the copy loses the entry; ComponentList keeps it, so repeated builds add no
            // duplicates.
            this.ManifestXml.ComponentList.Remove(this.ManifestXml.ComponentList.Where(p => p.Name.ToLower().Equals(Manifest.MANIFEST_FILENAME.ToLower())).FirstOrDefault());
            ManifestHelper.GenerateManifest(this.Path + System.IO.Path.DirectorySeparatorChar + Manifest.MANIFEST_FILENAME, this.ManifestXml);
            this.XmlInfo = Resource.ResourceLoader.LoadString("BuildSuccess");
            if (this._OnBuild != null)
            {
                this._OnBuild(this, null);
            }
        }

        public Command<object> CloseWindowCommand { get; set; }
        /// <summary>
        /// Expects the window itself as the command parameter; a null parameter does nothing.
        /// </summary>
        private void ExecuteCloseWindowCommand(object para)
        {
            if (para != null)
            {
                (para as BuildManifest).Close();
            }
        }
        /// <summary>
        /// Backing delegate for OnBuild; it is raised only after the manifest file has been
        /// written.
        /// </summary>
        private event RoutedEventHandler _OnBuild;
        public event RoutedEventHandler OnBuild
        {
            add
            {
                this._OnBuild += value;
            }
            remove
            {
                this._OnBuild -= value;
            }
        }
    }


}
