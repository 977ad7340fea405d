/*
 * Shows a modal message box with up to four captioned buttons, an optional help button and an
 * optional checkbox. Show creates the box on the application dispatcher and blocks until the box
 * closes. Init then sets the title, owner, message, localized captions, help file and id, and the
 * default button. Each button click stores its 1-based index as the result, except a button whose
 * caption reads as Help, which opens help and keeps the box open. Show returns that result and
 * writes the checkbox state back through its ref parameter.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.Infrastructure;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Text;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMDialogs.Modules.Dialogs;

namespace BelneLia.LanroVex.MMDialogs
{
    public partial class OpenMessageBox : MMDialog, INotifyPropertyChanged
    {
        //行为基础属性
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 524288;

        /// <summary>
        ///0 & 1 indicate the first button as the default button
        /// </summary>
        private int m_nDefButton, m_nCancelButton;     
        /// <summary>
        /// Incoming checkbox flag; 0 hides chkDontshow. After Init it is 1 only while IsChecked is
        /// true, and Show hands it back to the caller.
        /// </summary>
        private int m_checkbox;
        public static System.Threading.SynchronizationContext _syncContext;

        /// <summary>
        /// Buttons in caption order: btns[i] shows Captions[i], and clicking it yields result i+1.
        /// </summary>
        List<Button> btns = new List<Button>();
        private string[] _captions = { "", "", "", "" };
        private string m_csHelp = "";
        /// <summary>
        /// Stays -1 until a non-help button closes the dialog; closing the window any other way
        /// leaves -1.
        /// </summary>
        private int _result = -1;
        public OpenMessageBox()
        {
            InitializeComponent();
            this.Loaded += new System.Windows.RoutedEventHandler(OpenMessageBox_Loaded);
            // btns is filled after InitializeComponent creates btn0 to btn3, because the Captions
            // setter indexes into it.
            btns.Clear();
            btns.Add(btn0);
            btns.Add(btn1);
            btns.Add(btn2);
            btns.Add(btn3);
        }

        void OpenMessageBox_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = this;
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
        }

        public event PropertyChangedEventHandler PropertyChanged;
         // OnPropertyChanged
        public virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
        
        #region 属性
        public string[] Captions
        {
            get { return _captions; }
            set
            {
                _captions = value;
                OnPropertyChanged("Captions");                  //通知Captions发生了变化
                // Entries map by index onto the four buttons in btns: null or empty collapses a
                // button, any other text becomes its content and shows it.
                for (Int32 i = 0; i < Captions.Length; i++ )
                {
                    if (String.IsNullOrEmpty(Captions[i]))
                    {
                        btns[i].Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        btns[i].Content = Captions[i];
                        btns[i].Visibility = System.Windows.Visibility.Visible;
                    }
                }
                OnPropertyChanged("ButtonsVisibility");         //通知ButtonsVisibility发生了变化
            }
        }

        /// <summary>
        /// Example: "&amp;Yes" matches in BtnI18n and yields the localized Yes text; "&amp;Retry"
        /// has no match, is returned unchanged, and becomes "_Retry".
        /// </summary>
        private string ConvertButtonCaption(string text)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = BtnI18n(text);
                text = text.Replace('&', '_');  //WPF中使用'_'替换'&'用来添加助记符
            }

            return text;
        }
        #endregion

        #region 动态函数

        public void Init(string szCaption, string szMsg, string szBtn1, string szBtn2, string szBtn3, string szBtn4, string szHelp, int nDefButton, int checkbox,  int nCancelButton=-1,Window parentWnd = null)
        {          
            string csI18nProductName = MMVersionHelper.MVGetI18nProductNameM();    // 获取系统配置文件
            // An empty caption falls back to the localized product name.
            Title = String.IsNullOrEmpty(szCaption) ? csI18nProductName : szCaption;

           // An explicit parent becomes the owner. Otherwise the shell's active window is looked
           // up through the Unity container.
           if (parentWnd == (object)null)
           {
              IUnityContainer unityContainer = DialogsModule.Container;

              if (unityContainer != null)
              {
                 IShellApplication shellApp = unityContainer.Resolve<IShellApplication>();
                 if ((object)shellApp != null && (object)shellApp.ActiveWindow != null)
                 {
                    Owner = Window.GetWindow(shellApp.ActiveWindow as DependencyObject); 
                 }
                 else
                 {
                    // With no shell window available as owner, the box is kept on top instead. If
                    // the container itself is null, neither Owner nor Topmost is set.
                    Topmost = true;
                 }
              }
           }
           else
           {
              Owner = parentWnd;
           }
                     
            txtMessage.Text = szMsg;

            m_nDefButton = nDefButton;
            // A value of -1 means the cancel button is the same as the default button.
            if (nCancelButton == -1)
            {
                m_nCancelButton = nDefButton;
            }
            else
            {
                m_nCancelButton = nCancelButton;
            }
            

            m_csHelp = szHelp;

            szBtn1 = ConvertButtonCaption(szBtn1);
            szBtn2 = ConvertButtonCaption(szBtn2);
            szBtn3 = ConvertButtonCaption(szBtn3);
            szBtn4 = ConvertButtonCaption(szBtn4);

            // Fourth slot: an explicit szBtn4 wins; otherwise a help string containing '#' adds a
            // localized Help button; otherwise the slot stays empty and its button is hidden.
            if (!String.IsNullOrEmpty(szBtn4))
            {
                Captions = new string[] { szBtn1, szBtn2, szBtn3, szBtn4 };
            }
            else if (m_csHelp != null && m_csHelp.IndexOf('#') != -1)
            {
                Captions = new string[] { szBtn1, szBtn2, szBtn3, WpfMMDialogResources._Help };
            }
            else
            {
                Captions = new string[] { szBtn1, szBtn2, szBtn3, "" };
            }
            // The help string has the form file#id. For example, "guide.chm#120" sets file
            // "guide.chm" and id 120. If the text after the first '#' is not a number, no help is
            // set.
            if (m_csHelp != null && m_csHelp.IndexOf('#') != -1)
            {
                int hlpid = 0;
                int pos = m_csHelp.IndexOf('#');
                if (int.TryParse(m_csHelp.Substring(pos + 1), out hlpid))
                {
                    MMHelp.SetHelpFile(this, m_csHelp.Substring(0, pos));
                    MMHelp.SetHelpId(this, hlpid);
                }
            }

            //可以选择
            m_checkbox = checkbox;
            // Visibility uses the value passed in, before IsChecked resets it below.
            chkDontshow.Visibility = (m_checkbox == 0 ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible);

            // Button numbers are 1-based, and 0 also picks the first button; values outside 0 to 4
            // leave no default button.
            switch (m_nDefButton)
            {
                case 0:
                case 1:
                    btn0.IsDefault = true;
                    break;
                case 2:
                    btn1.IsDefault = true;
                    break;
                case 3:
                    btn2.IsDefault = true;
                    break;
                case 4:
                    btn3.IsDefault = true;
                    break;
            }

            // Clears the box, so m_checkbox becomes 0 whatever was passed in; only the user
            // ticking it sets it back to 1.
            IsChecked = false;
        }
        #endregion

        #region 主执行函数
        /// <summary>
        /// 按钮进行多语言转化
        /// </summary>
        /// <param name="szBtn"></param>
        /// <returns></returns>
        static string BtnI18n(string szBtn)
        {
            // Null or empty text passes through unchanged.
            if (String.IsNullOrEmpty(szBtn))
            {
                return szBtn;
            }
            string csI18nStr = szBtn;
            //[1 核心消息] 按钮多语言转换 -实现多语转化
            string btnContex = szBtn;
            {
                // Trims, drops every '&', and compares case-insensitively against a fixed English
                // list, returning the matching resource. With no match, the original input comes
                // back unchanged, '&' included.
                btnContex = btnContex.Trim().Replace("&", "");
                if (string.Compare(btnContex, "Cancel", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Cancel;
                }
                else if (string.Compare(btnContex, "OK", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Ok;
                }
                else if (string.Compare(btnContex, "Abort", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Abort;
                }
                else if (string.Compare(btnContex, "Help", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Help;
                }
                else if (string.Compare(btnContex, "Ignore", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Ignore;
                }
                else if (string.Compare(btnContex, "Yes", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Yes;
                }
                else if (string.Compare(btnContex, "No", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._No;
                }
                else if(string.Compare(btnContex, "Delete", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Delete;
                }
                else if (string.Compare(btnContex, "Rename", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Rename;
                }
                else if (string.Compare(btnContex, "Yes to all", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._YesAll;
                }
                else if (string.Compare(btnContex, "No to all", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._NoAll;
                }
                else if (string.Compare(btnContex, "Keep", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Keep;
                }
                else if (string.Compare(btnContex, "Replace", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Replace;
                }
                else if (string.Compare(btnContex, "Add", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._Add;
                }
                else if (string.Compare(btnContex, "PURE", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._PURE;
                }
                else if(string.Compare(btnContex, "MIXTURE", true) == 0)
                {
                    csI18nStr = WpfMMDialogResources._MIXTURE;
                }
            }

            return csI18nStr;
        }

        /// <summary>
        /// Blocks in op.Wait until the dialog closes. Returns 1 to 4 for the clicked button, or -1
        /// if the window was closed otherwise or the dispatcher operation did not complete.
        /// </summary>
        public static int Show(string szCaption, string szMsg, string szBtn1, string szBtn2, string szBtn3, string szBtn4, string szHelp, int nDefButton, ref int checkbox, int nCancelButton=-1, Window parentWnd = null)
        {
            // Save the checkbox status
            int nCheck = checkbox;

            OpenMessageBox msg = null;
            // The lambda uses the nCheck copy because C# does not allow a ref parameter to be
            // captured. msg is captured so its checkbox value can be read after Wait.
            var op = Application.Current.Dispatcher.BeginInvoke(new Func<int>(() =>
                {
                    // There is a issue if all messages are model to main window, all pending
                    // messages will be shown after main window activates by dialog closed.
                    msg = new OpenMessageBox();
                    msg.Init(szCaption, szMsg, szBtn1, szBtn2, szBtn3, szBtn4, szHelp, nDefButton, nCheck, nCancelButton, parentWnd);
                    
                    // hide and restore respectively.
                    Cursor originCursor = Mouse.OverrideCursor;
                    Mouse.OverrideCursor = null;
                    msg.ShowDialog();
                    Mouse.OverrideCursor = originCursor;
                    return msg._result;
                }
            ));
            op.Wait();

            // Hack: LINK Issue about C# binding in NewStreamForm() form()
            // the checkbox value will be assigned to new checkbox, which
            // binding with the radio box value. AC is not in consideration,
            // because it won't use specification tab.
            if (null != msg)
            {
                // After closing, checkbox is 1 if the user ticked the box and 0 otherwise; it
                // stays as passed in if msg was never created.
                checkbox = msg.m_checkbox;
            }

            // when switching tabs in Flowsheet dialogs, Dispatcher run into TaskCanceled
            if (op.Status == System.Windows.Threading.DispatcherOperationStatus.Completed)
            {
                // The result is a boxed int; anything else becomes -1.
                return op.Result as int? ?? -1;
            }
            return -1;
        }

        private void btn0_Click(object sender, RoutedEventArgs e)
        {
            // A help-captioned button opens help and keeps the dialog open; btn1 to btn3 follow
            // the same pattern with results 2, 3 and 4.
            if (IsHelpStr(Captions[0]))
            {
                ShowHelp();
            }
            else
            {
                _result = 1;
                this.Close();
            }

        }

        private void btn1_Click(object sender, RoutedEventArgs e)
        {
            if (IsHelpStr(Captions[1]))
            {
                ShowHelp();
            }
            else
            {
                _result = 2;
                this.Close();
            }
        }

        private void btn2_Click(object sender, RoutedEventArgs e)
        {
            if (IsHelpStr(Captions[2]))
            {
                ShowHelp();
            }
            else
            {
                _result = 3;
                this.Close();
            }
        }

        private void btn3_Click(object sender, RoutedEventArgs e)
        {
            if (IsHelpStr(Captions[3]))
            {
                ShowHelp();
            }
            else
            {
                _result = 4;
                this.Close();
            }
        }
        /// <summary>
        /// Normalizes the caption before comparing: a leading '_' is skipped, '&amp;' and spaces
        /// are dropped, and at most 20 other characters are kept. The comparison with the Help
        /// resource ignores case. Example: "_Help" and "H elp" both become "Help".
        /// </summary>
        private bool IsHelpStr(string csBtn)
        {
            int nTempCharCount = 0;
            //避免文字缺损判断失效.
            int j = 0;
            System.Text.StringBuilder sb = new StringBuilder(20);

            while (csBtn.Length > j && nTempCharCount < 20)
            {
                if (j == 0 && csBtn[j] == '_')//W10高Dpi使用的是 csBtn[j] == '_'.
                {
                    j++;
                    continue;
                }
                else if (csBtn[j] != '&' && csBtn[j] != ' ')
                {
                    sb.Append(csBtn[j++]);
                    nTempCharCount++;
                    continue;
                }
                j++;
            }
            if ( sb.ToString().Equals(WpfMMDialogResources.Help, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            return false;
        }
        bool ShowHelp()
        {
            // Raises the routed Help command on this window; the return value is always false.
            ApplicationCommands.Help.Execute(null, this);
            return false;
        }

        public bool IsChecked
        {
            get
            {
                // True exactly when m_checkbox is 1; the setter writes 1 or 0 and raises a change
                // notification.
                return (m_checkbox == 1);
            }
            set
            {
                m_checkbox = (value ? 1 : 0);
                this.OnPropertyChanged("IsChecked");
            }
        }

        #endregion

    }
}
