using System;
using System.Collections.Generic;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;

namespace BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper
{
    /// <summary>
    /// Root element of C:\CADebug\CADebugSetting.xml; every debug feature reads its switches and
    /// folders from this object.
    /// </summary>
    [XmlRoot(ElementName = "CADebugSetting")]
    public class CADebugSetting
    {
        #region Constructor
        public CADebugSetting()
        {
        }
        #endregion

        private bool _NeedExportInput;
        /// <summary>
        /// Is need to export input data
        /// </summary>
        public bool NeedExportInput
        {
            get { return _NeedExportInput; }
            set { _NeedExportInput = value;  }
        }

        private bool _NeedExportPlotResults;
        /// <summary>
        /// Is need to export plot results;
        /// </summary>
        public bool NeedExportPlotResults
        {
            get { return _NeedExportPlotResults; }
            set { _NeedExportPlotResults = value; }
        }

        private bool _UsingFakeData;
        /// <summary>
        /// Using fake data to debug
        /// </summary>
        public bool UsingFakeData
        {
            get { return _UsingFakeData; }
            set { _UsingFakeData = value; }
        }

        /// <summary>
        /// Every tray type points at the same default file until the settings XML overrides it, so
        /// a type with no file of its own loads the default data.
        /// </summary>
        private string _DefaultFakeDataFilePath = @"C:\CADebug\CADefaultFakeData.xml";
        /// <summary>
        /// Default fake data xml file path
        /// </summary>
        public string DefaultFakeDataFilePath
        {
            get { return _DefaultFakeDataFilePath; }
            set { _DefaultFakeDataFilePath = value; }
        }

        private string _SieveFakeDataFilePath = @"C:\CADebug\CADefaultFakeData.xml";
        /// <summary>
        /// Sieve fake data xml file path
        /// </summary>
        public string SieveFakeDataFilePath
        {
            get { return _SieveFakeDataFilePath; }
            set { _SieveFakeDataFilePath = value; }
        }

        private string _GlitschValveFakeDataFilePath = @"C:\CADebug\CADefaultFakeData.xml";
        /// <summary>
        /// Glitsch valve fake data xml file path
        /// </summary>
        public string GlitschValveFakeDataFilePath
        {
            get { return _GlitschValveFakeDataFilePath; }
            set { _GlitschValveFakeDataFilePath = value; }
        }

        private string _BubbleFakeDataFilePath = @"C:\CADebug\CADefaultFakeData.xml";
        /// <summary>
        /// Bubble fake data xml file path
        /// </summary>
        public string BubbleFakeDataFilePath
        {
            get { return _BubbleFakeDataFilePath; }
            set { _BubbleFakeDataFilePath = value; }
        }

        /// <summary>
        /// The property name is spelled this way and is also the XML element name, so renaming it
        /// would break existing settings files.
        /// </summary>
        private string _KoachValveFakeDataFiePath = @"C:\CADebug\CADefaultFakeData.xml";
        /// <summary>
        /// Koach Float fake data xml file path
        /// </summary>
        public string KoachValveFakeDataFiePath 
        {
            get { return _KoachValveFakeDataFiePath; }
            set { _KoachValveFakeDataFiePath = value; }
        }

        private string _NutterValveFakeDataFiePath = @"C:\CADebug\CADefaultFakeData.xml";
        /// <summary>
        /// Nutter Float fake data xml file path
        /// </summary>
        public string NutterValveFakeDataFiePath
        {
            get { return _NutterValveFakeDataFiePath; }
            set { _NutterValveFakeDataFiePath = value; }
        }

        /// <summary>
        /// Compare input with base line
        /// </summary>
        public bool CompareInputWithBaseLine { get; set; }

        /// <summary>
        /// Get or set the baseline folder
        /// </summary>
        public string BaseLineFolder { get; set; }

        /// <summary>
        /// Export input folder
        /// </summary>
        public string InputExportFolder { get; set; }

        /// <summary>
        /// Export results folder
        /// </summary>
        public string ResultsExportFolder { get; set; }

        /// <summary>
        /// Folder for the CSV comparison reports. The base manager creates it at start-up if it is
        /// missing.
        /// </summary>
        public string CompareResultsFolder { get; set; }

        /// <summary>
        /// To do default input path
        /// </summary>
        public static String TodefaultInputPath = @"C:\CADebug\ToDoDefaultInput";

    }
    #region Plot input data

    /// <summary>
    /// Plot input debug data
    /// </summary>
    [XmlRoot(ElementName = "CADebugPlotInputData")]
    public class CADebugPlotInputData
    {
        /// <summary>
        /// A parameterless constructor is required by XmlSerializer.
        /// </summary>
        public CADebugPlotInputData()
        {
        }

        /// <summary>
        /// Get or set the section key
        /// </summary>
        public string SectionKey { get; set; }

        /// <summary>
        /// Input list data
        /// </summary>
        [XmlElement("InputData")]
        public List<AttpsManrPlotInput> InputData { get; set; }
    }

    #endregion

    #region Plot output data

    /// <summary>
    /// Category: plot results
    /// </summary>
    [XmlRoot(ElementName = "PlotOutputData")]
    public class CADebugPlotOutputData
    {
        /// <summary>
        /// A parameterless constructor is required by XmlSerializer.
        /// </summary>
        public CADebugPlotOutputData()
        {
        }

        /// <summary>
        /// Tray section results
        /// </summary>
        [XmlElement("TraySectionResultDataResult")]
        public TraySectionResultData TraySectionResultDataResult { get; set; }

        /// <summary>
        /// Plot data
        /// </summary>
        [XmlElement("DiagramSectionData")]
        public DiagramSectionData DiagramSectionData { get; set; }
    }
    #endregion

    /// <summary>
    /// Debug data for default input of tray sizing
    /// </summary>
    [XmlRoot(ElementName = "CADebugDefaultInputData")]
    public class CADebugDefaultInputData
    {
        /// <summary>
        /// Get set DefaultValues_int
        /// </summary>
        [XmlElement("DefaultValues_int")]
        public int[] DefaultValues_int { get; set; }

        /// <summary>
        /// Get set  DefaultValues_real
        /// </summary>
        [XmlElement("DefaultValues_real")]
        public double[] DefaultValues_real { get; set; }


        /// <summary>
        /// Get set  LiqVelocity;
        /// </summary>
        [XmlElement("LiqVelocity")]
        public double LiqVelocity { get; set; }

        /// <summary>
        /// Get set VapVelocity
        /// </summary>
        [XmlElement("VapVelocity")]
        public double VapVelocity { get; set; }

        /// <summary>
        /// Get set LiqDensity
        /// </summary>
        [XmlElement("LiqDensity")]
        public double LiqDensity { get; set; }

        /// <summary>
        /// Get set VapDensity
        /// </summary>
        [XmlElement("VapDensity")]
        public double VapDensity { get; set; }

        /// <summary>
        /// Default number of Int in the data for attpsr
        /// </summary>
        private int DefaultInt = 25;

        /// <summary>
        /// Default number of Double in the data for attpsr
        /// </summary>
        private int DefaultDouble = 25;

    }
}
