/*
 * Serves as the base of data-processing workflows. A subclass gets the Unity container and a data
 * extractor at construction and implements WorkflowProcess, with Save and Restore as optional
 * overrides that do nothing here. It offers helpers used by those workflows: a Base64 round trip
 * of BinaryFormatter output, a unit converter chosen from ValueUnit, and labels for the two sides
 * of a heat exchanger built from localized tooltip texts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// data process workflow
    /// </summary>
    abstract class WorkflowDataProcess
    {
        /// <summary>
        /// Defaults to MW; setting it through ValueUnit also rebuilds _convert.
        /// </summary>
        private ValueUnitEnum _valueUnit = ValueUnitEnum.MW;
        private IUnityContainer _container;
        private EnergyAnalyzerDataExtractor _dataExtraction;
        /// <summary>
        /// Null until ValueUnit is set or ValueUnitConvert is first read.
        /// </summary>
        private IValueUnit _convert;

        /// <summary>
        /// Workflow process abstract function
        /// </summary>
        /// <param name="state"></param>
        public abstract void WorkflowProcess(object state);

        /// <summary>
        /// unity Container
        /// </summary>
        protected IUnityContainer Container
        {
            get
            {
                return _container;
            }
        }

        /// <summary>
        /// Data Extraction
        /// </summary>
        protected EnergyAnalyzerDataExtractor DataExtractor
        {
            get
            {
                return _dataExtraction;
            }
        }

        /// <summary>
        /// Cold stream
        /// </summary>
        protected string ColdStreamTooltip
        {
            get
            {
                return UIResources.HeatExchangerTypeToolTip_ColdStream;
            }
        }

        /// <summary>
        /// Hot stream
        /// </summary>
        protected string HotStreamTooltip
        {
            get
            {
                return UIResources.HeatExchangerTypeToolTip_HotStream;
            }
        }

        /// <summary>
        /// Cold utility
        /// </summary>
        protected string ColdUtilityTooltip
        {
            get
            {
                return UIResources.HeatExchangerTypeToolTip_ColdUtility;
            }
        }

        /// <summary>
        /// Hot utility
        /// </summary>
        protected string HotUtilityTooltip
        {
            get
            {
                return UIResources.HeatExchangerTypeToolTip_HotUtility;
            }
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="container"></param>
        /// <param name="dataExtractor"></param>
        public WorkflowDataProcess(IUnityContainer container, EnergyAnalyzerDataExtractor dataExtractor)
        {
            // Both are stored as given without a null check.
            _container = container;
            _dataExtraction = dataExtractor;
        }

        /// <summary>
        /// serialize to string
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        protected string SerializeToString(object source)
        {
            // Any failure in serialization, such as a type not marked serializable, is swallowed
            // and leaves the empty string as the result.
            var result = string.Empty;
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    BinaryFormatter converter = new BinaryFormatter();
                    converter.Serialize(stream, source);
                    stream.Seek(0, SeekOrigin.Begin);
                    result = Convert.ToBase64String(stream.ToArray());
                    stream.Close();
                }
            }
            catch
            {
                //ignore serialization failures
            }

            return result;
        }

        /// <summary>
        /// de serialize from a string
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        protected object DeserializeFromString(string source)
        {
            // Null or empty input, including the empty string SerializeToString returns on
            // failure, gives null.
            if (string.IsNullOrEmpty(source))
            {
                return null;
            }

            object result = null;
            // Unlike serialization, errors here are not caught: invalid Base64 or unreadable data
            // throws to the caller.
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(source)))
            {
                BinaryFormatter converter = new BinaryFormatter();
                result = converter.Deserialize(stream);
                stream.Close();
            }
            return result;
        }

        /// <summary>
        /// save interface
        /// </summary>
        /// <param name="state"></param>
        public virtual void Save(object state)
        {
        }

        /// <summary>
        /// restore configure interface
        /// </summary>
        /// <param name="state"></param>
        public virtual void Restore(object state)
        {
        }

        /// <summary>
        /// instance instance of DataResolver
        /// </summary>
        protected IDataResolver DataResolver
        {
            get
            {
                // Resolved from the container on every read; whether the same instance comes back
                // depends on how IDataResolver is registered.
                return Container.Resolve<IDataResolver>();
            }
        }

        #region Save global
        /// <summary>
        /// global unit value unit
        /// </summary>
        public ValueUnitEnum ValueUnit
        {
            get
            {
                return _valueUnit;
            }
            set
            {
                _valueUnit = value;
                // Falls back to MWValueUnit when the factory returns null for the chosen unit.
                _convert = UnitValueFactory.Create(value) ?? new MWValueUnit();
            }
        }

        /// <summary>
        /// value unit convert by global settings. 
        /// </summary>
        public IValueUnit ValueUnitConvert
        {
            get
            {
                // Created lazily from _valueUnit with the same MW fallback and kept in _convert,
                // so later reads reuse it until ValueUnit is set again.
                return _convert = _convert ?? UnitValueFactory.Create(_valueUnit) ?? new MWValueUnit();
            }
        }
        #endregion

        #region Get Area Item
        /// <summary>
        /// Get area item selected
        /// </summary>
        /// <returns></returns>
        protected string[] GetAreaItemParam(double hxType, string hotItem, string coldItem)
        {
            List<string> items = new List<string>();
            // hxType arrives as a double and is truncated to int before the enum cast, so 2.9 maps
            // like 2. Types other than the three cases below give an empty array.
            switch ((HeatExchangerType)(int)hxType)
            {
                // Each label is the tooltip text directly followed by the item name, with no
                // separator. Null or empty names are skipped, so the result has zero to two
                // entries, hot side first.
                case HeatExchangerType.HotUtility://HU
                    if (!string.IsNullOrEmpty(hotItem))
                    {
                        items.Add(string.Format(CultureInfo.CurrentCulture, "{0}{1}", HotUtilityTooltip, hotItem));
                    }
                    if (!string.IsNullOrEmpty(coldItem))
                    {
                        items.Add(string.Format(CultureInfo.CurrentCulture, "{0}{1}", ColdStreamTooltip, coldItem));
                    }
                    break;
                // Cold utility: the hot side is labelled as a process stream and the cold side as
                // the utility.
                case HeatExchangerType.ColdUtility://CU
                    if (!string.IsNullOrEmpty(hotItem))
                    {
                        items.Add(string.Format(CultureInfo.CurrentCulture, "{0}{1}", HotStreamTooltip, hotItem));
                    }
                    if (!string.IsNullOrEmpty(coldItem))
                    {
                        items.Add(string.Format(CultureInfo.CurrentCulture, "{0}{1}", ColdUtilityTooltip, coldItem));
                    }
                    break;
                // Process-to-process exchanger: both sides are labelled as streams.
                case HeatExchangerType.ProcessHS://Hot and Cold
                    if (!string.IsNullOrEmpty(hotItem))
                    {
                        items.Add(string.Format(CultureInfo.CurrentCulture, "{0}{1}", HotStreamTooltip, hotItem));
                    }
                    if (!string.IsNullOrEmpty(coldItem))
                    {
                        items.Add(string.Format(CultureInfo.CurrentCulture, "{0}{1}", ColdStreamTooltip, coldItem));
                    }
                    break;
            }
            return items.ToArray();
        }
        #endregion
    }
}
