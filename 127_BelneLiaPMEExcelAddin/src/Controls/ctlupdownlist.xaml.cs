/*
 * Code-behind for a spin-style text box that steps through a list of strings held in ValuesList as
 * a string array. Value and SelectedIndex are dependency properties kept in step by their
 * callbacks. A new Value is first coerced to the first entry it is a case-insensitive prefix of,
 * then shown in txtValue and mapped to its index. A new SelectedIndex is clamped into the list and
 * turned back into Value. The buttons and the Up and Down arrow keys call OnUp and OnDown, which
 * move one entry forward or back with wraparound.
 */
using BelneLia.PME.ExcelAddin.ViewModel;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Interaction logic for ctlUpDownList.xaml
    /// </summary>
    public partial class ctlUpDownList : UserControl, INotifyPropertyChanged, IUpDownButtonsControl
    {
        #region Members

        /// <summary>
        /// Backing field for ShowUpAndDownButtons. It starts true, so the buttons keep their layout
        /// until the property is set to false.
        /// </summary>
        Boolean m_ShowUpAndDownButtons = true;

        #endregion

        public ctlUpDownList()
        {
            InitializeComponent();
        }

        #region Methods
        /// <summary>
        /// Returns the first entry, in list order, that begins with value when case is ignored.
        /// Returns an empty string for an empty value, a null or empty list, or no match. For
        /// example, list {"Apple", "Apricot"} with value "ap" gives "Apple".
        /// </summary>
        internal string GetLookAlike(string value)
        {
            if (ValuesListArray == null || ValuesListArray.Length == 0 || string.IsNullOrEmpty(value)) return string.Empty;


            string ValueString = string.Empty;
            string LookAlikeString = string.Empty;
            //Go throug the list of strings, and find the first one 'value' resemmbles
            for (int i = 0; i < ValuesListArray.Length; i++)
            {
                ValueString = ValuesListArray[i];
                if (ValueString.IndexOf(value, StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    LookAlikeString = ValueString;
                    break;
                }
            }

            return LookAlikeString;
        }

        /// <summary>
        /// Finds an exact match with string.CompareTo, which is case-sensitive and culture-aware.
        /// Returns -1 for an empty value, a null or empty list, or no match.
        /// </summary>
        private int GetStringIndex(string value)
        {
            if (ValuesListArray == null || ValuesListArray.Length == 0 || string.IsNullOrEmpty(value)) return -1;

            for (int i = 0; i < ValuesListArray.Length; i++)
            {
                if (ValuesListArray[i].CompareTo(value) == 0) return i;
            }

            return -1;
        }
        #endregion

        #region DependencyProperty

        #region Value
        /// <summary>
        /// Value defaults to an empty string, and each assigned value passes through
        /// OnCoerceValueProperty before OnValuePropertyChanged sees it.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register
        (
            "Value", 
            typeof(string), 
            typeof(ctlUpDownList),
            new FrameworkPropertyMetadata(string.Empty,
                new PropertyChangedCallback(OnValuePropertyChanged),
                new CoerceValueCallback(OnCoerceValueProperty)
            )
        );
        
        public string Value
        {
            get { 
                return (string)GetValue(ValueProperty);
            }
            set { 
                // The incoming value is compared with the stored, already-coerced one, and an
                // equal value is ignored with no PropertyChanged raised.
                if (value != (string)GetValue(ValueProperty) ) {
                      SetValue(ValueProperty, value);
                    PropertyChanged.Raise(() => this.Value);
                }
            }
        }

        /// <summary>
        /// Reads and writes the inner text box's border directly, so nothing is stored on this
        /// control and no change notice is raised.
        /// </summary>
        public Thickness TextBorderThickness
        {
            get
            {
                return txtValue.BorderThickness;
            }
            set
            {
                txtValue.BorderThickness = value;
            }
        }

        private static void OnValuePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            var control = source as ctlUpDownList;
            // e.NewValue is the coerced string here, so the text box shows either a list entry or
            // an empty string.
            control.txtValue.Text = e.NewValue.ToString();

            // An empty text gives -1, which SelectedIndex coercion turns into 0. If that changes
            // the index, OnSelectedIndexPropertyChanged then sets Value to the first entry.
            control.SelectedIndex = control.GetStringIndex(control.txtValue.Text);

        }

        private static object OnCoerceValueProperty(DependencyObject sender, object data)
        {

            var control = sender as ctlUpDownList;
            // Replaces the assigned text with the first entry it prefixes. With the list above,
            // "ap" becomes "Apple", and text that matches no entry becomes an empty string.
            data = control.GetLookAlike((string)data);

            return data;
        } 
        #endregion Value

        #region SelectedIndex
        /// <summary>
        /// Starts at int.MinValue, outside any valid index, and assignments are clamped by
        /// OnCoerceSelectedIndexProperty.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register
        (
            "SelectedIndex", 
            typeof(int), 
            typeof(ctlUpDownList), 
            new FrameworkPropertyMetadata( int.MinValue,new PropertyChangedCallback(OnSelectedIndexPropertyChanged), new CoerceValueCallback(OnCoerceSelectedIndexProperty) )
        );

        public int SelectedIndex
        {
            get
            {
                return (int)GetValue(SelectedIndexProperty);
            }
            set
            {
                if (value != (int)GetValue(SelectedIndexProperty))
                {
                    SetValue(SelectedIndexProperty, value);
                    PropertyChanged.Raise(() => this.SelectedIndex);
                }
            }
        }

        private static void OnSelectedIndexPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            var control = source as ctlUpDownList;
            // Maps the index back to its string and assigns it through the Value setter, which
            // does nothing when Value already holds that entry.
            control.Value = control.GetStringAt((int)e.NewValue);
        }

        private static object OnCoerceSelectedIndexProperty(DependencyObject sender, object data)
        {
            var control = sender as ctlUpDownList;

            // Clamps into 0 to NumberOfItems - 1. With three items, -1 becomes 0 and 7 becomes 2,
            // and an empty list gives 0.
            if ((int)data < 0 || control.NumberOfItems == 0) data = 0;
            else if ((int)data > control.NumberOfItems - 1) data = control.NumberOfItems - 1;

            return data;
        }

        /// <summary>
        /// Bounds-checked lookup that returns an empty string instead of throwing when the list is
        /// null or the index is outside it.
        /// </summary>
        public string GetStringAt(int index)
        {
            if (this.ValuesListArray == null) return string.Empty;

            else if (index < 0 || index >= ValuesListArray.Length)  return string.Empty;

            return ValuesListArray[index];
        }

        public int NumberOfItems
        {
            get {
                if (ValuesListArray == null) return 0;
                return ValuesListArray.Length;
            }
        }
        #endregion SelectedIndex

        #region ValuesList
        public static readonly DependencyProperty ValuesListProperty = DependencyProperty.Register
        (
            "ValuesList",
            typeof(object),
            typeof(ctlUpDownList),
               new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnValuesListPropertyChanged))
        );

        /// <summary>
        /// ValuesList is cast directly, so it must hold a string array or null. Any other object
        /// makes this getter throw InvalidCastException.
        /// </summary>
        public string[] ValuesListArray
        {
            get { return (string[])ValuesList; }
        }

        public object ValuesList
        {
            get {
                return GetValue(ValuesListProperty);
            }

            set
            {
                // References are compared, so a different array with the same contents still
                // counts as a change.
                if (value != ValuesList)
                {
                    SetValue(ValuesListProperty, value);
                    PropertyChanged.Raise(() => this.ValuesList);
                }
            }
        }

        private static void OnValuesListPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            var control = source as ctlUpDownList;
            // A new non-empty list makes its first entry the Value, while a null or empty list
            // leaves Value as it is.
            if (control.ValuesList != null && control.ValuesListArray.Length > 0)
                control.Value = control.ValuesListArray[0];
        }
        #endregion ValuesList

        #region ShowUpAndDownButtons
        public bool ShowUpAndDownButtons
        {
            get {
                return m_ShowUpAndDownButtons;
            }

            set {
                if (value != m_ShowUpAndDownButtons )
                {
                    m_ShowUpAndDownButtons = value;
                    // A width of Double.NaN restores automatic sizing. Hiding also sets the width
                    // to 0 because Hidden alone keeps the buttons' layout space.
                    if (m_ShowUpAndDownButtons)
                    {
                        btnUp.Visibility = Visibility.Visible;
                        btnUp.Width = Double.NaN;
                        btnDown.Visibility = Visibility.Visible;
                        btnDown.Width = Double.NaN;
                    }
                    else
                    {
                        btnUp.Visibility = Visibility.Hidden;
                        btnUp.Width = 0;
                        btnDown.Visibility = Visibility.Hidden;
                        btnDown.Width = 0;
                    }
                    PropertyChanged.Raise(() => this.ShowUpAndDownButtons);
                }
            }
        }
        #endregion   

        #region IsSelected
        /// <summary>
        /// Holds the selection state set by SelectControl, and it has no change callback on this
        /// control.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(
            "IsSelected",
            typeof(Boolean),
            typeof(ctlUpDownList),
            new FrameworkPropertyMetadata(false));

        public bool IsSelected
        {
            get {
                return (Boolean)GetValue(IsSelectedProperty);
            }
            set {
                if (value != IsSelected )
                {
                    SetValue(IsSelectedProperty, value);
                    PropertyChanged.Raise(() => this.IsSelected);
                }
            }
        }
        #endregion
       
        #endregion DependencyProperty

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Events

        #region Handlers

        # region Up & Down Buttons

        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
          OnUp();
        }

        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            OnDown();
        }
        #endregion Up & Down Buttons

        #region Key Press
        /// <summary>
        /// Up steps to the next entry through OnUp, Down steps to the previous one through OnDown,
        /// and other keys are ignored.
        /// </summary>
        private void txtValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                OnUp();
                return;
            }

            if (e.Key == Key.Down)
            {
                OnDown();
                return;
            }
        }
        #endregion Key Press
        #endregion Handlers

        #region IUpDownButtonsControl Members

        /// <summary>
        /// Replaces the current displayed string with the next in the sequence, according to GetLookAlike, which creates a 
        /// close matching string, if there is not an exact match, and sets the current pointer (and displayed string) to the 
        /// following (upward) from the current match
        /// </summary>
        public void OnUp()
        {
            string LookAlike = GetLookAlike(this.Value);//close matching string

            // An empty look-alike means there is no entry to step from, so the call does nothing.
            if (string.IsNullOrEmpty(LookAlike)) return;

            int Index = GetStringIndex(LookAlike);
            if (Index == -1) return;

            if (ValuesListArray == null) return;

            // Wraps past the last entry. Index i goes to i + 1, and with three items index 2 goes
            // to 0.
            if (Index < ValuesListArray.Length - 1)
            {
                this.Value = ValuesListArray[Index + 1];
                // The Value assignment usually sets SelectedIndex already through its callback,
                // and then this equal value is skipped by the setter.
                this.SelectedIndex = Index + 1;
            }
            else
            {
                this.Value = ValuesListArray[0];
                this.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the current displayed string with the next in the sequence, according to GetLookAlike, which creates a 
        /// close matching string, if there is not an exact match, and sets the current pointer (and displayed string) to the 
        /// following (downwards) from the current match
        /// </summary>
        public void OnDown()
        {
            string LookAlike = GetLookAlike(this.Value);//close matching string

            if (string.IsNullOrEmpty(LookAlike)) return;

            int Index = GetStringIndex(LookAlike);
            if (Index == -1) return;

            if (ValuesListArray == null) return;

            // Wraps before the first entry. At index 0 the last entry is chosen, so with three
            // items 0 goes to 2.
            if (Index > 0)
            {
                this.Value = ValuesListArray[Index - 1];
                this.SelectedIndex = Index - 1;
            }
            else
            {
                this.Value = ValuesListArray[ValuesListArray.Length - 1];
                this.SelectedIndex = ValuesListArray.Length - 1;
            }
        }
        
        /// <summary>
        /// Sets the IsSelected state of the control.
        /// </summary>
        /// <param name="select"></param>
        public void SelectControl(bool select)
        {
            // Goes through the IsSelected setter, so repeating the current state raises no
            // PropertyChanged.
            IsSelected = select;
        }
        #endregion
    }
}
