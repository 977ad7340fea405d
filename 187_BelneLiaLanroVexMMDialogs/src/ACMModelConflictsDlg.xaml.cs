/*
 * Parses a packed list of model conflicts into rows for a data grid, and turns the user's per-row
 * choice back into a comma-separated flag string. The constructor parses the input before building
 * the UI, binds the grid to the parsed list, and shows a wait cursor until the window has loaded.
 * Records are separated by '|' and fields by ','. Two of the fields may hold dot-separated
 * timestamps, which are reformatted for display. When OK is pressed, the public field
 * sModelInstallFlags gets one '1' or '0' per row, in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Unity;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// ACM conflicts dialog.
    /// </summary>
    public partial class ACMModelConflictsDlg : MMDialog
    {
        #region [Help]

        /// <summary>
        /// The help file and the topic id in HelpId both switch on SystemEnvironment.IsCalvoVan, so
        /// the two properties must change together.
        /// </summary>
        public string HelpFile
        {
            get
            {
                string sHelpFile;
                if (!SystemEnvironment.IsCalvoVan)
                {
                    sHelpFile = "userguide3.chm";
                }
                else
                {
                    sHelpFile = "plotwiz.chm";
                }
                return sHelpFile;
            }
        }
        public int HelpId
        {
            get
            {
                int iHelpId;
                if (!SystemEnvironment.IsCalvoVan)
                {
                    iHelpId = 72;
                }
                else
                {
                    iHelpId = 6;
                }
                return iHelpId;
            }
        }
        #endregion

        #region [Locals Variables]
        /// <summary>
        /// Stays null until LoadModelConflictList receives a non-empty string. Row order here is
        /// also the order of the flags that Ok_Click builds.
        /// </summary>
        public List<ACMModelConflict> ACMModelConflictList;
        /// <summary>
        /// One grid row. Installed and Case are display text that may carry a formatted timestamp
        /// suffix. Action is the per-row choice that becomes a flag on OK.
        /// </summary>
        public class ACMModelConflict
        {
            public string Model { get; set; }
            public string Installed { get; set; }
            public string Case { get; set; }
            public bool Action { get; set; }
        }

        /// <summary>
        /// A null or empty input assigns nothing. A record with fewer than six comma-separated
        /// fields is skipped silently, so the list can hold fewer rows than there were records.
        /// Fields past the sixth are ignored. Example: "A,v1,,B,v2,No" gives Model A, Installed v1,
        /// Case v2 and Action false; the empty timestamp fields add no " - " suffix.
        /// </summary>
        public void LoadModelConflictList(string sModelInfoList)
        {            
            if ((sModelInfoList != null) && (sModelInfoList.Length > 0))
            {                
                string[] sModelList = sModelInfoList.Split('|');
                ACMModelConflictList = new List<ACMModelConflict>();
                for (int i = 0; i < sModelList.Length; i++)
                {
                    string[] sModelInfo = sModelList[i].Split(',');
                    if (sModelInfo.Length >= 6)
                    {
                        ACMModelConflict acmConflict = new ACMModelConflict();
                        acmConflict.Model = sModelInfo[0];

                        acmConflict.Installed = sModelInfo[1];
                        if (!string.IsNullOrEmpty(sModelInfo[2]))
                        {
                            acmConflict.Installed += " - ";
                            acmConflict.Installed += ConvertTimestamp(sModelInfo[2]);
                        }

                        acmConflict.Case = sModelInfo[3];
                        if (!string.IsNullOrEmpty(sModelInfo[4]))
                        {
                            acmConflict.Case += " - ";
                            acmConflict.Case += ConvertTimestamp(sModelInfo[4]);
                        }

                        // Only the exact, case-sensitive text "Yes" gives true. Anything else,
                        // including "yes", gives false.
                        acmConflict.Action = sModelInfo[5] == "Yes" ? true : false;
                        ACMModelConflictList.Add(acmConflict);                      
                    }
                }
            }
        }

        /// <summary>
        /// Expects six dot-separated integers in the order the DateTime constructor takes them:
        /// year, month, day, hour, minute, second. Any other part count returns the input
        /// unchanged. So does a non-numeric part or an out-of-range value, because its exception is
        /// swallowed. A converted result uses the current culture's default date and time format.
        /// </summary>
        private string ConvertTimestamp(string sTimeStamp)
        {
            string strResult = sTimeStamp;
            string[] sTimeInfo = sTimeStamp.Split('.');
            if (sTimeInfo.Length == 6)
            {
                try
                {
                    DateTime dateTime = new DateTime(Convert.ToInt32(sTimeInfo[0]), Convert.ToInt32(sTimeInfo[1]), Convert.ToInt32(sTimeInfo[2]),
                    Convert.ToInt32(sTimeInfo[3]), Convert.ToInt32(sTimeInfo[4]), Convert.ToInt32(sTimeInfo[5]));
                    strResult = dateTime.ToString(); 
                }
                catch
                { }
            }
            return strResult;            
        }                       
        #endregion

        #region [Constructor]

        /// <summary>
        /// Ok_Click appends to whatever this already holds, so it starts empty for the flags to
        /// come out one per row.
        /// </summary>
        public string sModelInstallFlags = string.Empty;
        /// <summary>
        /// Constructor
        /// </summary>
        public ACMModelConflictsDlg(string sModelInfoList)
        {          
            // Parsing runs before InitializeComponent. ItemsSource is assigned after it because
            // dgConflictList only exists once the XAML has been loaded.
            LoadModelConflictList(sModelInfoList);
            InitializeComponent();           
            // This wait cursor applies to the whole application and stays until the Loaded handler
            // clears it.
            Mouse.OverrideCursor = Cursors.Wait;            
            
            dgConflictList.ItemsSource = this.ACMModelConflictList;

            Loaded += ACMConflictsDlg_Loaded;
            Closing += ACMConflictsDlg_Closing;
        }

        #endregion

        #region [Events]

        private void ACMConflictsDlg_Loaded(object sender, RoutedEventArgs e)
        {            
            Mouse.OverrideCursor = null;
        }

        private void ACMConflictsDlg_Closing(object sender, CancelEventArgs e)
        {        
        }

        #endregion

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            // Example: rows with Action true, false, true give "1,0,1". A comma goes before each
            // flag except when the string is still empty.
            for (int i = 0; i < ACMModelConflictList.Count; i++)
            {
                if (!string.IsNullOrEmpty(sModelInstallFlags))
                {
                    sModelInstallFlags+= ",";
                }
                sModelInstallFlags += ACMModelConflictList[i].Action ? "1" : "0";
            }
            this.Close();             
        }    
    }
}
