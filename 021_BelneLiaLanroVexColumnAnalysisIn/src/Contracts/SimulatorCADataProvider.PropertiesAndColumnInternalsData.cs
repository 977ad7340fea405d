/*
 * Reads a column's internals from the simulation case into the column-analysis data types. Both
 * public getters first send a reserved fake key to FakeInputDataForHYdroPlot. Otherwise they call
 * SetContexts, which parses the configuration path into the main path, the internals option and
 * the sections path. SetContexts also resolves CxsCase from the Unity container on first use and
 * refreshes Sections, FullColumnName, IsTopDownNumbering and Path. The partial-class helpers read
 * those shared context fields, so SetContexts must run before them, and each call overwrites the
 * context left by the previous one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMDialogs;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;


using Microsoft.Practices.Unity;


namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    /// <summary>
    /// Column Analysis Interface Utilities
    /// </summary>
    public partial class SimulatorCADataProvider : ISimulatorCADataProvider
    {
        #region Properties
        private string _sSectionSubobj = "Subobjects.Sections";
        private string _sDot = ".";

        public IList<CAStage> Stages { get; private set; }
        public IList<string> Sections { get; private set; }

        public string FullColumnName { get; set; }
        public bool IsTopDownNumbering { get; set; }
        public string Path { get; set; }
        public StatusEnum ColumnStatus { get; set; }

        #endregion

        /// <summary>
        /// Maps deck thickness labels to integer codes: 14 GAUGE is 1, rising to 4 for 3 GAUGE, and
        /// OTHER is 5.
        /// </summary>
        private Dictionary<string, int> _dicDeckkThicknessEnum = new Dictionary<string, int>()
        {
            {"3 GAUGE", 4},
            {"10 GAUGE", 3},
            {"12 GAUGE", 2},
            {"14 GAUGE", 1},
            {"OTHER", 5}
        };

        #region Constructor

        /// <summary>
        /// The container is kept so SetContexts can resolve CxsCase on first use and so the fake
        /// plot data can be built.
        /// </summary>
        public SimulatorCADataProvider(IUnityContainer container)
        {
            _Container = container;
        }

        #endregion

        #region Public Methods

        private void SetContexts(string sConfigOption)
        {
            // Without the internals segment the method returns at once, leaving the context and
            // properties from the previous call in place.
            int indxFind = sConfigOption.IndexOf("Subobjects.Column Internals");
            if (indxFind == -1)
            {
                return;
            }
            // Subtracting one drops the dot before the segment, so the main path is everything
            // ahead of it without a trailing separator.
            _contextMainPath = sConfigOption.Substring(0, indxFind - 1);
            int indxOption = sConfigOption.IndexOf(sColumnInternal) + sColumnInternal.Length + 1;
            // The option name is the text after sColumnInternal and one separator character, cut
            // at the next dot.
            string[] arrInternalName = sConfigOption.Substring(indxOption).Split(new Char[] { '.' });
            if (arrInternalName.Count<string>() > 0)
            {
                _contextOption = arrInternalName[0];
            }
            if (_cxsCase == null)
            {
                _cxsCase = _Container.Resolve<CxsCase>();
            }

            // Rebuilds the path up to and including the option name and appends the sections
            // subobject, whose child_ids give the section keys.
            _sConfigOption = sConfigOption.Substring(0, indxOption) + _contextOption + _sDot + _sSectionSubobj;
            Sections = CxsConverter.ValueToStringCollection(_cxsCase.BatchGet(_sConfigOption, "child_ids"));
            FullColumnName = GetBlockFullName();
            // ONLY SUPPOT TOP DOWN NUMBERING FOR INPUT DIALOG
            IsTopDownNumbering = true;
            Path = _contextMainPath;
        }

        public ColumnInternalsData GetColumnInternalsData(string sConfigOption)
        {
            if (sConfigOption.Equals(FakeInputDataForHYdroPlot.ColumnOptionKey))
            {
                return FakeInputDataForHYdroPlot.GetColInternalData(_Container);
            }
            SetContexts(sConfigOption);
            // An empty block name means no column could be named, so no data object is built and
            // callers get null.
            if (String.IsNullOrEmpty(GetBlockFullName()))
            {
                return null;
            }
            ColumnInternalsData colInternal = new ColumnInternalsData();
            colInternal.CondenserType = this.GetCondenserType();
            colInternal.ReboilerType = this.GetReboilerType();

            GetFeedandProductStreamandFeedLocation(ref colInternal);
            GetSideOpertionsData(colInternal);
            GetHydraulicData(ref colInternal);
            colInternal.ColumnStatus = this.GetColumnResultStatus();
            GetSectionsData(ref colInternal);
            colInternal.FullColumnName = this.FullColumnName;
            colInternal.IsTopDownNumbering = this.IsTopDownNumbering;

            this.SetColumnStageRange(colInternal);
            // Every condenser type other than TOTAL_REFLUX is treated as occupying a stage.
            if (colInternal.CondenserType != (CondenserTypeEnum.TOTAL_REFLUX))
            {
                colInternal.IsStagesContainsCondenser = true;
            }
            return colInternal;
        }

        public SimSectionDataBase GetSimSectionData(string sConfigOption, string sectionKey)
        {
            if (sectionKey.Equals(FakeInputDataForHYdroPlot.SectionKey))
            {
                return FakeInputDataForHYdroPlot.GetSectionData(_Container);
            }
            SetContexts(sConfigOption);
            // An empty type means the section is neither trayed nor packed by this lookup, so null
            // is returned before any node query.
            string sSectionType = this.IsTrayedorPacked(_contextOption, sectionKey);
            if (String.IsNullOrEmpty(sSectionType))
            {
                return null;
            }
            string sectionPath = sConfigOption + ".Subobjects.Sections." + sectionKey;
            // Stays null unless the node reports incomplete input, so the status is only ever
            // false or unknown here, never true.
            bool? bIsComlete = null;
            // The section node is fetched through a custom action, and its element 12 is cast to
            // HAPCompStatusCode to test the incomplete-input flag.
            var node = _cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", new object[] { sectionPath }) as IHNode;
            if (node != null && ((HAPCompStatusCode)node[12]).HasFlag(HAPCompStatusCode.HAP_INPUT_INCOMPLETE))
            {
                bIsComlete = false;
            }


            if (sSectionType == "TRAY")
            {
                // Tray sections take the section key as both key and name; packing sections only
                // get the status set here.
                CATraySectionData traySection = GetTraySection(_contextMainPath, _contextOption, sectionKey);
                traySection.Key = sectionKey;
                traySection.Name = sectionKey;
                traySection.IsCompleteStatus = bIsComlete;
                return traySection;

            }
            else if (sSectionType == "PACKING")
            {
                CAPackingSectionData packSection = GetPackSection(_contextMainPath, _contextOption, sectionKey);
                packSection.IsCompleteStatus = bIsComlete;
                return packSection;
            }

            // Any other section type yields null.
            return null;
        }

        #endregion
    }
}
