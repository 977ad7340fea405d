/*
 * Declares three callback signatures. The first two pass a liquid and vapour model pair; the third
 * passes a method index with an XML fragment.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.ATVThermoInfo;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    public delegate void PropPkgModelChanged(string liqidModel, string vapourModel);
    public delegate void ModelListSelectedChanged(string liqModelName, string vapModelName);
    public delegate void ModelMethodChanged(int index, string xmlFramgment);
}
