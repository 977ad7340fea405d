/*
 * Declares an internal class whose only member is an empty parameterless constructor. Creating one
 * stores no state and runs no code. Being internal, it can be used only from inside its own
 * assembly. None of the imported namespaces are referenced by the code shown here.
 */
using System.Windows.Forms;
using BelneLia.Aspen.Form;
using BelneLia.Aspen.Script;
using BelneLia.Aspen.WinUI.GenUtil;
using BelneLia.Aspen.MMUtil;
using BelneLia.Aspen.Util;
using BelneLia.Aspen.WinUI.GenUtil.Interfaces;
using BelneLia.Aspen.Samples;
using BelneLia.Aspen.WinUI.ViewFramework;
using EODataset.Interfaces;
using BelneLia.Aspen.SimulationEngine;
using BelneLia.Aspen.ActiveDoc.Interfaces;
using Aspen.ExplorerWindowingI;
using OleMFCWrapper;
using BelneLia.Aspen.Interfaces;
using BelneLia.Aspen.Forms.Common;
using BelneLia.Aspen.Common;
using BelneLia.Aspen.Script.EOUtil;
using EOModel;
using EOEntities;
using BelneLia.Aspen.Script.EOUtil.Common;
using BelneLia.Aspen.Script.EOUtil.MMGUtil;
using EODataset.Implementation;
using BelneLia.Aspen.Variables;
using BelneLia.Aspen.Script.EOUtil.Variables;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    internal class CostBlkUnitDlgM
    {
        public CostBlkUnitDlgM(){ }
    }
}
