/*
 * Report tab for the ALPEMA sheet, split into pages of three streams each. InitViewModel first
 * counts the streams, builds a "Page N" list and selects the first page. Selecting a page sets the
 * page counter and stream labels, then raises a change notice for all properties. The indexer
 * rewrites stream-block keys by adding the page offset to the key's final digit, so one page
 * layout serves every stream.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Modules.GeneralScreens;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class OutAlpemaFixedReportViewModel : FixedReportViewModel
    {
        private string streamone = "";
        private string streamtwo = "";
        private string streamthree = "";
        private string sheetnumber = "";
        /// <summary>
        /// One-based page number parsed from SheetNumber; 0 until a page has been selected.
        /// </summary>
        private int sheetcounter;
        private List<string> sheetList;


        public OutAlpemaFixedReportViewModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
            TabCaptionDefault = "ALPEMA Sheet";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // Runs before base initialisation so the page counter and stream labels are already
            // set.
            setupstreams(pApp);
            base.InitViewModel(pApp);

        }

        public override object this[string key]
        {
            get
            {
                if (key.Contains("StreamInOutBlock"))
                {

                    // Eleven leading characters are dropped, the length of "StreamInOut".
                    int keylength = 11;
                    string[] parts = key.Split('|');
                    string first = parts[0].Substring(parts[0].Length - 1, 1);
                    // The final digit gains 6 per earlier page: "StreamInOutBlockX4|a" on page 2
                    // drops 11 leading characters and the digit, leaving "BlockX", then appends
                    // 6*1+4, giving "BlockX10|a".
                    string passkey0 = parts[0].Substring(keylength, parts[0].Length - 1 - keylength) + Convert.ToInt32(6 * (sheetcounter - 1) + Convert.ToInt32(first)).ToString();
                    for (int i = 1; i < parts.Length; i++)
                    {
                        // Every segment after the first '|' is passed through unchanged.
                        passkey0 += "|" + parts[i];
                    }
                    return base[passkey0];
                }
                else if (key.Contains("StreamBlock"))
                {
                    // Six leading characters are dropped, the length of "Stream".
                    int keylength = 6;
                    string[] parts = key.Split('|');
                    string first = parts[0].Substring(parts[0].Length - 1, 1);
                    // The offset here is 3 per page: "StreamBlockY2|b" on page 3 becomes "BlockY"
                    // plus 3*2+2, giving "BlockY8|b". Only one trailing character is read, so the
                    // per-page index is a single digit.
                    string passkey0 = parts[0].Substring(keylength, parts[0].Length - 1 - keylength) + Convert.ToInt32(3 * (sheetcounter - 1) + Convert.ToInt32(first)).ToString();
                    for (int i = 1; i < parts.Length; i++)
                    {
                        passkey0 += "|" + parts[i];
                    }
                    return base[passkey0];
                }
				
                // Keys matching neither pattern go to the base indexer unchanged.
                return base[key];
            }
        }
        #region Properties
        public string StreamOne
        {
            get { return streamone; }
            set { streamone = value; NotifyPropertyChanged("StreamOne"); }
        }
        public string StreamTwo
        {
            get { return streamtwo; }
            set { streamtwo = value; NotifyPropertyChanged("StreamTwo"); }
        }

        public string StreamThree
        {
            get { return streamthree; }
            set { streamthree = value; NotifyPropertyChanged("StreamThree"); }
        }
        public List<string> SheetList
        {
            get { return sheetList; }
            set { sheetList = value; NotifyPropertyChanged("SheetList"); }
        }

        public string SheetNumber
        {
            get { return sheetnumber; }
            set
            {
                sheetnumber = value;
                // updatepagenumber writes the backing fields directly, so the stream setters raise
                // no notices of their own.
                updatepagenumber();
                //invoke and empty notify event
                NotifyPropertyChanged(string.Empty);
            }
        }
        #endregion
        private void setupstreams(IATVApp pApp)
        {
            // Pages round up: 7 streams give 7/3 = 2 plus 1 for the remainder, so pages 1 to 3.
            int numSheets = 0;
            SheetList = new List<string>();

            // szValue must parse as an integer; otherwise Convert throws out of InitViewModel.
            int numStreams = Convert.ToInt32(pApp.Scalars["Exch_NumStreams"].szValue);
            if (numStreams > 0)
            {
                numSheets = numStreams / 3;
                if ((numStreams % 3) > 0)
                    { numSheets++; }
                for (int i = 1; i <= numSheets; i++)
                    sheetList.Add("Page " + i.ToString());
            }
            // With no streams the list is empty and no page is selected.
            if (sheetList.Count > 0)
                SheetNumber = sheetList[0];
        }
        private void updatepagenumber()
        {
            // "Page 2" becomes " 2" after removing "Page"; Convert.ToInt32 accepts the leading
            // space and yields 2.
            sheetcounter = Convert.ToInt32(sheetnumber.Replace("Page", ""));
            // Labels number streams across pages: page 2 gives "4/", "5/" and "6/".
            streamone = (3*(sheetcounter-1) +1).ToString() + "/";
            streamtwo = (3*(sheetcounter-1) +2).ToString() + "/";
            streamthree = (3*(sheetcounter-1) +3).ToString() + "/";
        }
    }
}
