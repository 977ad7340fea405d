/*
 * Maps files to manifest component types and holds two extension lookup tables.
 * BuildManifestViewModel uses DSContentTypeDic to pick a folder's content type and
 * GetDefaultExtension to type each file. Both table properties build a new dictionary on every
 * get, so changes made to a returned dictionary are not kept.
 */
using BelneLia.Exchange.Launcher;
using System;
using System.Collections.Generic;
using System.IO;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    public class SelectDefaultRule
    {
        /// <summary>
        /// The exact, case-sensitive names License.rtf and License.txt are checked first, so they
        /// become License instead of Document. Otherwise the lowercased extension is looked up, and
        /// anything unlisted, including a file with no extension, falls back to UIExtension.
        /// "Report.EDF" gives ReportTemplate, and "license.txt" misses the name check and gives
        /// Document.
        /// </summary>
        public static string GetDefaultExtension(FileInfo file)
        {
            if (file.Name == "License.rtf" || file.Name == "License.txt")
            {
                return EnumsHelper.GetManifestComponentString(ManifestComponentsType.License);
            }
            if (fileExensionToType.ContainsKey(file.Extension.ToLower()))
            {
                return EnumsHelper.GetManifestComponentString(fileExensionToType[file.Extension.ToLower()]);
            }
            else
            {
                return EnumsHelper.GetManifestComponentString(ManifestComponentsType.UIExtension);
            }
        }

        /// <summary>
        /// Keys are lowercase with a leading dot, so callers must lowercase FileInfo.Extension
        /// before looking it up.
        /// </summary>
        public static Dictionary<string, Contenttypes> DSContentTypeDic
        {
            get
            {
                return new Dictionary<string, Contenttypes>()
                {
                   {".bkp",Contenttypes.Knowledge},
                   {".apwz",Contenttypes.Knowledge},
                   {".hsc",Contenttypes.Template},
                   {".hfl",Contenttypes.FluidPackage},
                   {".wwb",Contenttypes.WorkBook},
                    {".rdf",Contenttypes.Report},
                    {".edf",Contenttypes.Report},
                    {".msi",Contenttypes.InstallationWizard},
                    {".dll",Contenttypes.ApplicationAddins},
                };
            }
        }

        /// <summary>
        /// Some extensions also appear in DSContentTypeDic with a different enum, e.g. .wwb is
        /// WorkBook there and MathericaTemplateBook here: that table gives the content type, this
        /// one the component type. A duplicate key in this initializer would throw
        /// ArgumentException on every get.
        /// </summary>
        public static Dictionary<string, ManifestComponentsType> fileExensionToType
        {
            get
            {
                return new Dictionary<string, ManifestComponentsType>()
                {
                    {".pdf",ManifestComponentsType.Document},
                    {".rtf",ManifestComponentsType.Document},
                    {".docx",ManifestComponentsType.Document},
                    {".doc",ManifestComponentsType.Document},
                    {".xls",ManifestComponentsType.Document},
                    {".ppt",ManifestComponentsType.Document},
                    {".xlsx",ManifestComponentsType.Document},
                    {".pptx",ManifestComponentsType.Document},
                    {".html",ManifestComponentsType.Document},
                    {".xml",ManifestComponentsType.Document},
                    {".zip",ManifestComponentsType.Document},
                    {".txt",ManifestComponentsType.Document},
                    {".xlsm",ManifestComponentsType.Document},
                   
                    {".jpeg",ManifestComponentsType.Image},
                    {".jpg",ManifestComponentsType.Image},
                    {".png",ManifestComponentsType.Image},

                    {".xaml",ManifestComponentsType.UIExtension},

                    {".wwb",ManifestComponentsType.MathericaTemplateBook},
                    {".edf",ManifestComponentsType.ReportTemplate},
                    {".rdf",ManifestComponentsType.ReportRecipe},
                    {".dat",ManifestComponentsType.EnergyAnalysis},
                    {".idx",ManifestComponentsType.EnergyAnalysis},
                    {".hsc",ManifestComponentsType.SourceTemplate},
                    {".hfl",ManifestComponentsType.SourceTemplate},
                    {".msi",ManifestComponentsType.Installer},
                    {".bkp",ManifestComponentsType.KnowledgeBase},
                    {".apwz",ManifestComponentsType.KnowledgeBase},
                    {".dll",ManifestComponentsType.Addin},
                    {".rst",ManifestComponentsType.ResultSets},
                    {".edt",ManifestComponentsType.EnergyTemplate},
                    {".edr",ManifestComponentsType.EnergyRecipe},
                    {".aprbkp",ManifestComponentsType.PIMS},
                    {"License.rtf",ManifestComponentsType.License },
                    {"License.txt",ManifestComponentsType.License }
                };
            }
        }
    }
}
