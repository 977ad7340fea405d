using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BelneLia.RensaVex.EOGridForms;
using BelneLia.RensaVex.Infrastructure;

namespace BelneLia.RensaVex.EOGridData
{
    /// <summary>
    /// Creates the wrapper of a sensitivity page.
    /// </summary>
    public class EOSensitivePageWrapperManager : BasePageWrapperManager
    {
        public EOSensitivePageWrapper CreatePageWrapper()
        {
            return new EOSensitivePageWrapper(this);
        }
    }

    /// <summary>
    /// Reads the node's sensitivity results from the engine as XML, e.g. &lt;Sensitivity&gt;
    /// &lt;Dependent NAME="T" UOM="K" /&gt;&lt;Independent NAME="P" UOM="bar" /&gt;
    /// &lt;Value DEP="T" INDEP="P"&gt;0.25&lt;/Value&gt;&lt;/Sensitivity&gt;.
    /// </summary>
    public class EOSensitivePageWrapper
    {
        private const string Moniker = ":EOSensitivity";
        private readonly EOSensitivePageWrapperManager _manager;
        private XElement _data;

        internal EOSensitivePageWrapper(EOSensitivePageWrapperManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Reads the results; false when there are none to show.
        /// </summary>
        public bool BeginGetData(UpdateOption option)
        {
            var text = _manager.MainNode != null ? _manager.MainNode.GetValue(Moniker, ViewableReqType.Text) : null;
            _data = string.IsNullOrEmpty(text) ? null : XElement.Parse(text);
            return _data != null && _data.Elements("Value").Any();
        }

        public void EndGetData()
        {
            _data = null;
        }

        public IList<string> GetDependentVariables() { return Names("Dependent"); }

        public IList<string> GetIndependentVariables() { return Names("Independent"); }

        public object GetCrossValue(string dependentVariable, string independentVariable)
        {
            var value = _data == null ? null : _data.Elements("Value")
                .FirstOrDefault(v => (string)v.Attribute("DEP") == dependentVariable && (string)v.Attribute("INDEP") == independentVariable);
            return value != null ? value.Value : string.Empty;
        }

        public string GetVariableUnits(string variable)
        {
            var element = _data == null ? null : _data.Elements().FirstOrDefault(e => (string)e.Attribute("NAME") == variable);
            return element != null ? (string)element.Attribute("UOM") : null;
        }

        public bool CanCalculateSensitivity()
        {
            return _manager.MainNode != null;
        }

        public void CalculateData()
        {
            if (_manager.MainNode != null)
                _manager.MainNode.SendMessage(Moniker, "Calculate");
        }

        private IList<string> Names(string kind)
        {
            return _data == null ? null : _data.Elements(kind).Select(e => (string)e.Attribute("NAME")).ToList();
        }
    }
}
