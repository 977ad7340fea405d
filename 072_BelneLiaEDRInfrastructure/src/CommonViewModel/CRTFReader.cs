/*
 * Fills an RTF report template with result values and loads the outcome into a WPF FlowDocument.
 * LoadRTF opens the template and has ParseComment copy it into a temporary RTF file, rewriting
 * marked spots along the way. It then loads that file into the document. CopyRTFFile later copies
 * the same temporary file, so it relies on mRTFName having been set by LoadRTF. ParseComment
 * streams the template through a two-line window: it removes or keeps !SectionStart/!SectionEnd
 * blocks depending on a looked-up value, and it replaces the shown text of atrfstart fields with
 * formatted scalar or array values. TrimUnitless and ReplaceUnitSpecialCode format the numbers and
 * unit strings for those fields.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.ErrorReporter;

using System.Windows.Documents;
using System.Windows.Media.Animation;


using System.Data.SqlClient;

using System.ComponentModel;

using ATVInterfacesVB;


namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// Reads an RTF template and fills in the result values.
    /// </summary>
    internal class CRTFReader
    {
        #region Declarations
        /// <summary>
        /// Source of the ResultScalars, ResultArrays and RecapArrays lookups in ParseComment. It is
        /// set by LoadRTF, so ParseComment must not run before it.
        /// </summary>
        IATVApp mApp = null;
        /// <summary>
        /// Service taken from mApp.ATVService in LoadRTF; it supplies the base path and the
        /// temporary path used to build file names.
        /// </summary>
        IATVService mSer = null;
        /// <summary>
        /// Target document whose whole content is replaced by the filled RTF.
        /// </summary>
        FlowDocument mRTFContrlDoc = null; 
        /// <summary>
        /// Path of the temporary filled RTF file; written by LoadRTF and read by CopyRTFFile. It
        /// stays empty until a LoadRTF call gets past the template existence check.
        /// </summary>
        string mRTFName = string.Empty;

        #endregion
        #region Public and Private Methods
        /// <summary>
        /// Order matters here: ParseComment writes the output, the output is rewound, and only then
        /// is it loaded, all while both streams are still open; they are closed last. If the
        /// template is not found, the method returns before touching the document or mRTFName.
        /// </summary>
        public void LoadRTF(string sTempName, IATVApp pApp, FlowDocument ctrRTFDocument)
        {
            mApp = pApp;
            mSer = pApp.ATVService as IATVService;
            mRTFContrlDoc = ctrRTFDocument;
            FileStream mTextIn = null;
            FileStream mTextOut = null;
            string sTempFileName = string.Empty;

            // The template path is the service base path plus Dat\Template\RTF\<name>.rtf. Nothing
            // is inserted between the parts, so the base path has to end with a separator.
            sTempFileName = mSer.GetPath() + "Dat\\Template\\RTF\\" + sTempName + ".rtf";

            if (!File.Exists(sTempFileName))
                return;
            mTextIn = new FileStream(sTempFileName, FileMode.Open, FileAccess.ReadWrite);

            // Open the RTF file to be read and manipulated
            string sTemp = (string)mSer.GetTempPath();
            // With a temporary path, the copy is <temp><name>.RTF, e.g. name Summary gives
            // <temp>Summary.RTF. Otherwise it is <base><name>_Copy.RTF.
            if (!string.IsNullOrEmpty(sTemp))
                mRTFName = sTemp + sTempName + ".RTF";
            else mRTFName = mSer.GetPath() + sTempName + "_Copy.RTF";

            // FileMode.OpenOrCreate does not truncate an existing file. Without this delete, a
            // shorter new output would leave the tail of the old file after it, and the RTF load
            // would read that leftover.
            if (File.Exists(mRTFName))
                File.Delete(mRTFName);

            // open the temporary output file for writing
            mTextOut = new FileStream(mRTFName, FileMode.OpenOrCreate, FileAccess.ReadWrite);

            // Fill out the contents of the temporary output file and
            // save it when finished.
            ParseComment(mTextIn, mTextOut);

            // The range spans the whole document, so Load replaces all existing content.
            TextRange range = new TextRange(mRTFContrlDoc.ContentStart, mRTFContrlDoc.ContentEnd);

            // After ParseComment, the stream position is at the end of what was written. Without
            // rewinding, Load would read nothing.
            mTextOut.Seek(0, SeekOrigin.Begin);
            range.Load(mTextOut, DataFormats.Rtf);

            // CLose all the files.
            mTextIn.Close();
            mTextOut.Close();

        }

        /// <summary>
        /// Copies the filled file from the last LoadRTF call. File.Copy without the overwrite flag
        /// throws if the destination exists, hence the delete first.
        /// </summary>
        public void CopyRTFFile(string sDestinationFileName)
        {
            if (File.Exists(sDestinationFileName))
                File.Delete(sDestinationFileName);
            // copy the file
            File.Copy(mRTFName, sDestinationFileName);
        }

        /// <summary>
        /// Rounds by magnitude band and returns text. The argument must unbox to double; any other
        /// boxed type, a boxed int included, makes the cast throw InvalidCastException.
        /// </summary>
        private string TrimUnitless(object sValue)
        {
            double dValue = (double)sValue;
            // Bands are checked from largest to smallest and the first match wins. For example,
            // 12345.6789 rounds to 2 places giving 12345.68, 0.0123456 rounds to 5 places giving
            // 0.01235, and 3.14159265 falls to the last branch giving 3.1416. Math.Round rounds
            // halves to even, so 1000000.5 gives 1000000.
            if ((Math.Abs(dValue) >= 1000000))
                dValue = Math.Round(dValue, 0);
            else if ((Math.Abs(dValue) >= 100000))
                dValue = Math.Round(dValue, 1);
            else if ((Math.Abs(dValue) >= 10000))
                dValue = Math.Round(dValue, 2);
            else if ((Math.Abs(dValue) >= 1000))
                dValue = Math.Round(dValue, 3);
            else if ((Math.Abs(dValue) < 0.01))
                dValue = Math.Round(dValue, 6);
            else if ((Math.Abs(dValue) < 0.1))
                dValue = Math.Round(dValue, 5);
            else dValue = Math.Round(dValue, 4);
            // ToString follows the current culture, so the decimal separator may be a comma.
            return dValue.ToString();
        }

        //Find and handle the comments 
        private void ParseComment(FileStream mFileStreamIn, FileStream mFileStreamOut)
        {
            // Copies the template to the output while rewriting markers. ReadLine strips line
            // breaks and nothing writes them back, so output lines are joined. sLine1 holds text
            // not yet written, and each pass appends the next line as sLine2, so a marker split
            // across two lines is still seen in sLine12. Every branch that rewrites text stores
            // the remainder in sLine1 and continues, so that text is rescanned together with the
            // next line.
            string sLine1 = string.Empty;
            string sLine2 = string.Empty;
            string sLine12 = string.Empty;
            string sTemp = string.Empty;
            string Check = string.Empty;
            string sName = string.Empty;
            string CommentString = string.Empty;
            string sValue = string.Empty;
            string sUnit = string.Empty;
            string sTemp2 = string.Empty;
            // WindowsX, StartPos and ATRFEndPos first hold the positions of the atrfstart,
            // SectionStart and SectionEnd markers. Each branch then reuses them as scratch
            // indexes, and Value also serves as a loop flag.
            int WindowsX;
            int StartPos;
            int EndPos;
            int ATRFEndPos;
            int Value;
            short i;

            IATVScalar mScal;
            IATVArray mArr;
            StreamReader mSR = new StreamReader(mFileStreamIn, Encoding.Default);
            // Neither the reader nor the writer is disposed, because disposing them would close
            // the FileStreams that LoadRTF still rewinds, loads and closes itself.
            StreamWriter mSW = new StreamWriter(mFileStreamOut, Encoding.Default);


            // Reading one line ahead primes the window. For a one-line file EndOfStream is already
            // true, so the loop never runs and that line is written unchanged; for an empty file
            // an empty string is written.
            if (!mSR.EndOfStream)
                sLine1 = mSR.ReadLine();
            while (!mSR.EndOfStream)
            {
                sLine2 = mSR.ReadLine();

                sLine12 = sLine1 + sLine2;

                // These are marker positions in the joined window, with -1 meaning absent. The
                // branch taken below is the one for whichever marker comes first.
                WindowsX = sLine12.IndexOf(("{\\*\\atrfstart "));
                StartPos = sLine12.IndexOf(("!SectionStart"));
                ATRFEndPos = sLine12.IndexOf(("!SectionEnd"));


                // When there is no marker, sLine1 is written and sLine2 becomes the pending text.
                // A marker that first appears in the following line is found on the next pass.
                if (WindowsX == -1 && StartPos == -1 && ATRFEndPos == -1)
                {
                    if (sLine1.Length > 0)
                    {
                        mSW.Write(sLine1);
                    }
                    sLine1 = sLine2; //Save for next inline
                }
                else
                {

                    if (StartPos != -1 && ((WindowsX == -1 || WindowsX > StartPos) && (ATRFEndPos == -1 || ATRFEndPos > StartPos)))
                    //Found Test Comment
                    {

                        // The closing '!' is searched from two characters past the marker. The
                        // name starts 14 characters in: the 13-character marker plus one
                        // separator. For example, "!SectionStart@Flow!" gives sName "Flow".
                        WindowsX = sLine12.IndexOf('!', StartPos + 2);   // Find next !

                        if (WindowsX == -1)
                        {
                            //error parsing !!
                            string sErrMsg = "Parse Error on Section Start.";
                            ErrorReporter.ErrorReporter.ReportError("EDRText", ErrorLevel.Information, sErrMsg, true, true, true);
                            // The whole window stays pending and the bottom shift is skipped, so
                            // the next pass appends another line and repeats the search, reporting
                            // again each time. At end of input, the window is written as it is.
                            sLine1 = sLine12;
                            continue;
                        }
                        else
                        {
                            sName = sLine12.Substring(StartPos + 14, WindowsX - StartPos - 14);

                            //Look for a scalar
                            Value = 0;
                            // A '@' in the name selects an array element; "Flow@2" reads element 2
                            // of result array Flow. Int16.Parse throws if the text after '@' is
                            // not a number.
                            ATRFEndPos = sName.IndexOf('@');
                            if (ATRFEndPos == -1)
                            {
                                mScal = mApp.ResultScalars[sName];
                                if (mScal == null)
                                {
                                    // Keeping the '!' at StartPos and the closing '!' turns the
                                    // marker into "!(FlagMissing)!". It no longer matches
                                    // !SectionStart and passes through on later passes.
                                    sLine1 = sLine12.Substring(0, StartPos + 1) + "(FlagMissing)" + sLine12.Substring(WindowsX);
                                    continue;
                                }
                                else
                                {
                                    // Value decides the handling below: non-zero removes the whole
                                    // block, zero keeps its body.
                                    Value = (int)mScal.get_Value("Value");
                                    //--- + comment     this is a scalar comment
                                }
                            }
                            else if (ATRFEndPos >= 0)
                            {
                                //Look for an array
                                i = Int16.Parse(sName.Substring(ATRFEndPos + 1));
                                // Section arrays come from ResultArrays, while fields further down
                                // use RecapArrays.
                                mArr = mApp.ResultArrays[sName.Substring(0, ATRFEndPos)];
                                if (mArr == null)
                                {
                                    sLine1 = sLine12.Substring(0, StartPos + 1) + "(FlagMissing)" + sLine12.Substring(WindowsX);
                                    continue;
                                }
                                else
                                {
                                    Value = (int)mArr.get_Values(i, "");

                                    //--- + comment     this is an array comment
                                }
                            }

                            // With a non-zero value, the text before the start marker is written,
                            // everything up to the matching end marker is discarded, and the text
                            // after the end marker becomes pending.
                            if (Value != 0)
                            {
                                // found comment 
                                sLine1 = sLine12.Substring(0, StartPos);  // line upto start of "!SectionStart".
                                // sLine12 now holds only what follows the closing '!', which is
                                // where the search for the end marker begins.
                                sLine12 = sLine12.Substring(WindowsX + 1);  // rest of the line after the start marker

                                // remove empty paragraph, text before "!SectionStart"&"!SectionEnd" has been after log comment merge .

                                WindowsX = 0;
                                // Strips paragraph marks at the start of the kept text: "\par "
                                // with its space, or "\par" when no letter follows it.
                                while (WindowsX == 0)
                                {
                                    // "\par \par Text" becomes "Text" in two passes, because the
                                    // loop repeats only after a 5-character "\par " is cut. A
                                    // control word such as "\pard" is kept, since a following
                                    // letter makes it a different word.
                                    WindowsX = sLine1.IndexOf("\\par ");
                                    if (WindowsX != 0)
                                        WindowsX = sLine1.IndexOf("\\par ");
                                    StartPos = sLine1.IndexOf("\\par");

                                    if (WindowsX == 0)
                                        sLine1 = sLine1.Substring(5);
                                    else if (StartPos == 0 && (sLine1.Length == 4 || !char.IsLetter(sLine1[4])))
                                        sLine1 = sLine1.Substring(4);

                                }

                                // Only the text before the start marker is written here; the block
                                // body is never written.
                                if (sLine1.Length > 0)
                                {
                                    mSW.Write(sLine1);
                                }

                                Value = 0;
                                // Each pass looks for "!SectionEnd?Name!", comparing the name
                                // case-insensitively after skipping the 11-character marker and
                                // one separator. If it is absent or has another name, the next
                                // input line replaces sLine12, so the text in between is discarded
                                // along with any other markers it holds.
                                while (Value == 0)
                                {
                                    //look for end

                                    WindowsX = sLine12.IndexOf(("!SectionEnd"));

                                    if (WindowsX != -1)
                                    {

                                        // With no closing '!', Value stays 0: the error is
                                        // reported and reading goes on with the next line.
                                        StartPos = sLine12.IndexOf('!', WindowsX + 1);
                                        if (StartPos == -1)
                                        {
                                            //error parsing !!
                                            string sErrMsg = "Parse Error on Section End.";
                                            ErrorReporter.ErrorReporter.ReportError("EDRText", ErrorLevel.Information, sErrMsg, true, true, true);
                                        }
                                        else if (sName.ToUpper() == (sLine12.Substring(WindowsX + 12, StartPos - WindowsX - 12)).ToUpper())
                                            //Found end of comment block, sLine12 = rest of line with end string in it
                                            Value = 1;  //Break out of loop to check rest of line 
                                    }


                                    // Check for overRun condition
                                    if (Value == 0 && mSR.EndOfStream)
                                    {
                                        // If the input runs out before the matching end marker,
                                        // this is reported and the loop stops. The rest of the
                                        // input is then dropped.
                                        string sErrMsg = "Unterminated off Block.";
                                        ErrorReporter.ErrorReporter.ReportError("EDRText", ErrorLevel.Information, sErrMsg, true, true, true);
                                        // Setting StartPos to the last index makes the Substring
                                        // below return an empty string, which is how the rest is
                                        // dropped.
                                        StartPos = sLine12.Length - 1;
                                        break;
                                    }
                                    if (Value == 0)
                                        sLine12 = mSR.ReadLine();


                                }


                                // After a match, StartPos is the closing '!' of the end marker.
                                sLine1 = sLine12.Substring(StartPos + 1);  // line after "!SectionEnd@Name!".

                                // remove empty paragraph, text after "!SectionStart"&"!SectionEnd" has been after log comment merge .

                                WindowsX = 0;
                                // This repeats the stripping above for the text after the block
                                // and also cuts a leading "\tab ". For example, "\tab \par Next"
                                // becomes "Next" in two passes.
                                while (WindowsX == 0)
                                {
                                    WindowsX = sLine1.IndexOf("\\tab ");
                                    if (WindowsX != 0)
                                        WindowsX = sLine1.IndexOf("\\par ");
                                    StartPos = sLine1.IndexOf("\\par");

                                    if (WindowsX == 0)
                                        sLine1 = sLine1.Substring(5);
                                    else if (StartPos == 0 && (sLine1.Length == 4 || !char.IsLetter(sLine1[4])))
                                        sLine1 = sLine1.Substring(4);

                                }

                            }
                            else
                            {
                                // dont print comment                  
                                sLine1 = sLine12.Substring(0, StartPos) + sLine12.Substring(WindowsX + 1);


                                // remove empty paragraph, text after "!SectionStart"&"!SectionEnd" has been after log comment merge .

                                WindowsX = 0;
                                // The stripping acts on the start of the merged text. When the
                                // marker opened the window, "\par Text" after it becomes "Text".
                                while (WindowsX == 0)
                                {
                                    WindowsX = sLine1.IndexOf("\\tab ");
                                    if (WindowsX != 0)
                                        WindowsX = sLine1.IndexOf("\\par ");
                                    StartPos = sLine1.IndexOf("\\par");

                                    if (WindowsX == 0)
                                        sLine1 = sLine1.Substring(5);
                                    else if (StartPos == 0 && (sLine1.Length == 4 || !char.IsLetter(sLine1[4])))
                                        sLine1 = sLine1.Substring(4);

                                }

                            }
                            // Every path through the section branch skips the bottom shift, so the
                            // rewritten text in sLine1 gets a fresh line appended on the next
                            // pass.
                            continue;
                        }
                    }
                    // Handle the comments when missing


                    if (ATRFEndPos != -1 && ((WindowsX == -1 || WindowsX > ATRFEndPos) && (StartPos == -1 || StartPos > ATRFEndPos)))
                    //Found End Comment without matching start - ignore it
                    {
                        StartPos = sLine12.IndexOf('!', ATRFEndPos + 1);   // Find next !

                        if (StartPos == -1)
                        {
                            //error parsing !!
                            string sErrMsg = "Parse Error on Section End.";
                            ErrorReporter.ErrorReporter.ReportError("EDRText", ErrorLevel.Information, sErrMsg, true, true, true);
                            StartPos = ATRFEndPos + 10;   // drop only the "!SectionEnd" word
                        }

                        // StartPos + 1 is the first character after the cut span. Normally that is
                        // just past the closing '!'. Without a '!', ATRFEndPos + 10 is the last of
                        // the marker's 11 characters, so only the marker itself goes and the name
                        // text stays.
                        sLine1 = sLine12.Substring(0, ATRFEndPos) + sLine12.Substring(StartPos + 1);

                        // remove empty paragraph, text after "!SectionStart"&"!SectionEnd" has been after log comment merge .

                        WindowsX = 0;
                        while (WindowsX == 0)
                        {
                            WindowsX = sLine1.IndexOf("\\tab ");
                            if (WindowsX != 0)
                                WindowsX = sLine1.IndexOf("\\par ");
                            StartPos = sLine1.IndexOf("\\par");

                            if (WindowsX == 0)
                                sLine1 = sLine1.Substring(5);
                            else if (StartPos == 0 && (sLine1.Length == 4 || !char.IsLetter(sLine1[4])))
                                sLine1 = sLine1.Substring(4);

                        }

                        continue;
                    }

                    // Together with the next check, this requires the field marker to come before
                    // any section marker that was found.
                    if (ATRFEndPos == -1 || ATRFEndPos > WindowsX)
                    //Found Atrf comment
                    {
                        if (StartPos == -1 || StartPos > WindowsX)
                        {
                            // The first '}' after the marker closes the "{\*\atrfstart ...}"
                            // group. CommentString keeps everything up to it, including text
                            // before the field, and is written unchanged.
                            WindowsX = sLine12.IndexOf('}', WindowsX + 1);   // Find the leading }
                            CommentString = sLine12.Substring(0, WindowsX + 1);   // line upto and including the "{*\atrfstart 600<Engineering.Vapor.Properties.Avg_Std_E_Solution[Std_Sol_Index]>MW-*}"
                            StartPos = -1;
                            // Further lines are read until a '{' or '}' follows that group, which
                            // completes the old shown value. At end of input the loop stops with
                            // what it has.
                            while (StartPos == -1)
                      
                            {
                                StartPos = sLine12.IndexOf('}', WindowsX + 1);   // Find the second }
                                ATRFEndPos = sLine12.IndexOf('{', WindowsX + 1);   // Find the second {
                                if (ATRFEndPos != -1 && (StartPos == -1 || ATRFEndPos < StartPos))
                                    StartPos = ATRFEndPos;
                                if (StartPos == -1)
                                {
                                    if (mSR.EndOfStream)
                                        break;
                                    sLine2 = mSR.ReadLine();
                                    sLine12 = sLine12 + sLine2;
                                }
                            }
                            // From here sLine12 starts with that closing '}', and the later
                            // searches from index 1 rely on the brace sitting at index 0.
                            sLine12 = sLine12.Substring(WindowsX);   //End of line above, now read to {*\atrfend 666}

                            WindowsX = -1;
                            // Lines are appended until "}}}{" appears, so the field's closing run
                            // is in the text before the name is taken from it.
                            while (WindowsX == -1)
                            {
                                WindowsX = sLine12.IndexOf("}}}{");
                                if (WindowsX == -1)
                                {
                                    if (mSR.EndOfStream)
                                        break;
                                    sLine2 = mSR.ReadLine();
                                    sLine12 = sLine12 + sLine2;
                                }
                            }
                            // A field left open at the end of input is kept as it is.
                            if (WindowsX == -1)
                            {
                                // Substring(1) skips the '}' already at the end of CommentString.
                                sLine1 = CommentString + sLine12.Substring(1);
                                continue;
                            }

                            // sLine12 now has corrected string

                            WindowsX = sLine12.IndexOf("\\chatn }{");
                            // The value name sits between "\chatn }{" (9 characters) and the next
                            // '}'. For example, "\chatn }{Temp@3}}}{" gives sTemp2 "Temp@3",
                            // meaning array Temp, element 3.
                            sTemp = sLine12.Substring(WindowsX + 9);   // Go past "\chatn }{" from win
                            WindowsX = sTemp.IndexOf(("}"));  // Find the ending } at position 666

                            sTemp2 = sTemp.Substring(0, WindowsX);  // Found it!  this is the rest of the string, skipping checks

                            WindowsX = sTemp2.IndexOf('@');
                            // These are the defaults: a single space as the value and no unit. The
                            // space is also what remains if no branch below changes it.
                            sValue = " ";
                            sUnit = "";

                            if (WindowsX != -1)    // Array
                            {
                                sName = sTemp2.Substring(0, WindowsX);
                                i = Int16.Parse(sTemp2.Substring(WindowsX + 1));
                                mArr = mApp.RecapArrays[sName];
                                if (mArr != null)
                                {
                                    // i is passed by ref, so later calls use whatever value TrimMe
                                    // leaves in it.
                                    sValue = mArr.TrimMe(ref i);
                                    // An empty trimmed value becomes "0" before the category rules
                                    // apply.
                                    if (sValue.Length == 0)
                                    {
                                        sValue = "0";
                                    }
                                    // Category picks the final text. With UOM, the value is kept
                                    // and a converted unit is added. With text, the element's text
                                    // is used. With no UOM, the raw number is reformatted by
                                    // TrimUnitless. A Boolean "0" becomes empty and ends up
                                    // printed as "---".
                                    switch (mArr.Category)
                                    {
                                        case (int)EDRDBValueCategory.ValueRegPropWithUOM:
                                            sUnit = this.ReplaceUnitSpecialCode(mArr.Uom);
                                            break;
                                        case (int)EDRDBValueCategory.ValueRegPropWithText:
                                            sValue = mArr.get_Text(i);
                                            break;
                                        case (int)EDRDBValueCategory.ValueRegPropWithNoUOM:
                                            sValue = this.TrimUnitless(mArr.get_Values(i, ""));
                                            break;
                                        case (int)EDRDBValueCategory.ValueRegPropBoolean:
                                            if (sValue != "0")
                                                break;   // If zero, handled below
                                            sValue = "";
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                    sValue = "(missing)";
                            }
                            else  // Scalar
                            {
                                sName = sTemp2;
                                // Field scalars come from ResultScalars, as in the section branch,
                                // and follow the same category rules using the scalar's Text and
                                // Value.
                                mScal = mApp.ResultScalars[sName];
                                if (mScal != null)
                                {
                                    sValue = mScal.TrimMe();
                                    if (sValue.Length == 0)
                                    {
                                        sValue = "0";
                                    }
                                    switch (mScal.Category)
                                    {
                                        case (int)EDRDBValueCategory.ValueRegPropWithUOM:
                                            sUnit = this.ReplaceUnitSpecialCode(mScal.Uom);
                                            break;
                                        case (int)EDRDBValueCategory.ValueRegPropWithText:
                                            sValue = mScal.Text;
                                            break;
                                        case (int)EDRDBValueCategory.ValueRegPropWithNoUOM:
                                            sValue = this.TrimUnitless(mScal.get_Value("Value"));
                                            break;
                                        case (int)EDRDBValueCategory.ValueRegPropBoolean:
                                            if (sValue != "0")
                                                break;   // If zero, handled below
                                            sValue = "";
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                    sValue = "(missing)";
                            }

                            // The value -12345 and empty text both print as "---". Otherwise a
                            // unit is appended after a space; for example, "12.5" with unit "ft3"
                            // gives "12.5 ft³" when the display form applies.
                            if (sValue == "-12345" || sValue.Length == 0)
                                sValue = "---";
                            else if (sUnit.Length > 0)
                                sValue = sValue + " " + sUnit;


                            // find the second array entry

                            WindowsX = sLine12.IndexOf('}', 1);  // go past first }
                            // The earlier of the next '{' or '}' after index 0 ends the old shown
                            // value.
                            StartPos = sLine12.IndexOf('{', 1);
                            if (StartPos < WindowsX)
                                WindowsX = StartPos;

                            // For example, with sLine12 "}old{\chatn }{P}}}{", "old" is replaced:
                            // CommentString plus the new value is written, and "{\chatn }{P}}}{"
                            // stays pending.
                            sTemp = sLine12.Substring(WindowsX);
                            mSW.Write(CommentString + sValue);   // print first part and new stuff


                            // The pending rest still holds the name group, which is written out
                            // unchanged on a later pass.
                            sLine1 = sTemp;     // Line1 is the rest, ready to loop back to top

                            continue;
                        }
                    }
                }
                // The window moves on only while input remains. At the end of input, sLine1 holds
                // the text still pending, and it is written after the loop.
                if (!mSR.EndOfStream)
                    sLine1 = sLine2;
            }
            // Whatever is pending, possibly empty, is written last. Flush pushes the buffered text
            // into the FileStream before LoadRTF rewinds it.
            mSW.Write(sLine1);
            mSW.Flush();

        }

        #endregion
        //This has been made public to do spl test for /x2,x3 in EDR
        public string ReplaceUnitSpecialCode(string sUnitIn, bool Reverse)
        {
            // Converts unit text between the plain form (2, 3, *) and the display form (², ³,
            // space, and a leading ° for temperature letters). With Reverse true, the plain form
            // is always produced. With Reverse false, the ShowSuperScript value from CRegAid
            // decides: a null or empty value still gives the plain form, and only a non-empty
            // value gives the display form.
            string UnitIn = string.Empty;
            string retValue = string.Empty;

            UnitIn = sUnitIn;

            // Returning early for empty input also keeps the Substring(0, 1) below from failing.
            if (string.IsNullOrEmpty(UnitIn)) return UnitIn;

            bool bReverse;

            if (!Reverse)
                bReverse = String.IsNullOrEmpty((string)new CRegAid()
                .GetRegistryValue(Microsoft.Win32.RegistryHive.CurrentUser, "Software\\BelneLia\\JALDEVIK\\Common\\Settings", "ShowSuperScript")) || Reverse;
            else bReverse = Reverse;

            if (!bReverse)
            {
                // Only the single letters F, R, C or K get a degree sign, e.g. "F" becomes "°F".
                // Other units have every 2, 3 and * replaced, e.g. "lb*ft2" becomes "lb ft²".
                if (UnitIn == "F" || UnitIn == "R" || UnitIn == "C" || UnitIn == "K")
                    UnitIn = "°" + UnitIn;
                else
                {
                    UnitIn = ReplaceCode(UnitIn, "2", "²");
                    UnitIn = ReplaceCode(UnitIn, "3", "³");
                    UnitIn = ReplaceCode(UnitIn, "*", " ");
                }
            }
            else
            {
                // Only a leading degree sign is removed, and then nothing else changes. Otherwise
                // the replacements are undone, e.g. "lb ft²" becomes "lb*ft2".
                if (UnitIn.Substring(0, 1) == "°")
                    UnitIn = UnitIn.Substring(1);
                else
                {
                    UnitIn = ReplaceCode(UnitIn, "²", "2");
                    UnitIn = ReplaceCode(UnitIn, "³", "3");
                    UnitIn = ReplaceCode(UnitIn, " ", "*");
                }
            }
            return UnitIn;
        }

        /// <summary>
        /// This gives the display conversion controlled by the setting; ParseComment uses it for
        /// field units.
        /// </summary>
        public string ReplaceUnitSpecialCode(string sUnitIn)
        {
            return this.ReplaceUnitSpecialCode(sUnitIn, false);
        }

        /// <summary>
        /// Replaces every occurrence of sOld with the first character of sNew, one occurrence per
        /// recursive call. sOld is treated as a single character, since Substring(StartPos + 1)
        /// skips exactly one. The recursion ends because, in each call made here, the new character
        /// differs from the old one.
        /// </summary>
        private string ReplaceCode(string sStr, string sOld, string sNew)
        {
            string sTemp1 = string.Empty;
            string sTemp2 = string.Empty;

            int StartPos = sStr.IndexOf(sOld);
            if (StartPos > -1)
            {
                // At index 0 there is no prefix, so sTemp1 stays empty.
                if (StartPos != 0)
                    sTemp1 = sStr.Substring(0, StartPos);
                sTemp2 = sStr.Substring(StartPos + 1);
                sStr = sTemp1 + sNew.Substring(0, 1) + sTemp2;
                return this.ReplaceCode(sStr, sOld, sNew);
            }
            else return sStr;
        }
    }
}
