// Stand-in for the engine's EO sensitivity page (the native helper behind EOSensitivePageWrapper.cs, which stays out).
// The sensitivity results are read from the block's node: EO\SENSITIVITY\DEPENDENT and \INDEPENDENT list the
// variables (child nodes named by the variable, their value its units), and EO\SENSITIVITY\VALUES\<dependent>\
// <independent> holds each result of the last run. A calculation is asked of the engine through the CALCULATE node.
using System.Collections.Generic;
using System.Linq;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class EOSensitivePageWrapper
    {
        private const string Folder = @"EO\SENSITIVITY";
        private readonly EOSensitivePageWrapperManager _wrapperManager;
        private IHNode _data;

        public EOSensitivePageWrapper(EOSensitivePageWrapperManager wrapperManager)
        {
            _wrapperManager = wrapperManager;
        }

        /// <summary>
        /// Reads the results; false when the block has none to show.
        /// </summary>
        public bool BeginGetData(DataUpdateOption option)
        {
            _data = _wrapperManager.MainNode == null ? null : _wrapperManager.MainNode.FindNode(Folder);
            return BasePageWrapperManager.Children(_data, "VALUES").Any();
        }

        public void EndGetData()
        {
            _data = null;
        }

        public IList<string> GetDependentVariables() { return Names("DEPENDENT"); }

        public IList<string> GetIndependentVariables() { return Names("INDEPENDENT"); }

        public object GetCrossValue(string dependentVariable, string independentVariable)
        {
            return BasePageWrapperManager.NodeText(_data, "VALUES\\" + dependentVariable + "\\" + independentVariable) ?? string.Empty;
        }

        public string GetVariableUnits(string variable)
        {
            var node = _wrapperManager.MainNode;
            return BasePageWrapperManager.NodeText(node, Folder + "\\DEPENDENT\\" + variable)
                   ?? BasePageWrapperManager.NodeText(node, Folder + "\\INDEPENDENT\\" + variable);
        }

        /// <summary>
        /// A sensitivity needs both dependent and independent variables.
        /// </summary>
        public bool CanCalculateSensitivity()
        {
            var node = _wrapperManager.MainNode;
            return BasePageWrapperManager.Children(node, Folder + "\\DEPENDENT").Any() && BasePageWrapperManager.Children(node, Folder + "\\INDEPENDENT").Any();
        }

        public void CalculateData()
        {
            var request = _wrapperManager.MainNode == null ? null : _wrapperManager.MainNode.FindNode(Folder + "\\CALCULATE");
            if (request != null)
                request.Value = 1;
        }

        private IList<string> Names(string kind)
        {
            var parent = _data ?? (_wrapperManager.MainNode == null ? null : _wrapperManager.MainNode.FindNode(Folder));
            return BasePageWrapperManager.Children(parent, kind).Select(n => n[null]).ToList();
        }
    }
}
