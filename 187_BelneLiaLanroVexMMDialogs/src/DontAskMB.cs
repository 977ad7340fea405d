/*
 * A WPF message box whose buttons, captions and default come from a packed flags value, and whose
 * answer can be stored under a setting name and replayed later without showing the window. The
 * constructor splits the flags into a button-group row and a default-button column, then binds the
 * XAML to this object. The visibility, caption and default properties all read the static
 * ButtonGroups table for that row. ShowDontAskMBDialog checks the stored setting first.
 * Button_Click maps the clicked button to its return code, saves it when the box is ticked, and
 * exposes it through ReturnCode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    ///  A message box whose answer can be remembered so the user is not asked again.
    /// </summary>
    public partial class DontAskMB : MMDialog, INotifyPropertyChanged
    {
        /// <summary>
        /// For example, flags 0x0103 give group 3 (Yes, No, Cancel) and DefaultButton 1, so No is
        /// the default.
        /// </summary>
        public DontAskMB(string message, string setting, int flags)
        {
            this.DontAskAgain = false;
            this.Message = message;
            this.m_Setting = setting;
            this.m_GroupIndex = GetButtonGroup(flags);
            this.DefaultButton = GetDefaultButton(flags);
            // DataContext is this instance, so the XAML binds straight to the properties below.
            this.DataContext = this;
            InitializeComponent();

            if(SystemEnvironment.IsCalvoVan)
            this.Title = "CalvoVan";

        }

        public bool? ShowDontAskMBDialog()
        {
            // A stored value above zero is a remembered button code such as IDYES, and zero or
            // less means ask again; null makes the method report IDCANCEL and return false without
            // showing anything.
            int? ret = BelneLia.LanroVex.UnmanagedWrapper.DontAskAgain.GetSettingValue(m_Setting, 0);

            if (!ret.HasValue)
            {
                this.ReturnCode = IDCANCEL;
                return false;
            }

            if (ret.Value > 0)
            {
                this.ReturnCode = ret.Value;
                return true;
            }
            else
            {
                // ReturnCode is set here only by Button_Click, so if the window closes another way
                // it stays 0.
                return this.ShowDialog();
            }
        }

        public string Message
        {
            get;
            set;
        }
        public bool DontAskAgain
        {
            get
            {
                return this.m_DontAskAgain;
            }
            set
            {
                this.m_DontAskAgain = value;
                // Raised so bound UI sees changes to the flag made in code.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("DontAskAgain"));
                }
            }
        }

        public int ButtonNumber
        {
            get
            {
                // Counts come from ButtonNumberOfGroup, which matches the non-zero entries in the
                // first three columns of each ButtonGroups row.
                return DontAskMB.ButtonNumberOfGroup[this.m_GroupIndex];
            }
        }

        public Visibility Button2Enabled
        {
            get
            {
                // Group 0 has one button, so Button2 and Button3 collapse; groups 2 and 3 show all
                // three.
                if (ButtonNumber >= 2)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public Visibility Button3Enabled
        {
            get
            {
                if (ButtonNumber == 3)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        public string Button1Text
        {
            get
            {
                // The group's column-0 code picks the caption; for example, IDYES maps to index 7,
                // the underscore-prefixed Yes resource.
                return LookupReturn(DontAskMB.ButtonGroups[this.m_GroupIndex, 0], true);
            }
        }

        public string Button2Text
        {
            get
            {
                return LookupReturn(DontAskMB.ButtonGroups[this.m_GroupIndex, 1], true);
            }
        }

        public string Button3Text
        {
            get
            {
                return LookupReturn(DontAskMB.ButtonGroups[this.m_GroupIndex, 2], true);
            }
        }




        #region parameters to show different buttons and different captions of buttons
        /// <summary>
        /// A column index 0–3 taken from flag bits 8–9; the value 3 makes none of the three
        /// IsDefault properties true.
        /// </summary>
        public int DefaultButton
        {
            get;
            set;
        }

        public bool Button1IsDefault
        {
            get
            {
                return this.DefaultButton == 0;
            }
        }

        public bool Button2IsDefault
        {
            get
            {
                return this.DefaultButton == 1;
            }
        }

        public bool Button3IsDefault
        {
            get
            {
                return this.DefaultButton == 2;
            }
        }
        #endregion


        public event PropertyChangedEventHandler PropertyChanged;

        private static int GetButtonGroup(int flags)
        {
            // The low four bits allow 0–15, but ButtonGroups and ButtonNumberOfGroup have rows
            // only for 0–5, so a larger value makes their indexers throw.
            return (flags & 0x0F);
        }

        private static int GetDefaultButton(int flags)
        {
            // For example, 0x0203 & 0x300 is 0x200, and shifting right by 8 gives 2.
            return ((flags & 0x300) >> 8);
        }

        private static string LookupReturn(int val, bool hasAmpersand)
        {
            int index = 0;

            // The indices follow the order of szRetStrings and szRetStrings2; any other value,
            // including 0 and IDCLOSE, falls to index 0, the Unknown entry.
            switch (val)
            {
                case IDOK:
                    index = 1;
                    break;
                case IDHELP:
                    index = 2;
                    break;
                case IDCANCEL:
                    index = 3;
                    break;
                case IDABORT:
                    index = 4;
                    break;
                case IDRETRY:
                    index = 5;
                    break;
                case IDIGNORE:
                    index = 6;
                    break;
                case IDYES:
                    index = 7;
                    break;
                case IDNO:
                    index = 8;
                    break;
                default:
                    break;
            }

            if (hasAmpersand)
            {
                return DontAskMB.szRetStrings2[index];
            }
            else
            {
                return DontAskMB.szRetStrings[index];
            }
            
        }

        private static int MessageBoxDefault(int flags, int nAutoDefault = -1)
        {
            long iDefaultButton;
            if (nAutoDefault == -1)
            {
                iDefaultButton = GetDefaultButton(flags);
            }
            else
            {
                iDefaultButton = GetDefaultButton(nAutoDefault);
            }
            long lGroup;
            lGroup = GetButtonGroup(flags);
            return DontAskMB.ButtonGroups[lGroup, iDefaultButton];
        }

        /// <summary>
        /// One row per button group: columns 0–2 are the codes of Button1 to Button3 (0 where there
        /// is no button), and column 3 is IDHELP in every row.
        /// </summary>
        static readonly int[,] ButtonGroups =
{
	{ IDOK,    0,        0,        IDHELP },
	{ IDOK,    IDCANCEL, 0,        IDHELP },
	{ IDABORT, IDRETRY,  IDIGNORE, IDHELP },
	{ IDYES,   IDNO,     IDCANCEL, IDHELP },
	{ IDYES,   IDNO,     0,        IDHELP },
	{ IDRETRY, IDCANCEL, 0,        IDHELP }
};


        const int IDOK = 1;
        const int IDCANCEL = 2;
        const int IDABORT = 3;
        const int IDRETRY = 4;
        const int IDIGNORE = 5;
        const int IDYES = 6;
        const int IDNO = 7;
        const int IDCLOSE = 8;
        const int IDHELP = 9;

        /// <summary>
        /// Visible button count for each ButtonGroups row, index for index.
        /// </summary>
        static readonly int[] ButtonNumberOfGroup = { 1, 2, 3, 3, 2, 2 };

        static readonly string[] szRetStrings =
{	
    WpfMMDialogResources.Unknown,
    WpfMMDialogResources.Ok,	
	WpfMMDialogResources.Help,
	WpfMMDialogResources.Cancel,		
	WpfMMDialogResources.Abort,			
	WpfMMDialogResources.Retry,				
	WpfMMDialogResources.Ignore,			
	WpfMMDialogResources.Yes,				
	WpfMMDialogResources.No			
	};

        /// <summary>
        /// Same order as szRetStrings but built from the underscore-prefixed resources; this is the
        /// table the caption properties read.
        /// </summary>
        private static readonly string[] szRetStrings2 = 
    {
    WpfMMDialogResources.Unknown,
    WpfMMDialogResources._Ok,	
	WpfMMDialogResources._Help,
	WpfMMDialogResources._Cancel,		
	WpfMMDialogResources._Abort,			
	WpfMMDialogResources._Retry,				
	WpfMMDialogResources._Ignore,			
	WpfMMDialogResources._Yes,				
	WpfMMDialogResources._No			
	};

        private bool m_DontAskAgain;
        private string m_Setting;
        private int m_GroupIndex;

        /// <summary>
        /// Buttons are told apart by their XAML Name; an unknown name leaves ret at 0.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            int ret = 0;
            switch (btn.Name)
            {
                case "Button1":
                    ret = ButtonGroups[m_GroupIndex, 0];
                    break;
                case "Button2":
                    ret = ButtonGroups[m_GroupIndex, 1];
                    break;
                case "Button3":
                    ret = ButtonGroups[m_GroupIndex, 2];
                    break;
                default:
                    break;
            }

            // If cancel is clicked, we never remember the choice the user made.
            if (this.DontAskAgain && ret != IDCANCEL)
            {
                // The stored value is the button code, which ShowDontAskMBDialog later returns as
                // ReturnCode when it is above zero.
                BelneLia.LanroVex.UnmanagedWrapper.DontAskAgain.SetSettingValue(m_Setting, ret, 1, 0, IntPtr.Zero);
            }
            // Close the window
            this.ReturnCode = ret;
            // DialogResult is true for every button, Cancel included, so callers must read
            // ReturnCode for the actual answer.
            this.DialogResult = true;
            this.Close();
        }

        public int ReturnCode
        {
            get;
            private set;
        }
    }
}
