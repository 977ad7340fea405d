/*
 * Shows a grid of values read from the @main.Output.TEFF output node on a tab page. The view model
 * registers one vector property whose rows use a nested item template, and each row exposes two
 * columns bound to the same child entry. The page class at the end names that view model type and
 * then builds its XAML content. Every value is reached only through a getter that calls GetValue,
 * and nothing here writes data back.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
public class MMRadfrac_DREffi_Tray_ViewModel : MMTabPageViewModel
{
    //----------------------------------------
    // Auto-generated code. Do not remove.
    //----------------------------------------
    public static readonly CxvPropertyDeclaration grdTray_Effici_GridData_Property = CxvPropertyDeclaration.Register(
		"grdTray_Effici_GridData",
		typeof(MMRadfrac_DREffi_Tray_ViewModel),
		new CxvVectorProperty()
	    {
            ItemType = typeof(grdTray_Effici_GridData_ItemTemplate),
		    IndexBasis = new CxvChildCountIndexBasis {Name = "y", DataPath = "@main.Output.TEFF", UseChildId = true},
		});

    public object grdTray_Effici_GridData
    {
      get { return GetValue(grdTray_Effici_GridData_Property); }
    }


    public class grdTray_Effici_GridData_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration txtSegment_display_Property = CxvPropertyDeclaration.Register(
            "txtSegment_display",
            typeof(grdTray_Effici_GridData_ItemTemplate),
		    new CxvVariableProperty()
		    {
                DataPath = "@main.Output.TEFF.@y",
	            ExposeAs = CxvVariableTypeCode.ChildName,
		    });

        public object txtSegment_display
        {
            get { return GetValue(txtSegment_display_Property); }
        }

        public static readonly CxvPropertyDeclaration txtTray_Effici_display_Property = CxvPropertyDeclaration.Register(
            "txtTray_Effici_display",
            typeof(grdTray_Effici_GridData_ItemTemplate),
		    new CxvVariableProperty()
		    {
                DataPath = "@main.Output.TEFF.@y",
		    });

        public object txtTray_Effici_display
        {
            get { return GetValue(txtTray_Effici_display_Property); }
        }

         public  grdTray_Effici_GridData_ItemTemplate() : base() {}
         
      }

        public MMRadfrac_DREffi_Tray_ViewModel() : base()
        {

        }

   }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Interaction logic for MMRadfrac_DREffi_Tray.xaml
    /// </summary>
    /// <remarks>
    /// THE CLASSNAME ATTRIBUTE IS NOT UPDATED WHEN THE FILE NAME IS CHANGED.
    /// CLASSNAME MUST BE UPDATED MANUALLY.
    /// </remarks>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_DREffi_Tray")]
    public partial class MMRadfrac_DREffi_Tray : MMTabPage
    {
        public MMRadfrac_DREffi_Tray() : base()
        {
 #region Begin ControlOverride

            // This is assigned before InitializeComponent, so the view model type is already set
            // when the XAML-defined content is created.
            this.ViewModelType = typeof(MMRadfrac_DREffi_Tray_ViewModel);
            
 #endregion End ControlOverride 

            this.InitializeComponent();
        }
    }
}
