/*
 * Defines RegisterItem, a row describing a file by path, name, modification time, image and edit
 * button. Also defines the RegisterListView user control, whose constructor builds its XAML layout
 * and then calls LoadText.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.IO;
using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using BelneLia.Exchange.MarketplaceControlWpf;
using BelneLia.Exchange.MarketplaceControlWpf.Screens;
using BelneLia.Exchange.Launcher;


namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    public class RegisterItem
    {
        private string _filePath;

        public string FilePath 
        {
            get
            {
                return _filePath;
            }
            // Setting a non-empty path fills FileName only while FileName is still empty, so an
            // explicit name, or one derived earlier, survives later path changes.
            set
            {
                _filePath = value;
                if (!String.IsNullOrEmpty(_filePath) && String.IsNullOrEmpty(FileName))
                {
                    string name = System.IO.Path.GetFileName(_filePath);
                    // GetFileName returns an empty string for a path ending in a separator, such
                    // as C:\docs\, so the whole path is used as the name; C:\docs\a.txt gives
                    // a.txt.
                    if (String.IsNullOrEmpty(name))
                    {
                        name = _filePath;
                    }
                    FileName = name;
                }
            }
        }
        public string FileName { get; set; }
        public DateTime FileModifiedTime { get; set; }
        public BitmapImage FileImage { get; set; }

        public Button FileEdit { get; set; }
    }
    /// <summary>
    /// Interaction logic for RegisterListView.xaml.
    /// </summary>
    public partial class RegisterListView : UserControl
    {
        #region Fields (1) 

        private ICollection<RegisterItem> _recentList;

        #endregion Fields 

        #region Constructors (1) 

        public RegisterListView()
        {
            InitializeComponent();
            LoadText();
        }

        #endregion Constructors 
        private event EventHandler _DefaultOpenEvent;

        #region Methods (1) 

        // Private Methods (1) 

        private void LoadText()
        {
            
        }

        #endregion Methods 

        private bool _IsActivedBefore = true;
    }
}
