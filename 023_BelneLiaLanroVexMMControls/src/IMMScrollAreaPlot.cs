/*
 * Plotting contract for a scroll area. It covers selection and plotability flags, visible fields
 * as id-to-name dictionaries or tuples, selecting and clearing fields, setting independent,
 * dependent and parametric variables, and reading the selected fields. It declares its own Dispose
 * method.
 */
namespace BelneLia.LanroVex.MMControls {
	using System;
	using System.Windows.Controls;
	using System.Windows;
	using System.Collections.Generic;

	public interface IMMScrollAreaPlot {
		bool HasSelectedFields { get; }
		bool Plotable { get; }
		string GetName();
		bool HasVisibleFieldsToCreatePlot { get; }
		Dictionary<int, string> DoGetVisibleFields(bool isListRequested);
		Dictionary<int, string> GetVisibleFields();
		IEnumerable<Tuple<int, string>> EnumerateVisibleFields();
		void ClearSelection();
		void SelectField(int id, bool clearCurrentSelection);
		void UnSelectField(int displayId);
		void SetIndependentVariable(string xAxisTitle);
		void SetDependentVariable(List<string> curveLst);
		void SetParametricVariable();
		List<string> GetSelectedFields();
		void Dispose();
		Dictionary<int, string> GetVisibleFieldInfo();
		Dictionary<int, string> GetSelectedFieldsDic();
	}
}
