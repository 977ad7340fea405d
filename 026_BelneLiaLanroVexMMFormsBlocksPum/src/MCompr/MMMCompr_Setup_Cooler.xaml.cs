/*
 * Tab page for the cooler setup. It sets its view-model type to MMMCompr_Setup_Cooler_ViewModel,
 * then builds the XAML-defined content.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;





namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
	[ProgId("MMMCompr.MMMCompr_Setup_Cooler")]
	public partial class MMMCompr_Setup_Cooler : MMTabPage
	{
	    public MMMCompr_Setup_Cooler() 
		{
		    // The type is assigned before InitializeComponent, so it is already in place while the
		    // XAML content is built.
		    base.ViewModelType = typeof(MMMCompr_Setup_Cooler_ViewModel);
	                InitializeComponent();

		}
                
    }
}
