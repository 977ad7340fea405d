using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Aspen.V2.Common.ExtMath;
using Aspen.V2.EmbedCommon.WPF;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsMessageHandler;
using BelneLia.CydaRa.CxsToComEventHandler;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.EventStatusHandler;
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.Commands;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
[System.Runtime.InteropServices.ProgId("MMPropEsti.MMPropEsti_Cmp_Setup")]
public partial class MMPropEsti_Cmp_Setup : MMTabPage
{
	/// <summary>
	/// ViewModelType is set first so the four grids created by InitializeComponent find their view
	/// model type.
	/// </summary>
	public MMPropEsti_Cmp_Setup()
	{
		this.ViewModelType = typeof(MMPropEsti_Cmp_Setup_ViewModel);
		InitializeComponent();
	}
}
}
