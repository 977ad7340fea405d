/*
 * Static helpers for host-side controls. They split delimited strings, test and convert numbers,
 * pick the ATV list to load for a variable type, and build captions and labels that end in a colon
 * suited to the language. They also build range-exceeded messages and pass status calls to the
 * host browser object. The class keeps no state. The only chains are internal: RangeExceededMsg
 * builds its text with GetRangeExceededMsg and sends it through BrowerStatusMessage, and each
 * WithColon method fetches its text the same way as its WithoutColon twin, then adds the colon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;

using Infragistics.Windows.DataPresenter;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    public class EDRControlHelper
    {
		/// <summary>
		/// Parse string into List of strings
		/// </summary>
		/// <param name="data">string to be parsed</param>
		/// <param name="delimit">delimit character used</param>
		/// <param name="trim">list of char to trim at each end</param>
        public static List<String> ParseString(string data, string delimit, char trim)
        {
            return ParseString(data, delimit, new[] { trim });
        }

        /// <summary>
        /// Splits data at each occurrence of delimit and trims every piece. For example, "a,,b"
        /// with "," gives ["a", "", "b"], and "a," gives ["a", ""]. An empty input gives an empty
        /// list. A null input throws at data.Length.
        /// </summary>
        public static List<String> ParseString(string data, string delimit, char[] trim = null)
        {

            List<string> strVarList = new List<string>();
            int lastPos;
            int strLen = data.Length, srtPos = 0;

            if (strLen == 0)
                return strVarList;

            do
            {
                // Searches from srtPos for the next delimiter. A result of -1 means the rest of
                // the string is the final piece.
                lastPos = data.IndexOf(delimit, srtPos);
                if (lastPos == -1 && srtPos <= strLen)
                {
                    // The final piece is trimmed of whitespace only, even when trim characters
                    // were passed.
                    string strVal = data.Substring(srtPos);
                    strVarList.Add(strVal.Trim());
                    break;
                }
                else if (lastPos > srtPos)
                {
                    // With no trim set, inner pieces lose whitespace. Otherwise they lose only the
                    // given characters, not whitespace.
                    if (trim == null)
                        strVarList.Add(data.Substring(srtPos, lastPos - srtPos).Trim());
                    else
                        strVarList.Add(data.Substring(srtPos, lastPos - srtPos).Trim(trim));
                }
                else if (lastPos == srtPos)
                    strVarList.Add("");

                // Moves one character past the match, which skips the whole delimiter only when
                // delimit is one character long. The loop ends through the break above, once no
                // delimiter is left.
                srtPos = lastPos + 1;
            } while (lastPos != strLen);

            return strVarList;
        }

        /// <summary>
        /// Returns the ATV list for VarType. For the "Teams" application it first tries a
        /// design-code-specific list named VarType plus a suffix, and falls back to the plain
        /// VarType list whenever a lookup comes back null.
        /// </summary>
        public static IATVList GetList(IATVService Service, IATVApp App, string VarType, int LangID)
        {
            //some VarType value would contain more then 1 VarType in the list, for example "SYSPARAMSPCC;"
            //we split the VarType by ";" anf take the first value. in this case "SYSPARAMSPCC".
            if (VarType.Contains(';'))
            {
                // Keeps only the text before the first ';', so "A;B" becomes "A".
                VarType = VarType.Split(';')[0];
            }

            String desCode = String.Empty;
            IATVList pLst = null;
            bool bLoadedVar = true;

            if (App.Name == "Teams")
            {
                // The lookup list is read from the service. When it is missing, the plain list is
                // loaded instead.
                pLst = Service.GetList("DesignCodeTeamsExtensions", LangID, ref bLoadedVar);
                if (pLst == null)
                {
                   pLst = Service.GetList(VarType, LangID, ref bLoadedVar);
                }
                else
                {
                    // The app's DesCode scalar is the key into the lookup list, and the item found
                    // there becomes the suffix. For example, VarType "X" with item "Y" requests
                    // list "XY".
                    string strVal = (App.Scalars["DesCode"].get_Value("") as string);
                    desCode = pLst.get_Items(strVal).Item;
                    if (!String.IsNullOrEmpty(desCode))
                    {
                        // Resets the by-ref flag before the suffixed request, because the earlier
                        // GetList call may have changed it.
                        bLoadedVar = false;

                        pLst = Service.GetList(VarType + desCode, LangID, ref bLoadedVar);
                        if (pLst == null)
                        {
                            //it is not already loaded so it will be reload from database
                            bLoadedVar = true;
                            pLst = Service.GetList(VarType, LangID, ref bLoadedVar);
                        }
                    }
                    else
                        pLst = Service.GetList(VarType, LangID, ref bLoadedVar);
                }
            }
            else
            {
                // A separate local flag, initialized to false, is used here, so bLoadedVar keeps
                // its true default only on the Teams path.
                bool bLoadedVar1 = false;
                pLst = Service.GetList(VarType, LangID, ref bLoadedVar1);
            }

            return pLst;
        }

        /// <summary>
        /// Get Numeric status
        /// </summary>
        /// <param name="obj">Object value to be checked.</param>
        public static int GetNumericStatus(object obj)
        {
            double tempDouble = 0.0;
            // Returns 1 or 0 rather than a bool. Parsing uses the current culture. A null obj
            // throws here, whereas IsNum returns false for null.
            if (Double.TryParse(obj.ToString(), out tempDouble))
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Parses str as an int under the current culture. For example, "007" equals 7, while "7.0"
        /// does not parse and returns false.
        /// </summary>
        public static bool IsEqualNumber(String str, int val)
        {
            int result;
            if (!int.TryParse(str, out result))
                return false;
            return result == val;
        }

		/// <summary>
		/// Checks if the object is a number.
		/// </summary>
		/// <param name="vData">Object to be validated at Double.</param>
        public static bool IsNum(object vData)
        {
            if (vData == null)
                return false;

            double tempDouble = 0.0;
            if (Double.TryParse(vData.ToString(), out tempDouble))          
                return true;
            else
                return false;
        }

		/// <summary>
		/// Convert input numeric string to double value
		/// </summary>
		/// <param name="str">string to be converted</param>
		/// <param name="toValue">converted double value</param>
		/// <returns>true, if input string is numeric</returns>
		public static bool IsGetNumber( string str, out double toValue )
		{
			// The out parameter must be set before the early return. TryParse also leaves it at 0
			// on failure.
			toValue = 0.0;
			if( string.IsNullOrEmpty( str ) )
				return false;
			
			return Double.TryParse( str, out toValue );
		}

		/// <summary>
		/// Null or empty input yields 0.0. Any other text goes to CIntlSafeDbl, so any parse
		/// failure surfaces from that call.
		/// </summary>
		public static double CDouble( String sValue )
		{
			double result = 0.0;
			if( !String.IsNullOrEmpty(sValue) )
			{
				result = CIntlSafeConversion.CIntlSafeDbl(sValue);
			}
			return result;
		}


		/// <summary>
		/// Calls StatusNotify by name on the browser's runtime type through reflection. The
		/// argument order newStatus, name, isVar must match the host method. If no such method
		/// exists, InvokeMember throws MissingMethodException. A null browser sends nothing.
		/// </summary>
		public static void BrowerStatusNotify(IATVApp pApp, int newStatus, string name, bool isVar)
		{
			// notify the host application
			if( null != pApp.ATVBrowser )
				pApp.ATVBrowser.GetType().InvokeMember( "StatusNotify",
					BindingFlags.InvokeMethod, null, pApp.ATVBrowser, new object[] { newStatus, name, isVar } );
		}

		public static void BrowerStatusNotify(IATVApp pApp, int newStatus, string name)
		{     
            // Same notification with isVar fixed to false.
            BrowerStatusNotify(pApp, newStatus, name, false);
		}

		/// <summary>
		/// Same late-bound pattern as BrowerStatusNotify, calling StatusMessage with a title and
		/// text.
		/// </summary>
		public static void BrowerStatusMessage(IATVApp pApp, string title, string msg)
		{
			// notify the host application
			if( null != pApp.ATVBrowser )
				pApp.ATVBrowser.GetType().InvokeMember( "StatusMessage",
					BindingFlags.InvokeMethod, null, pApp.ATVBrowser, new object[] { title, msg } );
		}

		public static void RangeExceededMsg(IATVApp pApp, double mLBound, double mHBound, string vtype, string uom)
		{
			// Returns before building the message, so the unit lookup is skipped when there is no
			// browser to show it.
			if (pApp.ATVBrowser == null )
				return;

            string sMsg = EDRControlHelper.GetRangeExceededMsg(pApp, mLBound, mHBound, vtype, uom);

            EDRControlHelper.BrowerStatusMessage(pApp, "RangeExceeded", sMsg);
		}

        public static void RangeExceededMsg(IATVApp pApp, double mLBound, double mHBound, IATVScalar scalarData)
        {
            if (pApp.ATVBrowser == null)
                return;

            string sMsg = EDRControlHelper.GetRangeExceededMsg(pApp, mLBound, mHBound, scalarData);

            EDRControlHelper.BrowerStatusMessage(pApp, "RangeExceeded", sMsg);
        }

        /// <summary>
        /// Builds the message that will be displayed in the Status Bar in the case of a Variable that is not inside the defined range.
        /// </summary>
        /// <param name="scalarData"></param>
        public static string GetRangeExceededMsg(IATVApp pApp, double mLBound, double mHBound, IATVScalar scalarData)
        {
            // Reads the unit type and unit name from the scalar and delegates to the string
            // overload.
            return EDRControlHelper.GetRangeExceededMsg(pApp, mLBound, mHBound, scalarData.VType, scalarData.Uom);
        }

        /// <summary>
        /// Builds the message that will be displayed in the Status Bar in the case of a Variable that is not inside the defined range.
        /// </summary>
        /// <param name="mLBound"></param>
        /// <param name="mHBound"></param>
        /// <param name="varType"></param>
        /// <param name="orgUOM"></param>
        /// <returns></returns>
        public static string GetRangeExceededMsg(IATVApp pApp, double mLBound, double mHBound, string vtype, string uom)
        {
            // Fetches the unit class for vtype. When it is null, the raw doubles are printed in
            // current-culture format instead.
            IATVUOMCls uomCls = (pApp.ATVService as IATVService).GetUom(vtype);
            string sMsg = "[ ";

            // only return var limits
            if (mLBound > -1e+34)
            {
                if (uomCls == null)
                {
                    sMsg += mLBound + ", ";
                }
                else
                {
                    // With a unit class, the bound is formatted through Trim_Renamed, using the
                    // index of uom within that class.
                    sMsg += uomCls.Trim_Renamed(mLBound, uomCls.GetUOMIndex(uom), false) + ", ";
                }
            }
            // The upper bound is compared against the same -1e+34 threshold as the lower bound.
            // When it is left out, the text ends in "[ 0,  ] mm.".
            if (mHBound > -1e+34)
            {
                if (uomCls == null)
                {
                    sMsg += mHBound;
                }
                else
                    sMsg += uomCls.Trim_Renamed(mHBound, uomCls.GetUOMIndex(uom), false);
            }
            sMsg += " ] ";
            sMsg += uom + ".";
            return sMsg;
        }

		/// <summary>
		/// True when str is exactly one of the current culture's number symbols, such as "." or
		/// "-", or when every character is a Unicode number. For example, "12" is true and "12a" is
		/// false. "-5" is false, because it is not a lone symbol and '-' is not a digit.
		/// </summary>
		public static bool AreAllValidNumericChars( string str )
		{
			bool bNumeric = true;
			
			if (str == NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator || str == NumberFormatInfo.CurrentInfo.CurrencySymbol
				 || str == NumberFormatInfo.CurrentInfo.NegativeSign || str == NumberFormatInfo.CurrentInfo.NegativeInfinitySymbol
				 || str == NumberFormatInfo.CurrentInfo.NumberDecimalSeparator || str == NumberFormatInfo.CurrentInfo.PercentDecimalSeparator
				 || str == NumberFormatInfo.CurrentInfo.PercentSymbol || str == NumberFormatInfo.CurrentInfo.PerMilleSymbol
				 || str == NumberFormatInfo.CurrentInfo.PositiveInfinitySymbol || str == NumberFormatInfo.CurrentInfo.PositiveSign)
			{
				return bNumeric;
			}

			// An empty string skips the loop and counts as numeric. A null string passes the
			// comparisons above and throws here.
			int len = str.Length;
			for (int i = 0; i < len; i++)
			{
				char ch = str[i];
				// Char.IsNumber also accepts characters such as '²' or '½', not only 0–9.
				bNumeric &= Char.IsNumber(ch);
			}

			return bNumeric;
		}

		/// <summary>
		/// Turns a 1-based number into column-style letters. 1 gives "A", 26 gives "Z", 27 gives
		/// "AA", 52 gives "AZ" and 53 gives "BA". Values below 1 fall outside A–Z, and 0 yields
		/// "@".
		/// </summary>
		internal static string ConvToAlpha( int n)
		{
            // Subtracting 1 first makes 26 map to 'Z' rather than wrapping to 'A'.
            string s = ((char)(65 + (n - 1) % 26)).ToString();
			// The remaining count, again 1-based, is converted recursively and placed before the
			// last letter.
			int quotient = (n-1)/26;
			if(quotient>0)
			{
				s = EDRControlHelper.ConvToAlpha (quotient)+s;
			}
			return s;
		}

        #region ATV methods

        /// <summary>
        /// Get caption with out colon
        /// </summary>
        /// <param name="pApp">The IATVApp.</param>
        /// <param name="varName">Variable Name.</param>
        /// <param name="isResult">If true GetCaption of ATV.</param>
        /// <returns></returns>
        public static string GetCaptionWithoutColon(IATVApp pApp, string varName, bool isResult)
        {
            // Without an app or service, the variable name itself is the caption.
            if (pApp == null)
            {
                return varName;
            }
            IATVService atvService = pApp.ATVService as IATVService;
            if (atvService == null)
            {
                return varName;
            }
            
            string strCaption = string.Empty;
            // The service text is returned as is, with no colon added or removed.
            strCaption = atvService.GetCaption(pApp.Name, varName, pApp.Language, isResult);

            return strCaption;
        }

        /// <summary>
        /// Get caption with colon
        /// </summary>
        /// <param name="pApp">The IATVApp.</param>
        /// <param name="varName">Variable Name.</param>
        /// <param name="isResult">If true GetCaption of ATV.</param>
        /// <returns></returns>
        public static string GetCaptionWithColon(IATVApp pApp, string varName, bool isResult)
        {
            if (pApp == null)
            {
                return varName;
            }
            IATVService atvService = pApp.ATVService as IATVService;
            if (atvService == null)
            {
                return varName;
            }

            string strCaption = string.Empty;
            strCaption = atvService.GetCaption(pApp.Name, varName, pApp.Language, isResult);

            // Every language ends the caption with a colon unless the last character already is
            // one. For example, "Length" becomes "Length:", and "Length:" is left unchanged. The
            // IsNullOrEmpty test must come first, because IndexOf with a start of Length - 1 would
            // throw on an empty string.
            switch (pApp.Language)
            {
                case 1://English
                    // IndexOf starting at the last index checks only the final character, so a
                    // colon elsewhere in the text does not count.
                    if (!string.IsNullOrEmpty(strCaption) && strCaption.IndexOf(':', strCaption.Length - 1) == -1)
                    {
                        strCaption = strCaption + ":";
                    }

                    break;
                case 2: //German
                    if (!string.IsNullOrEmpty(strCaption) && strCaption.IndexOf(':', strCaption.Length - 1) == -1)
                    {
                        strCaption = strCaption + ":";
                    }
                    break;
                case 3://Spanish
                    if (!string.IsNullOrEmpty(strCaption) && strCaption.IndexOf(':', strCaption.Length - 1) == -1)
                    {
                        strCaption = strCaption + ":";
                    }
                    break;
                case 4://French
                    if (!string.IsNullOrEmpty(strCaption) && strCaption.IndexOf(':', strCaption.Length - 1) == -1)
                    {
                        strCaption = strCaption + ":";
                    }
                    break;
                case 5://Italian
                    if (!string.IsNullOrEmpty(strCaption) && strCaption.IndexOf(':', strCaption.Length - 1) == -1)
                    {
                        strCaption = strCaption + ":";
                    }
                    break;
                case 6://Chinese
                    // Codes 6 and 7 append the full-width colon '：', and either colon form already
                    // at the end is accepted.
                    if (!string.IsNullOrEmpty(strCaption))
                    {
                        if (strCaption.IndexOf(':', strCaption.Length - 1) == -1 && strCaption.IndexOf('：', strCaption.Length - 1) == -1)
                        {
                            strCaption = strCaption + "：";
                        }
                    }
                    break;
                case 7://Japanese
                    if (!string.IsNullOrEmpty(strCaption))
                    {
                        if (strCaption.IndexOf(':', strCaption.Length - 1) == -1 && strCaption.IndexOf('：', strCaption.Length - 1) == -1)
                        {
                            strCaption = strCaption + "：";
                        }
                    }
                    break;
                case 8://Portuguese(Brazillian)
                    if (!string.IsNullOrEmpty(strCaption) && strCaption.IndexOf(':', strCaption.Length - 1) == -1)
                    {
                        strCaption = strCaption + ":";
                    }
                    break;
                // Unknown language codes behave like English and get an ASCII colon.
                default:
                    if (!string.IsNullOrEmpty(strCaption) && strCaption.IndexOf(':', strCaption.Length - 1) == -1)
                    {
                        strCaption = strCaption + ":";
                    }
                    break;

            }

            return strCaption;
        }

 

        /// <summary>
        /// Get label without colon
        /// </summary>
        /// <param name="pApp">The IATVApp.</param>
        /// <param name="varName">Variable Name.</param>
        /// <returns></returns>
        public static string GetLabelWithoutColon(IATVApp pApp, string varName)
        {
            if (pApp == null)
            {
                return varName;
            }
            IATVService atvService = pApp.ATVService as IATVService;
            if (atvService == null)
            {
                return varName;
            }

            string strLabel = string.Empty;
            // Same fallbacks as the caption methods, but GetLabel takes no isResult argument.
            strLabel = atvService.GetLabel(pApp.Name, varName, pApp.Language);

            return strLabel;
        }

        /// <summary>
        /// Get label with colon
        /// </summary>
        /// <param name="pApp">The IATVApp.</param>
        /// <param name="varName">Variable Name.</param>
        /// <returns></returns>
        public static string GetLabelWithColon(IATVApp pApp, string varName)
        {
            if (pApp == null)
            {
                return varName;
            }
            IATVService atvService = pApp.ATVService as IATVService;
            if (atvService == null)
            {
                return varName;
            }

            string strLabel = string.Empty;
            strLabel = atvService.GetLabel(pApp.Name, varName, pApp.Language);

            // Same colon rule per language code as GetCaptionWithColon, applied to the label text.
            switch (pApp.Language)
            {
                case 1://English
                    if (!string.IsNullOrEmpty(strLabel) && strLabel.IndexOf(':', strLabel.Length - 1) == -1)
                    {
                        strLabel = strLabel + ":";
                    }

                    break;
                case 2: //German
                    if (!string.IsNullOrEmpty(strLabel) && strLabel.IndexOf(':', strLabel.Length - 1) == -1)
                    {
                        strLabel = strLabel + ":";
                    }
                    break;
                case 3://Spanish
                    if (!string.IsNullOrEmpty(strLabel) && strLabel.IndexOf(':', strLabel.Length - 1) == -1)
                    {
                        strLabel = strLabel + ":";
                    }
                    break;
                case 4://French
                    if (!string.IsNullOrEmpty(strLabel) && strLabel.IndexOf(':', strLabel.Length - 1) == -1)
                    {
                        strLabel = strLabel + ":";
                    }
                    break;
                case 5://Italian
                    if (!string.IsNullOrEmpty(strLabel) && strLabel.IndexOf(':', strLabel.Length - 1) == -1)
                    {
                        strLabel = strLabel + ":";
                    }
                    break;
                // Codes 6 and 7 again use the full-width colon and accept either form at the end.
                case 6://Chinese
                    if (!string.IsNullOrEmpty(strLabel))
                    {
                        if (strLabel.IndexOf(':', strLabel.Length - 1) == -1 && strLabel.IndexOf('：', strLabel.Length - 1) == -1)
                        {
                            strLabel = strLabel + "：";
                        }
                    }
                    break;
                case 7://Japanese
                    if (!string.IsNullOrEmpty(strLabel))
                    {
                        if (strLabel.IndexOf(':', strLabel.Length - 1) == -1 && strLabel.IndexOf('：', strLabel.Length - 1) == -1)
                        {
                            strLabel = strLabel + "：";
                        }
                    }
                    break;
                case 8://Portuguese(Brazillian)
                    if (!string.IsNullOrEmpty(strLabel) && strLabel.IndexOf(':', strLabel.Length - 1) == -1)
                    {
                        strLabel = strLabel + ":";
                    }
                    break;
                default:
                    if (!string.IsNullOrEmpty(strLabel) && strLabel.IndexOf(':', strLabel.Length - 1) == -1)
                    {
                        strLabel = strLabel + ":";
                    }
                    break;

            }

            return strLabel;
        }

        /// <summary>
        /// Gets input with the first letter in upper case.
        /// </summary>
        /// <param name="label"></param>
        /// <returns></returns>
        public static string ConvertFirstLetterUpper(string label)
        {
            // Null or empty input returns an empty string rather than null.
            if (string.IsNullOrEmpty(label))
                return string.Empty;

            // Splits on single spaces only, so tabs stay inside words.
            string[] words = label.Split(' ');
            string strRetLabel = string.Empty;
            int x = 0;
            foreach (string word in words)
            {
                // Only words of two or more characters get an upper-case first letter, using the
                // current culture. A one-character word is copied unchanged. For example, "hello
                // world x" becomes "Hello World x".
                if (word.Length > 1)
                    words[x] = word[0].ToString().ToUpper() + word.Substring(1);
                else if (word.Length == 1)
                    words[x] = word[0].ToString();
                else
                    words[x] = "";

                // An empty word from a double space still adds a space, so "a  b" keeps both
                // spaces after the final Trim.
                strRetLabel = strRetLabel + words[x].Trim() + " ";
                x++;
            }
            strRetLabel = strRetLabel.Trim();
            return strRetLabel;
        }

        /// <summary>
        /// 获取系统的小数点符号
        /// </summary>
        /// <returns></returns>
        public static string GetSystemDecimalSymbol()
        {
            // Formats 0.1 in the current culture and removes the digits, leaving only the
            // separator. For example, "0.1" yields "." and "0,1" yields ",".
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }
        #endregion
    }
}
