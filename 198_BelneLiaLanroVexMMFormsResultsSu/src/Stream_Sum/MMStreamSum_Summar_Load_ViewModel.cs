using System;
using System.Windows.Controls;
using BelneLia.LanroVex;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

/*
 * IMPORTANT: If there are user code blocks inside a class or a method
 * and they exceed 100 lines or have more than 5 opened braces ({),
 * then for performance reasons make sure to put them in a partial class file
 */

namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
	/// <summary>
	///  Runtime ViewModel for MMStreamSum_Summar_Load tab
	/// </summary>
	public class MMStreamSum_Summar_Load_ViewModel : MMTabPageViewModel
	{
        /// <summary>
        /// Construct the MMStreamSum_Summar_Load_ViewModel
        /// </summary>
	    public MMStreamSum_Summar_Load_ViewModel ()
		{
		}
        /// <summary>
        /// ViewModel MMAdvCombo1_var1 Property declaration
        /// </summary>
	    public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(
	        "MMAdvCombo1_var1", typeof(MMStreamSum_Summar_Load_ViewModel),
	        new CxvAdvCollectionTooltipProperty
	        {
	            DataPath = "@main.Stream-Sum.Load-Sum.Output.TEMP", CreateNewPrompt = "Stream name:",
	            CreateNewPromptResourceKey = "MMStreamSum_Summar_Load_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_",
            }
	    );
        /// <summary>
        /// ViewModel MMAdvCombo1_var1 Property
        /// </summary>
        public object MMAdvCombo1_var1
        {
            // The combo's entries come from the TEMP output node without a stream.
            get { return this.GetValue(MMAdvCombo1_var1_Property); }
        }
        /// <summary>
        /// ViewModel MMLBUText2_var1 Property declaration
        /// </summary>
	    public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
	        "MMLBUText2_var1", typeof(MMStreamSum_Summar_Load_ViewModel),
	        new CxvVariableProperty
	        {
	            DataPath = "@main.Stream-Sum.Load-Sum.Output.DUTY.@stream",
            }
	    );
        /// <summary>
        /// ViewModel MMLBUText2_var1 Property
        /// </summary>
        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }
        /// <summary>
        /// ViewModel MMLBUText1_var1 Property declaration
        /// </summary>
	    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
	        "MMLBUText1_var1", typeof(MMStreamSum_Summar_Load_ViewModel),
	        new CxvVariableProperty
	        {
	            DataPath = "@main.Stream-Sum.Load-Sum.Output.TEMP.@stream",
            }
	    );
        /// <summary>
        /// ViewModel MMLBUText1_var1 Property
        /// </summary>
        public object MMLBUText1_var1
        {
            // This resolves against the stream parameter set when the combo selection changes.
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }
        /// <summary>
        /// ViewModel grdLoad_GridData Property declaration
        /// </summary>
	    public static readonly CxvPropertyDeclaration grdLoad_GridData_Property = CxvPropertyDeclaration.Register(
	        "grdLoad_GridData", typeof(MMStreamSum_Summar_Load_ViewModel),
	        new CxvVectorProperty
	        {
	            ItemType = typeof(grdLoad_GridData_ItemTemplate),
	            IndexBasis = new CxvChildCountIndexBasis
	            {
	                DataPath = "@main.Stream-Sum.Load-Sum.Output.TEMP.@stream",
	                Name = "row", UseChildId = true,
	            },
            }
	    );
        /// <summary>
        /// ViewModel grdLoad_GridData Property
        /// </summary>
        public object grdLoad_GridData
        {
            // There is one row per child under TEMP.@stream, and each child's id is the @row
            // value. DUTY cells are read at TEMP's row ids, so the rows follow TEMP's children.
            get { return this.GetValue(grdLoad_GridData_Property); }
        }
        /// <summary>
        /// grdLoad.GridData Item ViewModel
        /// </summary>
	    public class grdLoad_GridData_ItemTemplate : MMViewModel
	    {
        /// <summary>
        /// ViewModel MMTextBox4_var1 Property declaration
        /// </summary>
	        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
	            "MMTextBox4_var1", typeof(grdLoad_GridData_ItemTemplate),
	            new CxvVariableProperty
	            {
	                DataPath = "@main.Stream-Sum.Load-Sum.Output.DUTY.@stream.@row",
                }
	        );
        /// <summary>
        /// ViewModel MMTextBox4_var1 Property
        /// </summary>
            public object MMTextBox4_var1
            {
                // The @row id comes from TEMP's children, not from DUTY's.
                get { return this.GetValue(MMTextBox4_var1_Property); }
            }
        /// <summary>
        /// ViewModel txtTableVar_var1 Property declaration
        /// </summary>
	        public static readonly CxvPropertyDeclaration txtTableVar_var1_Property = CxvPropertyDeclaration.Register(
	            "txtTableVar_var1", typeof(grdLoad_GridData_ItemTemplate),
	            new CxvVariableProperty
	            {
	                DataPath = "@main.Stream-Sum.Load-Sum.Output.TEMP.@stream.@row",
                }
	        );
        /// <summary>
        /// ViewModel txtTableVar_var1 Property
        /// </summary>
            public object txtTableVar_var1
            {
                get { return this.GetValue(txtTableVar_var1_Property); }
            }
	    }

        /// <summary>
        /// Updates the stream combo's long-name path and the selected stream parameter
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only the Items and SelectedItem sub-properties of the combo are handled, and only
            // while the combo value is non-null. Everything else goes straight to the base.
            if (pd == MMAdvCombo1_var1_Property && subPropertyName == "Items" && this.MMAdvCombo1_var1 != null)
            {
                // The combo value must be a CxvAdvCollectionTooltipData whose Property is a
                // CxvAdvCollectionTooltipProperty, or this line throws. Replace changes every
                // "Results Summary" in the expanded path: "Root.Results Summary.X" becomes
                // "Root.Streams.[Value].X".
                var prop = (this.MMAdvCombo1_var1 as CxvAdvCollectionTooltipData).Property;
                ((CxvAdvCollectionTooltipProperty)prop).LongNamePath = this.ExpandDataPath("@main").Replace("Results Summary", "Streams.[Value]");
            } else if (pd == MMAdvCombo1_var1_Property && subPropertyName == "SelectedItem" && this.MMAdvCombo1_var1 != null)
            {
                // The same type precondition as the Items branch applies here.
                var adv = this.MMAdvCombo1_var1 as CxvAdvCollectionTooltipData;
                // The selected item is wrapped in double quotes to form the stream parameter that
                // fills @stream in the text and grid paths. String concatenation turns a null
                // SelectedItem into two quotes with nothing between.
                ResolveUpdateParameter("stream", "\"" + adv.SelectedItem + "\"");
            }
            // The base is always called, after any handling above, for every property.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
