/*
 * Binds the four ten-element arrays VAP_HOLD, VAP_HOLD_ST, LIQ_HOLD and LIQ_HOLD_ST under
 * "@main.Input.User Table" to a tab page view model, with one property per array element. Each
 * entry pairs a static CxvPropertyDeclaration with a getter-only property of type object. The
 * declaration is registered once for the type, with a CxvVariableProperty whose DataPath names the
 * element, and the property passes that declaration to the inherited GetValue. The class has 41
 * properties but only 40 distinct paths, because VAP_HOLD(1) is registered twice. The control
 * numbers in the names follow no single rule against the array indices, so find an entry by its
 * DataPath rather than by its number.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.CompilerServices;
    using BelneLia.CydaRa.CxsViewModel;
    using System.Windows;

    /// <summary> A data model class. </summary>
    public class Frac_Holdup_ViewModel : MMTabPageViewModel
    {

        #region property registrations
        /// <summary>
        /// Static readonly, so this registration runs once for the type, when its static fields are
        /// initialised, and not once per instance. The first argument repeats the wrapper's name
        /// exactly, as every entry in this class does, and the owner type ties the declaration to
        /// this view model. This entry starts the VAP_HOLD group, which counts down from element 10
        /// to element 2 on MMTextBox41, 40, 37, 36, 35, 34, 33, 32 and 31. The numbers skip 38 and
        /// 39, so no fixed offset maps a control number to an index here.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox41_var1_Property = CxvPropertyDeclaration.Register("MMTextBox41_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(10)"});
        /// <summary>
        /// The getter is the property's only accessor, so no code can assign this property through
        /// the wrapper. It returns object, so a consumer that needs a number or text must convert
        /// the value itself.
        /// </summary>
        public object MMTextBox41_var1
        {
            // The lookup passes the static declaration object, not the name string. If a wrapper
            // passed another entry's declaration, it would silently show that entry's element.
            get { return GetValue(MMTextBox41_var1_Property); }
        }
        /// <summary>
        /// VAP_HOLD(9). The index falls by one with each entry in this run, while the control
        /// number drops from 41 to 40 and later jumps from 40 to 37.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox40_var1_Property = CxvPropertyDeclaration.Register("MMTextBox40_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(9)"});
        public object MMTextBox40_var1
        {
            get { return GetValue(MMTextBox40_var1_Property); }
        }
        /// <summary>
        /// VAP_HOLD(8) on MMTextBox37. From here to VAP_HOLD(2), the index equals the control
        /// number minus 29: 37 − 29 = 8, 31 − 29 = 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox37_var1_Property = CxvPropertyDeclaration.Register("MMTextBox37_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(8)"});
        public object MMTextBox37_var1
        {
            get { return GetValue(MMTextBox37_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox36_var1_Property = CxvPropertyDeclaration.Register("MMTextBox36_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(7)"});
        public object MMTextBox36_var1
        {
            get { return GetValue(MMTextBox36_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox35_var1_Property = CxvPropertyDeclaration.Register("MMTextBox35_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(6)"});
        public object MMTextBox35_var1
        {
            get { return GetValue(MMTextBox35_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox34_var1_Property = CxvPropertyDeclaration.Register("MMTextBox34_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(5)"});
        public object MMTextBox34_var1
        {
            get { return GetValue(MMTextBox34_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox33_var1_Property = CxvPropertyDeclaration.Register("MMTextBox33_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(4)"});
        public object MMTextBox33_var1
        {
            get { return GetValue(MMTextBox33_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox32_var1_Property = CxvPropertyDeclaration.Register("MMTextBox32_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(3)"});
        public object MMTextBox32_var1
        {
            get { return GetValue(MMTextBox32_var1_Property); }
        }
        /// <summary>
        /// Last entry of the VAP_HOLD run: 31 − 29 = 2. Element 1 of this array is registered
        /// further down, on MMTextBox38 and MMTextBox30.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox31_var1_Property = CxvPropertyDeclaration.Register("MMTextBox31_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(2)"});
        public object MMTextBox31_var1
        {
            get { return GetValue(MMTextBox31_var1_Property); }
        }
        /// <summary>
        /// Starts the VAP_HOLD_ST group, elements 10 down to 2, on the consecutive controls
        /// MMTextBox29 down to MMTextBox21. Within this run, the index equals the control number
        /// minus 19: 29 − 19 = 10, 25 − 19 = 6, 21 − 19 = 2. The DataPath is a plain string
        /// literal, so the compiler does not check it, and a renamed array or table must be updated
        /// here by hand.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox29_var1_Property = CxvPropertyDeclaration.Register("MMTextBox29_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(10)"});
        public object MMTextBox29_var1
        {
            get { return GetValue(MMTextBox29_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox28_var1_Property = CxvPropertyDeclaration.Register("MMTextBox28_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(9)"});
        public object MMTextBox28_var1
        {
            get { return GetValue(MMTextBox28_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox27_var1_Property = CxvPropertyDeclaration.Register("MMTextBox27_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(8)"});
        public object MMTextBox27_var1
        {
            get { return GetValue(MMTextBox27_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox26_var1_Property = CxvPropertyDeclaration.Register("MMTextBox26_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(7)"});
        public object MMTextBox26_var1
        {
            get { return GetValue(MMTextBox26_var1_Property); }
        }
        /// <summary>
        /// VAP_HOLD_ST(6): 25 − 19 = 6, the midpoint of the consecutive run.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox25_var1_Property = CxvPropertyDeclaration.Register("MMTextBox25_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(6)"});
        public object MMTextBox25_var1
        {
            get { return GetValue(MMTextBox25_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox24_var1_Property = CxvPropertyDeclaration.Register("MMTextBox24_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(5)"});
        public object MMTextBox24_var1
        {
            get { return GetValue(MMTextBox24_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox23_var1_Property = CxvPropertyDeclaration.Register("MMTextBox23_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(4)"});
        public object MMTextBox23_var1
        {
            get { return GetValue(MMTextBox23_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox22_var1_Property = CxvPropertyDeclaration.Register("MMTextBox22_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(3)"});
        public object MMTextBox22_var1
        {
            get { return GetValue(MMTextBox22_var1_Property); }
        }
        /// <summary>
        /// Last entry of the VAP_HOLD_ST run: 21 − 19 = 2. The next lower control number, 20,
        /// belongs to LIQ_HOLD(10), not to VAP_HOLD_ST(1).
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox21_var1_Property = CxvPropertyDeclaration.Register("MMTextBox21_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(2)"});
        public object MMTextBox21_var1
        {
            get { return GetValue(MMTextBox21_var1_Property); }
        }
        /// <summary>
        /// VAP_HOLD_ST(1) sits on MMTextBox39. The minus-19 rule of the run above would give 20 for
        /// it, so this entry is the exception that rule does not cover.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox39_var1_Property = CxvPropertyDeclaration.Register("MMTextBox39_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD_ST(1)"});
        public object MMTextBox39_var1
        {
            get { return GetValue(MMTextBox39_var1_Property); }
        }
        /// <summary>
        /// VAP_HOLD(1) on MMTextBox38. The last entry in the class, MMTextBox30_var1, carries the
        /// same DataPath, so the two properties are separate declarations over one element.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox38_var1_Property = CxvPropertyDeclaration.Register("MMTextBox38_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(1)"});
        public object MMTextBox38_var1
        {
            get { return GetValue(MMTextBox38_var1_Property); }
        }
        /// <summary>
        /// Starts the LIQ_HOLD group with element 7, listed ahead of elements 10, 9 and 8. For
        /// LIQ_HOLD(2) to LIQ_HOLD(10), the index equals the control number minus 10: 17 − 10 = 7,
        /// 20 − 10 = 10, 12 − 10 = 2. Because of the listing order, find a given element by its
        /// path rather than by its position in the file.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox17_var1_Property = CxvPropertyDeclaration.Register("MMTextBox17_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(7)"});
        public object MMTextBox17_var1
        {
            get { return GetValue(MMTextBox17_var1_Property); }
        }
        /// <summary>
        /// LIQ_HOLD(10) on MMTextBox20, the highest index of this array: 20 − 10 = 10.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox20_var1_Property = CxvPropertyDeclaration.Register("MMTextBox20_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(10)"});
        public object MMTextBox20_var1
        {
            get { return GetValue(MMTextBox20_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox19_var1_Property = CxvPropertyDeclaration.Register("MMTextBox19_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(9)"});
        public object MMTextBox19_var1
        {
            get { return GetValue(MMTextBox19_var1_Property); }
        }
        /// <summary>
        /// LIQ_HOLD(8): 18 − 10 = 8, the last of the three entries placed after element 7.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox18_var1_Property = CxvPropertyDeclaration.Register("MMTextBox18_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(8)"});
        public object MMTextBox18_var1
        {
            get { return GetValue(MMTextBox18_var1_Property); }
        }
        /// <summary>
        /// LIQ_HOLD(6) on MMTextBox16 resumes the descending order below the out-of-place element
        /// 7. The run continues down to LIQ_HOLD(2) on MMTextBox12.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox16_var1_Property = CxvPropertyDeclaration.Register("MMTextBox16_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(6)"});
        public object MMTextBox16_var1
        {
            get { return GetValue(MMTextBox16_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(5)"});
        public object MMTextBox15_var1
        {
            get { return GetValue(MMTextBox15_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(4)"});
        public object MMTextBox14_var1
        {
            get { return GetValue(MMTextBox14_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(3)"});
        public object MMTextBox13_var1
        {
            get { return GetValue(MMTextBox13_var1_Property); }
        }
        /// <summary>
        /// LIQ_HOLD(2): 12 − 10 = 2. Element 1 of this array is on MMTextBox2, registered further
        /// down.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(2)"});
        public object MMTextBox12_var1
        {
            get { return GetValue(MMTextBox12_var1_Property); }
        }
        /// <summary>
        /// Starts the LIQ_HOLD_ST group, elements 10 down to 2, on the consecutive controls
        /// MMTextBox11 down to MMTextBox3. Within this run, the index equals the control number
        /// minus 1: 11 − 1 = 10, 7 − 1 = 6, 3 − 1 = 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(10)"});
        public object MMTextBox11_var1
        {
            get { return GetValue(MMTextBox11_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(9)"});
        public object MMTextBox10_var1
        {
            get { return GetValue(MMTextBox10_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(8)"});
        public object MMTextBox9_var1
        {
            get { return GetValue(MMTextBox9_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(7)"});
        public object MMTextBox8_var1
        {
            get { return GetValue(MMTextBox8_var1_Property); }
        }
        /// <summary>
        /// LIQ_HOLD_ST(6) on MMTextBox7: 7 − 1 = 6.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(6)"});
        public object MMTextBox7_var1
        {
            get { return GetValue(MMTextBox7_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(5)"});
        public object MMTextBox6_var1
        {
            get { return GetValue(MMTextBox6_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(4)"});
        public object MMTextBox5_var1
        {
            get { return GetValue(MMTextBox5_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(3)"});
        public object MMTextBox4_var1
        {
            get { return GetValue(MMTextBox4_var1_Property); }
        }
        /// <summary>
        /// Last entry of the LIQ_HOLD_ST run: 3 − 1 = 2. The two lowest control numbers come next
        /// and do not continue this pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(2)"});
        public object MMTextBox3_var1
        {
            get { return GetValue(MMTextBox3_var1_Property); }
        }
        /// <summary>
        /// MMTextBox2 reads LIQ_HOLD(1), not an element of LIQ_HOLD_ST like MMTextBox3 to
        /// MMTextBox11. The minus-1 rule would give index 1 of the wrong array here.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD(1)"});
        public object MMTextBox2_var1
        {
            get { return GetValue(MMTextBox2_var1_Property); }
        }
        /// <summary>
        /// LIQ_HOLD_ST(1) on MMTextBox1. The minus-1 rule would give index 0, which no entry in
        /// this class uses, so this element is also an exception to its group's rule.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.LIQ_HOLD_ST(1)"});
        public object MMTextBox1_var1
        {
            get { return GetValue(MMTextBox1_var1_Property); }
        }
        /// <summary>
        /// The second registration of VAP_HOLD(1), after MMTextBox38_var1. Each property has its
        /// own declaration but the same DataPath, so changing either path makes the two properties
        /// read different elements.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox30_var1_Property = CxvPropertyDeclaration.Register("MMTextBox30_var1", typeof(Frac_Holdup_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.User Table.VAP_HOLD(1)"});
        public object MMTextBox30_var1
        {
            get { return GetValue(MMTextBox30_var1_Property); }
        }
        #endregion
    }
}
