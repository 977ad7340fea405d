/*
 * Declares the bindings for a nested grid. The outer list is indexed by the name Olig over
 * @main.Input.NUMBER, and each of its items holds an inner list indexed by Seg. Each inner cell
 * binds to @main.Input.NUMBER.@Olig.@Seg. Each outer item exposes one read-only integer, and each
 * inner item exposes its cell twice: once plainly and once as a string.
 */
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using MMGATE = BelneLia.LanroVex.MMControls;
using CXL = BelneLia.CydaRa.CxsViewModel;
using IntP = BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Components.Polymers{
    public class MMPolymers_Charact_Oligom_ViewModel: MMTabPageViewModel{
         public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(

            "MMScrollArea1_GridData",

            typeof(MMPolymers_Charact_Oligom_ViewModel),
 
            new CxvVectorProperty()
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), 
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "Olig",
                    DataPath = "@main.Input.NUMBER",
                    UseChildId = true
                }
            });

        /// <summary>
        /// Each getter in this file returns the registered property's value as an untyped object.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        } 
    
        public class MMScrollArea1_GridData_ItemTemplate:MMViewModel{
         public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(

            "inner",

            typeof(MMScrollArea1_GridData_ItemTemplate),
 
            new CxvVectorProperty()
            {
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate), 
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "Seg",
                    DataPath = "@main.Input.NUMBER.#0",
                    UseChildId = true
                }
            });

        public object inner
        {
            get { return GetValue(inner_Property); }
        } 
     
         /// <summary>
         /// This is a read-only integer bound to the current Olig entry itself, one level above the
         /// Seg cells.
         /// </summary>
         public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(

            "MMComboBox1_var1",

            typeof(MMScrollArea1_GridData_ItemTemplate),
 
            new CxvVariableProperty()
            {
                ExposeAs=CxvVariableTypeCode.RXD_VARIABLE_INTEGER,
                DataPath = "@main.Input.NUMBER.@Olig",
                IsReadOnly = true
            });

        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        } 
     } 
        public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate:MMViewModel{
         /// <summary>
         /// No ExposeAs is set here, unlike MMComboBox2_var1, which binds the same path as a
         /// string. Neither is marked IsReadOnly, so both work on one shared value per cell.
         /// </summary>
         public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(

            "MMTextBox1_var1",

            typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
 
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.NUMBER.@Olig.@Seg"
            });

        public object MMTextBox1_var1
        {
            get { return GetValue(MMTextBox1_var1_Property); }
        } 
     
         public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(

            "MMComboBox2_var1",

            typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
 
            new CxvVariableProperty()
            {
                ExposeAs=CxvVariableTypeCode.RXD_VARIABLE_STRING,
                DataPath = "@main.Input.NUMBER.@Olig.@Seg"
            });

        public object MMComboBox2_var1
        {
            get { return GetValue(MMComboBox2_var1_Property); }
        } 
     } 
 }
}
