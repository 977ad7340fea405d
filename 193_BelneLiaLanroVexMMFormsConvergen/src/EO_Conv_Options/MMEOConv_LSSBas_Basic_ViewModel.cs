/*
 * Declares a tab-page view model as a set of statically registered properties. Each one pairs a
 * name with a descriptor and is exposed through a getter-only property that calls GetValue. Ten of
 * them are variable properties whose data paths end in the @mode segment of an entry under
 * @main.Input, and MMSpinBox7_var1 alone adds an enable condition read from a CC Nodes entry. The
 * combo pair joins a collection over the MAXITER_L entry to a mode parameter through a
 * selected-item binding string. The reset command writes null to the Value path of the ten
 * variable properties and leaves both combo properties as they are.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	/// <summary>
	/// Keeps no instance state of its own beyond the cached command. Every property value is
	/// fetched through GetValue with one of the static declarations below.
	/// </summary>
	public class MMEOConv_LSSBas_Basic_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Register takes the property name, the owner type and a descriptor. The name string is
		/// also the prefix of the path the reset command passes, so renaming it means changing that
		/// string as well, or the reset would no longer name this property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox6_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox6_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		// The path reads as @main, then Input, then the
		                                                                                   		// NFINFB entry, then its @mode segment. The next
		                                                                                   		// eight declarations differ only in the entry name
		                                                                                   		// and the property name.
		                                                                                   		DataPath = "@main.Input.NFINFB.@mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox5_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.Input.NFEASB.@mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.Input.MAXQPF.@mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.Input.MAXLSF.@mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.Input.MINITER_L.@mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		// MMSpinBox1_var1 points at the @mode segment of
		                                                                                   		// MAXITER_L. The collection property
		                                                                                   		// MMAdvCombo1_var1 further down uses that same
		                                                                                   		// entry's full path as its DataPath, so two
		                                                                                   		// properties of this class reach that one entry.
		                                                                                   		DataPath = "@main.Input.MAXITER_L.@mode"
		                                                                                   	}
		                                                                                  );
		/// <summary>
		/// The LBUText properties use the same variable descriptor as the spin boxes, and only the
		/// name prefix tells them apart in this class.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.Input.RFINFB.@mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.Input.RFEASB.@mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.Input.RELEPS.@mode"
		                                                                                   	}
		                                                                                  );
		/// <summary>
		/// Unlike the others this one carries no data path. Its descriptor is a parameter property
		/// for the name mode, the same parameter name given to the mode property of
		/// MMEOConv_LSSBas_ViewModel.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvParameterProperty
		                                                                                   	() {
		                                                                                   		Parameter = "mode"
		                                                                                   	}
		                                                                                  );
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvAdvCollectionProperty
		                                                                                   	() {
		                                                                                   		// EnteredPaths and CompletePaths hold the bare node
		                                                                                   		// names ENTLSQ1 and LSSBAS. These are the last
		                                                                                   		// segments of the entlsq1 and lssbas data paths
		                                                                                   		// under CC Nodes in MMEOConv_LSSBas_ViewModel, whose
		                                                                                   		// tab0 entry uses the same pair.
		                                                                                   		DataPath = "@main.Input.MAXITER_L",
		                                                                                   		SelectedItemBinding = "MMAdvCombo1_var2.Value",
		                                                                                   		EnteredPaths = {"ENTLSQ1"},
		                                                                                   		CompletePaths = {"LSSBAS"}
		                                                                                   	}
		                                                                                  );
		/// <summary>
		/// Stays null until the first read of CmdReset_Command, which creates the command and
		/// stores it here.
		/// </summary>
		private ICommand _CmdReset_Command;
		public ICommand CmdReset_Command
		{
			get {
				// Lazy creation means later reads return the stored instance, so anything bound to
				// the command keeps seeing the same object.
				if (_CmdReset_Command == null)
					_CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
				return _CmdReset_Command;
			}
		}
		public static readonly CxvPropertyDeclaration MMSpinBox7_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox7_var1",
		                                                                                   typeof(
		                                                                                          	MMEOConv_LSSBas_Basic_ViewModel),
		                                                                                   new CxvVariableProperty
		                                                                                   	() {
		                                                                                   		DataPath = "@main.Input.MAXREC.@mode",
		                                                                                   		IsEnabledCondition = new CxvLogicalTest(){
		                                                                                   		DataPath = "@main.CC Nodes.FILTLSS.@mode"}
		                                                                                   	}
		                                                                                  );
		/// <summary>
		/// Each getter returns GetValue for its declaration and none has a setter, which is why the
		/// reset command writes through ResolveUpdateViewPropertyPath with a string path instead of
		/// assigning these properties.
		/// </summary>
		public new object MMSpinBox6_var1
		{
			get { return GetValue(MMSpinBox6_var1_Property);}
		}
		public new object MMSpinBox5_var1
		{
			get { return GetValue(MMSpinBox5_var1_Property);}
		}
		public new object MMSpinBox4_var1
		{
			get { return GetValue(MMSpinBox4_var1_Property);}
		}
		public new object MMSpinBox3_var1
		{
			get { return GetValue(MMSpinBox3_var1_Property);}
		}
		public new object MMSpinBox2_var1
		{
			get { return GetValue(MMSpinBox2_var1_Property);}
		}
		public new object MMSpinBox1_var1
		{
			get { return GetValue(MMSpinBox1_var1_Property);}
		}
		public new object MMLBUText5_var1
		{
			get { return GetValue(MMLBUText5_var1_Property);}
		}
		public new object MMLBUText4_var1
		{
			get { return GetValue(MMLBUText4_var1_Property);}
		}
		public new object MMLBUText2_var1
		{
			get { return GetValue(MMLBUText2_var1_Property);}
		}
		/// <summary>
		/// MMAdvCombo1_var2 and MMAdvCombo1_var1 are the only exposed properties that the reset
		/// command leaves out.
		/// </summary>
		public new object MMAdvCombo1_var2
		{
			get { return GetValue(MMAdvCombo1_var2_Property);}
		}
		public new object MMAdvCombo1_var1
		{
			get { return GetValue(MMAdvCombo1_var1_Property);}
		}
		public new object MMSpinBox7_var1
		{
			get { return GetValue(MMSpinBox7_var1_Property);}
		}
		
		/// <summary>
		/// Walks the ten variable properties by name, each written as its name followed by .Value,
		/// and passes null as the new value for every one; the combo pair is not in the list. A
		/// property added to this class is not reset unless a line naming it is added here.
		/// </summary>
		void CmdReset_CommandExecute(object parameter)
		{
			ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText4_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText5_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox4_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox5_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox6_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox7_var1.Value", null);
		}
		
		/// <summary>
		/// Nothing is set up per instance. The property declarations are static readonly fields, so
		/// they are initialised once for the type rather than in this constructor.
		/// </summary>
		public MMEOConv_LSSBas_Basic_ViewModel()
		{
		}
	}
}
