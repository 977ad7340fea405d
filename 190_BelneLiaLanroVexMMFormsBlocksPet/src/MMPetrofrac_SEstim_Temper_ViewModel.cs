/*
 * Backs the temperature-estimate tab. One scalar property and one grid property read values
 * through data paths under @main.Input.ST_TEMP_EST.@id, and a command opens a separate form by its
 * ProgId. The grid's index basis names its index y. Each row's item template uses that index in
 * its own data paths through @y, so each row's paths are resolved with that row's index.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   using System;
   using System.Windows;
   using System.Windows.Input;
   using BelneLia.CydaRa.CxsViewModel;
   using BelneLia.LanroVex.MMControls;
   using BelneLia.LanroVex.MMControls.CompositeEvents;
   using BelneLia.LanroVex.Localization.Properties;

   public class MMPetrofrac_SEstim_Temper_ViewModel : MMTabPageViewModel
   {
   private ICommand _cmdGenerate_Command;

   public ICommand cmdGenerate_Command
   {
      get
      {
         // The command is created on first read and then reused, so every binding to
         // cmdGenerate_Command gets the same instance.
         if (null == _cmdGenerate_Command)
         {
            _cmdGenerate_Command = new CxvDelegateCommand<Object>(cmdGenerate_CommandExecute);
         }
         return _cmdGenerate_Command;
      }
   }
   public static readonly CxvPropertyDeclaration lbtuTEMP_EST_var1_Property = CxvPropertyDeclaration.Register("lbtuTEMP_EST_var1", typeof(MMPetrofrac_SEstim_Temper_ViewModel),new CxvVariableProperty { DataPath = "@main.Input.ST_TEMP_EST.@id" });
   public static readonly CxvPropertyDeclaration grdestimate_GridData_Property = CxvPropertyDeclaration.Register("grdestimate_GridData", typeof(MMPetrofrac_SEstim_Temper_ViewModel), 
   new CxvVectorProperty {
      ItemType = typeof(grdestimate_GridData_ItemTemplate),
      IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.ST_TEMP_EST.@id", UseChildId = false , Name = "y" }
   });

   public Object lbtuTEMP_EST_var1
   {
      get { return GetValue(lbtuTEMP_EST_var1_Property);}
   }
   public Object grdestimate_GridData
   {
      get { return GetValue(grdestimate_GridData_Property);}
   }
   private void cmdGenerate_CommandExecute(Object parameter)
   {
      // Opens the generate form with a help id, a help file and a preferred width of 450. It
      // passes TEMP=YES, FLOW=NO, DIGITS=NO and UPDATE=PROFILE as parameters. The command
      // parameter is ignored.
      base.DisplayForm(new DisplayFormEventArgs
         {
            FormProgId = "MMPetrofrac.MMPetrofrac_SEstim_Genera",
            LegacyFlags=0,	
            HelpId=415,
            HelpFile="Petrofrc.hlp",
            ShowPrompts = false,
            ShortName = Resources.MMMultifrac_Estima_Flows_ViewModel_Generate_estimates_from_available_results, 
            PreferredWidth = 450,
            Parameters =
            { { "TEMP", "YES" }, { "FLOW", "NO" }, { "DIGITS", "NO" }, { "UPDATE", "PROFILE" } }
         });
   }
   public class grdestimate_GridData_ItemTemplate : MMViewModel
   {
   public static readonly CxvPropertyDeclaration txtTEMP_EST_var1_Property = CxvPropertyDeclaration.Register("txtTEMP_EST_var1", typeof(grdestimate_GridData_ItemTemplate),new CxvVariableProperty { DataPath = "@main.Input.ST_TEMP_EST.@id.@y" });
   /// <summary>
   /// Binds the same path as txtTEMP_EST_var1 but exposes the value as an unsigned integer, so one
   /// row cell can show it as text and another as a spin value.
   /// </summary>
   public static readonly CxvPropertyDeclaration spnstage_var1_Property = CxvPropertyDeclaration.Register("spnstage_var1", typeof(grdestimate_GridData_ItemTemplate),new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.UInt, DataPath = "@main.Input.ST_TEMP_EST.@id.@y" });

   public Object txtTEMP_EST_var1
   {
      get { return GetValue(txtTEMP_EST_var1_Property);}
   }
   public Object spnstage_var1
   {
      get { return GetValue(spnstage_var1_Property);}
   }
   }

   }
}
