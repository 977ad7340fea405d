using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Localization.WpfPlotWizards;

namespace BelneLia.LanroVex.Infrastructure
{
    /// <summary>
    /// Type information for the .pwr file.
    /// </summary>
    public class PWRPlotType
    {
        public string PoltHeaderType { get; set; }

        public string TagId { get; set; }

        public string DefTitle { get; set; }

        public string DefXAxisTitle { get; set; }

        public string DefYAxisTitle { get; set; }

        public string IndependentVar { get; set; }

        public string DependentVar { get; set; }

        public int UnitRow { get; set; }

        public string HelpFileName { get; set; }

        public int HelpId { get; set; }

        public string ImageId { get; set; }

        public int Basis { get; set; }
    }

    /// <summary>
    /// Parser to read in .pwr plot types file.
    /// </summary>
    public class PWRParser
    {
        // tobe replace with underline
        private static char[] TobeReplaced = { '(', ')', '-', ' ', '.', '/', '\\' };     // add \ char case: Jupiter529936 QA#1

        /// <summary>
        /// Characters from TobeReplaced become underscores so that the header type and tag form a
        /// valid resource key.
        /// </summary>
        private static char UnderLine = '_';

        /// <summary>
        /// Parses the plot header line.
        /// Ex line:BeginPlot PROFILE FEEDWATER
        /// </summary>
        /// <param name="line"></param>
        /// <param name="pwrPlotType"></param>
        public void ParseHeaderLine(string line, ref PWRPlotType pwrPlotType)
        {
            #region Pasre Header

            // Fields are separated by a comma and a space. In "BeginPlot PROFILE X, Tag, Img", the
            // second word of the first field is the header type, field 1 is the tag id and field 2
            // is the image id.
            string[] strSpaceSplitArray = line.Split(new[] { ", " }, StringSplitOptions.None);

            if (strSpaceSplitArray.Length >=1)
            {
                string[] strSpaceFirstSplitArray = strSpaceSplitArray[0].Split(new[] { " " }, StringSplitOptions.None);
                if (strSpaceFirstSplitArray.Length > 1)
                {
                    pwrPlotType.PoltHeaderType = strSpaceFirstSplitArray[1]; // tag id  
                }
            }

            for (int i = 1; i < strSpaceSplitArray.Length; i++)
            {
                switch (i)
                {
                    case 1:
                        pwrPlotType.TagId = strSpaceSplitArray[i].Trim(); 
                        break;
                    case 2:
                        pwrPlotType.ImageId = strSpaceSplitArray[i].Trim();
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// Parses the special property.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <param name="pwrPlotType">Type of the PWR plot.</param>
        public void ParseProperty(string line, ref PWRPlotType pwrPlotType)
        {
            string[] strProperties = { "PlotTitle", "XAxisTitle", "YAxisTitle", "IndepVar", "DepVar", "UnitRow", "HelpFileName", "HelpID", "Basis" };
            // Only the text between the first and second '=' is used as the value; anything after
            // a second '=' is dropped.
            string[] strtemp = line.Split(new char[]{'='});
            if (strtemp.Length <= 1) return;

            string strtype = strtemp[0];
            string strvalue = strtemp[1];

            strtype = strtype.Trim(); // property
            strvalue = strvalue.Trim(); // value of this property
            #region Assign special properties respectively.
            // Property names are compared case-insensitively, and names that are not in the list
            // are ignored.
            if (String.Compare(strtype, strProperties[0], true) == 0)
            {
                // 1. now using ResourceManager to get defltTitle value
                var deftitle = PlotPWRResource.ResourceManager.GetString(ConstructKey(pwrPlotType.PoltHeaderType, pwrPlotType.TagId, strtype));

                // 2. 10/25/2010, Must compatible with old value situation, if still no deftitle, get value from PWR file itself.
                pwrPlotType.DefTitle = !string.IsNullOrEmpty(deftitle) ? deftitle : strvalue;

            }
            else if (String.Compare(strtype, strProperties[1], true) == 0)   // XAixTitle        
            {
                var defXtitle = PlotPWRResource.ResourceManager.GetString(ConstructKey(pwrPlotType.PoltHeaderType, pwrPlotType.TagId, strtype));
                pwrPlotType.DefXAxisTitle = !string.IsNullOrEmpty(defXtitle) ? defXtitle : strvalue;
            }
            else if (String.Compare(strtype, strProperties[2], true) == 0) //y title  
            {
                var defYtitle = PlotPWRResource.ResourceManager.GetString(ConstructKey(pwrPlotType.PoltHeaderType, pwrPlotType.TagId, strtype));
                pwrPlotType.DefYAxisTitle = !string.IsNullOrEmpty(defYtitle) ? defYtitle : strvalue;
            }
            else if (String.Compare(strtype, strProperties[3], true) == 0) // IndepVar
            {
                pwrPlotType.IndependentVar = strvalue;
            }
            else if (String.Compare(strtype, strProperties[4], true) == 0) // DepVar
            {
                pwrPlotType.DependentVar = strvalue;
            }
            else if (String.Compare(strtype, strProperties[5], true) == 0) // unitrow
            {
                // Int32.Parse throws on a value that is not numeric, and that aborts parsing of
                // the whole file.
                pwrPlotType.UnitRow = Int32.Parse(strvalue);
            }
            else if (String.Compare(strtype, strProperties[6], true) == 0) // HelpFileName
            {
                pwrPlotType.HelpFileName = strvalue;
            }
            else if (String.Compare(strtype, strProperties[7], true) == 0) // HelpID
            {
                pwrPlotType.HelpId = Int32.Parse(strvalue);
            }
            else if (String.Compare(strtype, strProperties[8], true) == 0) // Basis
            {
                pwrPlotType.Basis = Int32.Parse(strvalue);
            }

            #endregion
        }

        #region  Now using resource manager to get resource

        /// <summary>
        /// Builds the localization resource key for .pwr special properties like PlotTitle, XAixtitle and YAixstitle. 
        /// </summary>
        /// <param name="plotHeaderType">Type of plot, PROFILE or ANALYSIS or various plot.</param>
        /// <param name="id">Id, such as ColdMultistreamTC.</param>
        /// <param name="input">Property, such as PlotTitle.</param>
        /// <returns></returns>
        public string ConstructKey(string plotHeaderType, string id, string input)
        {
            // replace the characters of the TobeReplaced array with underline.
            string tempString = plotHeaderType + UnderLine + id;

            // With header "PROFILE", id "A(b)" and input "PlotTitle", the key is
            // "PROFILE_A_b__PlotTitle".
            foreach (char t in TobeReplaced)
            {
                tempString = tempString.Replace(t, UnderLine);
            }

            return tempString + UnderLine + input;
        }

        #endregion

        /// <summary>
        /// Determines whether is begin plot.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <returns>
        /// 	<c>true</c> if [is begin plot] [the specified line]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsBeginPlot(string line)
        {
            return line.StartsWith("BeginPlot", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Determines whether is end plot.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <returns>
        /// 	<c>true</c> if [is end plot] [the specified line]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEndPlot(string line)
        {
            return line.StartsWith("EndPlot", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Fills the default plot val.
        /// </summary>
        /// <param name="pwrPlotType">Type of the PWR plot.</param>
        /// <param name="happContext">The happ context.</param>
        /// <param name="wizardPlot">The wizard plot.</param>
        public void FillDefaultPlotVal(PWRPlotType pwrPlotType, ref IHNode happContext, ref IHWizardPlot wizardPlot)
        {
            // A null happContext is allowed and only skips setting the independent variable.
            if (pwrPlotType == null || wizardPlot == null)
            {
                return;
            }

            IHPlotVal hquery = wizardPlot.PlotVal;

            // fill defult plot properties. If property is invalid, nothing is done
            if (pwrPlotType.DefTitle != null && pwrPlotType.DefTitle.Length > 0)
            {
                hquery.Title = pwrPlotType.DefTitle;
            }

            // Hard code to set PlotType to happ enum "STANDARD"
            hquery.PlotType = (int)PlotTypeEnum.STANDARD;

            // Zero or negative Basis values leave the plot's basis unchanged.
            if (pwrPlotType.Basis > 0)
            {
                wizardPlot.basis = pwrPlotType.Basis;
            }

            // independent variable
            if (happContext != null && pwrPlotType.IndependentVar != null && pwrPlotType.IndependentVar.Length > 0)
            {
                wizardPlot.SetIndependentVariable(happContext, pwrPlotType.IndependentVar);
            }

            if (pwrPlotType.DefXAxisTitle != null && pwrPlotType.DefXAxisTitle.Length > 0)
            {
                hquery.XAxisTitle = pwrPlotType.DefXAxisTitle;
            }
            if (pwrPlotType.DefYAxisTitle != null && pwrPlotType.DefYAxisTitle.Length > 0)
            {
                hquery[Type.Missing] = pwrPlotType.DefYAxisTitle;
            }
        }


        /// <summary>
        /// Finds the type of the plot.
        /// </summary>
        /// <param name="tagID">The tag ID.</param>
        /// <param name="lspwrTypes">The lspwr types.</param>
        /// <param name="pwrPlotType">Type of the PWR plot.</param>
        /// <returns></returns>
        public bool FindPlotType(string tagID, ref List<PWRPlotType> lspwrTypes, ref PWRPlotType pwrPlotType)
        {
            // On a miss, pwrPlotType is left holding the last list entry, or unchanged if the list
            // is empty, so callers must check the return value.
            for (int i = 0; i < lspwrTypes.Count; i++)
            {
                pwrPlotType = lspwrTypes[i];
                if (pwrPlotType.TagId == tagID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Parses the PWR file.
        /// </summary>
        /// <param name="sr">The sr.</param>
        /// <param name="lspwrTypes">The lspwr types.</param>
        public void ParsePwrFile(StreamReader sr, ref List<PWRPlotType> lspwrTypes)
        {
            string line;
            // One object holds a single block; the recursive call after EndPlot starts a fresh
            // object, and this instance's loop then resumes on a stream that is already at its
            // end.
            PWRPlotType pwrPlotType = new PWRPlotType();

            while ((line = sr.ReadLine()) != null)
            {
                // read a new tag block
                if (IsBeginPlot(line))
                {
                    ParseHeaderLine(line, ref pwrPlotType);
                }
                else if (IsEndPlot(line))
                {
                    // reach the end of a tag block, save it then start a new tag block
                    lspwrTypes.Add(pwrPlotType);
                    // Each EndPlot adds one level of recursion, so a file with very many blocks
                    // deepens the stack proportionally.
                    ParsePwrFile(sr, ref lspwrTypes);
                }
                else if (line.StartsWith("\n"))
                {
                    // start a new line
                    ParsePwrFile(sr, ref lspwrTypes);
                }
                else
                {
                    // Property lines that appear before any BeginPlot are still applied to the
                    // current object.
                    ParseProperty(line, ref pwrPlotType);
                }
            }
        }
    }
}
