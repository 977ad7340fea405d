/*
 * Declares the view model behind a result tab page as read-only properties, each backed by a
 * static CxvPropertyDeclaration registered against this type. Three kinds of descriptor feed them.
 * CxvParameterProperty entries take a named parameter, CxvVariableProperty entries point at a
 * DataPath under @main.Output, and CxvTabItemProperty entries list other properties of this class
 * by their registered names. Every getter only passes its declaration to the inherited GetValue,
 * so resolving the values is left to the base classes. The tab item entries reach the other
 * declarations through plain strings, so those names must stay in step by hand.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    using BelneLia.LanroVex.MMForms.Blocks.Flash_HX;

    /// <summary>
    /// Derives from MMTabPageViewModel, which supplies GetValue. The class adds no constructor,
    /// fields or logic of its own, only pairs of a declaration and a getter.
    /// </summary>
    public class MMHeatx_result_ViewModel : MMTabPageViewModel
    {
                #region handles access to the 'view' data.
        /// <summary>
        /// Registration runs once when the type is initialized, because the field is static
        /// readonly. The first argument is the name other declarations use to refer to this one,
        /// and here the Parameter string repeats that name.
        /// </summary>
        public static readonly CxvPropertyDeclaration view_Property = CxvPropertyDeclaration.Register("view", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "view"});
		
		/// <summary>
		/// Exposes only a getter, so the value cannot be set through this class. Callers receive
		/// object and must cast it to the type they expect.
		/// </summary>
		public object view
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.view_Property); }
        }
        #endregion
       #region handles access to the 'Other Parameters' data.
        /// <summary>
        /// Parameter entries one through eight here, and nine to fourteen further down, all follow
        /// one shape: the registered name, the Parameter value and the property name are the same
        /// word. Changing one of the three without the others breaks that match.
        /// </summary>
        public static readonly CxvPropertyDeclaration one_Property = CxvPropertyDeclaration.Register("one", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "one"});
		
		public object one
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.one_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration two_Property = CxvPropertyDeclaration.Register("two", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "two"});
		
		public object two
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.two_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register("three", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "three"});
		
		public object three
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.three_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration four_Property = CxvPropertyDeclaration.Register("four", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "four"});
		
		public object four
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.four_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration five_Property = CxvPropertyDeclaration.Register("five", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "five"});
		
		public object five
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.five_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration six_Property = CxvPropertyDeclaration.Register("six", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "six"});
		
		public object six
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.six_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration seven_Property = CxvPropertyDeclaration.Register("seven", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "seven"});
		
		public object seven
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.seven_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration eight_Property = CxvPropertyDeclaration.Register("eight", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "eight"});
		
		public object eight
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.eight_Property); }
        }
        #endregion
       
	
        #region handles access to the 'lab1' data.
        /// <summary>
        /// lab1 to lab3 are also parameter-backed and named the same way as the numbered entries.
        /// No tab item declaration in this class lists them.
        /// </summary>
        public static readonly CxvPropertyDeclaration lab1_Property = CxvPropertyDeclaration.Register("lab1", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "lab1"});
		
		public object lab1
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.lab1_Property); }
        }
        #endregion
        
 
        #region handles access to the 'lab2' data.
        public static readonly CxvPropertyDeclaration lab2_Property = CxvPropertyDeclaration.Register("lab2", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "lab2"});
		
		public object lab2
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.lab2_Property); }
        }
        #endregion
        
 
        #region handles access to the 'lab3' data.
        public static readonly CxvPropertyDeclaration lab3_Property = CxvPropertyDeclaration.Register("lab3", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "lab3"});
		
		public object lab3
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.lab3_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone1' data.
        public static readonly CxvPropertyDeclaration zone1_Property = CxvPropertyDeclaration.Register("zone1", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_ZNNO2"});
		
		public object zone1
		{
            // Like every getter here, it passes the static declaration rather than a name, so the
            // path string is written only once, in the registration above.
            get { return this.GetValue(MMHeatx_result_ViewModel.zone1_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone2' data.
        public static readonly CxvPropertyDeclaration zone2_Property = CxvPropertyDeclaration.Register("zone2", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_ZNNO3"});
		
		public object zone2
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone2_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone3' data.
        public static readonly CxvPropertyDeclaration zone3_Property = CxvPropertyDeclaration.Register("zone3", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_ZNNO4"});
		
		public object zone3
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone3_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone4' data.
        public static readonly CxvPropertyDeclaration zone4_Property = CxvPropertyDeclaration.Register("zone4", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_ZNNO5"});
		
		public object zone4
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone4_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone5' data.
        /// <summary>
        /// zone5 to zone8 move to a second series of paths, from zone5 reading HX_PTNO2 up to zone8
        /// reading HX_PTNO5. Each suffix is again one above the zone's position in that series.
        /// </summary>
        public static readonly CxvPropertyDeclaration zone5_Property = CxvPropertyDeclaration.Register("zone5", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_PTNO2"});
		
		public object zone5
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone5_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone6' data.
        public static readonly CxvPropertyDeclaration zone6_Property = CxvPropertyDeclaration.Register("zone6", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_PTNO3"});
		
		public object zone6
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone6_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone7' data.
        public static readonly CxvPropertyDeclaration zone7_Property = CxvPropertyDeclaration.Register("zone7", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_PTNO4"});
		
		public object zone7
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone7_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone8' data.
        public static readonly CxvPropertyDeclaration zone8_Property = CxvPropertyDeclaration.Register("zone8", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_PTNO5"});
		
		public object zone8
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone8_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone9' data.
        /// <summary>
        /// zone9 stands alone on the HX_STMP path, outside both numbered series.
        /// </summary>
        public static readonly CxvPropertyDeclaration zone9_Property = CxvPropertyDeclaration.Register("zone9", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_STMP"});
		
		public object zone9
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone9_Property); }
        }
        #endregion
        
 
        #region handles access to the 'Other Parameters' data.
        /// <summary>
        /// nine through fourteen continue the parameter entries begun with one. Like them, they are
        /// not named in any tab item list below.
        /// </summary>
        public static readonly CxvPropertyDeclaration nine_Property = CxvPropertyDeclaration.Register("nine", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "nine"});
		
		public object nine
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.nine_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration ten_Property = CxvPropertyDeclaration.Register("ten", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "ten"});
		
		public object ten
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.ten_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration eleven_Property = CxvPropertyDeclaration.Register("eleven", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "eleven"});
		
		public object eleven
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.eleven_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration twelve_Property = CxvPropertyDeclaration.Register("twelve", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "twelve"});
		
		public object twelve
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.twelve_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration thirteen_Property = CxvPropertyDeclaration.Register("thirteen", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "thirteen"});
		
		public object thirteen
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.thirteen_Property); }
        }
        #endregion
       
       #region handles access to the 'Other Parameters' data.
        public static readonly CxvPropertyDeclaration fourteen_Property = CxvPropertyDeclaration.Register("fourteen", typeof(MMHeatx_result_ViewModel), new CxvParameterProperty() { Parameter = "fourteen"});
		
		public object fourteen
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.fourteen_Property); }
        }
        #endregion
       
	
        #region handles access to the 'zone10' data.
        /// <summary>
        /// zone10 to zone13 continue the first series where zone4 stopped: zone10 reads HX_ZNNO6,
        /// and zone13 reads HX_ZNNO9. Across zone1 to zone4 and zone10 to zone13, that series
        /// covers suffixes 2 to 9.
        /// </summary>
        public static readonly CxvPropertyDeclaration zone10_Property = CxvPropertyDeclaration.Register("zone10", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_ZNNO6"});
		
		public object zone10
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone10_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone11' data.
        public static readonly CxvPropertyDeclaration zone11_Property = CxvPropertyDeclaration.Register("zone11", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_ZNNO7"});
		
		public object zone11
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone11_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone12' data.
        public static readonly CxvPropertyDeclaration zone12_Property = CxvPropertyDeclaration.Register("zone12", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_ZNNO8"});
		
		public object zone12
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone12_Property); }
        }
        #endregion
        
 
        #region handles access to the 'zone13' data.
        /// <summary>
        /// zone13 is the last variable-backed zone; tab4_var below gathers it together with the
        /// other twelve.
        /// </summary>
        public static readonly CxvPropertyDeclaration zone13_Property = CxvPropertyDeclaration.Register("zone13", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_ZNNO9"});
		
		public object zone13
		{
            get { return this.GetValue(MMHeatx_result_ViewModel.zone13_Property); }
        }
        #endregion
        
	
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration nonhetran_Property = CxvPropertyDeclaration.Register("nonhetran", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_DUTY"});
        
		
		public object nonhetran
        {
            get { return this.GetValue(MMHeatx_result_ViewModel.nonhetran_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        public static readonly CxvPropertyDeclaration nohetran2_Property = CxvPropertyDeclaration.Register("nohetran2", typeof(MMHeatx_result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HX_SBDP"});
        
		
		public object nohetran2
        {
            get { return this.GetValue(MMHeatx_result_ViewModel.nohetran2_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        /// <summary>
        /// A CxvTabItemProperty carries no DataPath of its own. The braces after
        /// AccessibleDataPaths call Add on the collection the object already holds, rather than
        /// assigning a new one. Each entry names another declaration of this class with an @
        /// prefix; here the only entry is nonhetran.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMHeatx_result_ViewModel), new CxvTabItemProperty(){AccessibleDataPaths = { @"@nonhetran"}});
        
		
		public object tab2_var
        {
            get { return this.GetValue(MMHeatx_result_ViewModel.tab2_var_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        /// <summary>
        /// Same pattern as tab2_var with a single entry, so this tab item is tied only to
        /// nohetran2.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMHeatx_result_ViewModel), new CxvTabItemProperty(){AccessibleDataPaths = { @"@nohetran2"}});
        
		
		public object tab3_var
        {
            get { return this.GetValue(MMHeatx_result_ViewModel.tab3_var_Property); }
        }
        #endregion
             
		#region handles access to the data marked for visibility
        /// <summary>
        /// Lists all thirteen zone declarations in text order rather than numeric order: zone1,
        /// then zone10 to zone13, then zone2 to zone9. A new zone property is part of this list
        /// only if its @ name is added here as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMHeatx_result_ViewModel), new CxvTabItemProperty(){AccessibleDataPaths = { @"@zone1", @"@zone10", @"@zone11", @"@zone12", @"@zone13", @"@zone2", @"@zone3", @"@zone4", @"@zone5", @"@zone6", @"@zone7", @"@zone8", @"@zone9"}});
        
		
		/// <summary>
		/// Like the other tab item properties, it is read through GetValue with no setter. What the
		/// returned object holds is decided by CxvTabItemProperty, not by this class.
		/// </summary>
		public object tab4_var
        {
            get { return this.GetValue(MMHeatx_result_ViewModel.tab4_var_Property); }
        }
        #endregion
             
	}
}
