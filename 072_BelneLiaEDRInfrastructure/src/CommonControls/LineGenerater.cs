/*
 * Turns one display string into a Line of LinePiece objects, each tagged as text, equal sign,
 * equation, Greek name or unit. Generate is the only public entry point. It splits the text around
 * equal signs and classifies each segment, using AddEquationOrTextLinePiece, IsEquation and
 * HaveMathSign to decide what counts as an equation. ReplaceGreek and then ReplaceUnit run over
 * the finished line and replace each unrendered piece that holds a Greek name or a N*m/N*mm unit
 * with finer pieces. The regexes and sign strings are static and shared by all calls, and the
 * class keeps no other state.
 */
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Used to convert string to Line
    /// </summary>
    internal class LineGenerater
    {
        #region base char
        private static readonly char CEqualSign = '=';

        private static readonly string EqualSign = "=";

        private static readonly string DivisionSign = "/";

        private static readonly string PlusSign = "+";

        private static readonly string MinusSign = "-";

        private static readonly string MultipleSign = "*";

        /// <summary>
        /// IsEquation and HaveMathSign compare this against the upper-cased text, so "sqrt" and
        /// "Sqrt" count as a math sign too.
        /// </summary>
        private static readonly string RootSign = "SQRT";

        private static readonly string Space = " ";

        private static readonly string Colon = ":";

        private static readonly char Comma = ',';

        /// <summary>
        /// IsEquation rejects any string that contains this marker, even when it also holds math
        /// signs.
        /// </summary>
        private static readonly string TEmpty = "---";

        private static readonly string AbsSign = "|";

        /// <summary>
        /// This and SpecialUnit2 contain '/', which would otherwise look like a division, so
        /// IsEquation rejects strings that contain either unit.
        /// </summary>
        private static readonly string SpecialUnit1 = "N/mm2";

        private static readonly string SpecialUnit2 = "N/m2";

        /// <summary>
        /// ReplaceGreek compares this against the lower-cased token so that words that only begin
        /// with "mu" can stay plain text.
        /// </summary>
        private static readonly string Greek_mu = "mu";

        private static readonly string LeftBracket = "(";

        private static readonly string RightBracket = ")";

        private static readonly string LeftSBracket = "[";

        private static readonly string RightSBracket = "]";
        #endregion

        #region Regex
        /// <summary>
        /// Regex to match content after and before EqualSign
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex EqualSignReg = new System.Text.RegularExpressions.Regex("(= *)", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Regex to match space not  inside one word
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex SpaceReg = new System.Text.RegularExpressions.Regex(@"\S(  +)\S|[\w):]( )[\w(]", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Regex to match content not equation
        /// </summary>
        /// We assume that content not able to be converted to Equation:
        /// a. more than one word: some string like 'Output Hole Cd:'
        /// b. start with a non-word char other than '('
        /// c. one word only
        private static readonly System.Text.RegularExpressions.Regex NoEquationReg = new System.Text.RegularExpressions.Regex(@"\w+ \w+|^ *[\W-[(]]|^ *\w+\W *$",
            System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Regex to match MIN(xxx) or MAX(xxxx) pattern
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex MaxMinReg = new System.Text.RegularExpressions.Regex(@"^ *(?:MAX|MIN)[(\[](.+)[)\]] *$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Regex to match text starting with MIN( or MAX(
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex HaveMaxMinReg = new System.Text.RegularExpressions.Regex(@"^ *(?:MAX|MIN)[(\[]", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Regex to match Unit equation, such as 'N*mm'
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex UnitEquationReg = new System.Text.RegularExpressions.Regex(@"(?:\s|^)(N\*mm?)(?:\s|$)?", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Regex to match Greek, case insensitive
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex GreekReg = new System.Text.RegularExpressions.Regex(@"(alpha|beta|lambda|delta|gamma|omega|sigma|theta|mu)", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// split by no word chars (Chinese and English)
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex NoWSplitReg = new System.Text.RegularExpressions.Regex(@"(\W)", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// match starts with no word chars (Chinese and English)
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex NoWStartReg = new System.Text.RegularExpressions.Regex(@"^\W", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// match ends with no word char (Chinese and English)
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex NoWEndReg = new System.Text.RegularExpressions.Regex(@"\W$", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// cut off ABS sign, add Reserve Group 1
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex AbsReg = new System.Text.RegularExpressions.Regex(@"^.*\| *(\S+) *\|.*$", System.Text.RegularExpressions.RegexOptions.Compiled);
        #endregion

        #region Generate Line
        /// <summary>
        /// Generates the line
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>generated list of combined piece</returns>
        public static Line Generate(string text)
        {
            Line line = new Line();

            // Null or empty input still returns a line with one empty piece, not an empty list.
            if (string.IsNullOrEmpty(text))
            {
                line.Add(new LinePiece() { Text = string.Empty });
                return line;
            }

            // Without an equal sign the whole text becomes one unclassified piece and NeedAlign is
            // cleared (see the else branch). Only equations with '=' are split up.
            if (text.Contains(EqualSign))
            {
                // Because EqualSignReg has a capture group, Split keeps the separators: "F = a+b"
                // gives "F ", "= ", "a+b". Spaces before '=' stay on the left segment. A leading
                // '=' gives an empty first item.
                string[] items = EqualSignReg.Split(text);
                for (int itemIndex = 0; itemIndex < items.Length; itemIndex++)
                {
                    string str = items[itemIndex];
                    // Separator items ('=' plus trailing spaces) are not split any further.
                    if (str.Contains(EqualSign))
                    {
                        line.Add(new LinePiece() { Text = str, Type = LinePieceType.EqualSign });
                    }
                    else
                    {
                        string tempText = str;

                        string leftP;
                        string equationP;
                        string rightP;
                        // AbsReg's greedy ".*" picks the last "|...|" pair. For "x|a-b|y" the
                        // pieces are "x|", "a-b" (an equation per IsEquation) and "|y". The bars
                        // stay in the outer pieces.
                        if (AbsReg.IsMatch(tempText))
                        {
                            System.Text.RegularExpressions.Match tempMatch = AbsReg.Match(tempText);
                            line.Add(new LinePiece() { Text = tempText.Substring(0, tempMatch.Groups[1].Index) });
                            line.Add(new LinePiece() { Text = tempText.Substring(tempMatch.Groups[1].Index, tempMatch.Groups[1].Length), Type = IsEquation(tempText.Substring(tempMatch.Groups[1].Index, tempMatch.Groups[1].Length)) ? LinePieceType.Equation : LinePieceType.Text });
                            line.Add(new LinePiece() { Text = tempText.Substring(tempMatch.Groups[1].Index + tempMatch.Groups[1].Length) });

                        }
                        else if (!HaveMaxMinReg.IsMatch(tempText) && !HaveMathSign(tempText))
                        {
                            line.Add(new LinePiece() { Text = tempText });
                        }
                        else if (!SpaceReg.IsMatch(tempText))
                        {
                            AddEquationOrTextLinePiece(ref line, tempText);
                        }
                        else
                        {
                            // The gaps in SpaceReg split the segment into surrounding text and the
                            // equation. Which gaps are used depends on where the segment sits
                            // relative to the '=' signs.
                            var tempMatches = SpaceReg.Matches(tempText);
                            // Left of the first '=': the last gap divides the equation part
                            // (before it) from trailing text (after it).
                            if (itemIndex == 0)
                            {
                                System.Text.RegularExpressions.Match match = tempMatches[tempMatches.Count - 1];
                                // Group 2 (a single space) matched when group 1 is empty, and the
                                // cut falls just after that space. Otherwise the cut falls at the
                                // end of the run of spaces. In "b+c  kN" the run starts at 3 with
                                // length 2, so the cut is at 5.
                                int index = string.IsNullOrEmpty(match.Groups[1].Value) ? match.Groups[2].Index + 1 : match.Groups[1].Index + match.Groups[1].Length;
                                equationP = tempText.Substring(0, index);
                                rightP = tempText.Substring(index);
                                leftP = null;
                            }
                            else if (itemIndex == items.Length - 1)
                            {
                                System.Text.RegularExpressions.Match match = tempMatches[0];
                                int index = string.IsNullOrEmpty(match.Groups[1].Value) ? match.Groups[2].Index + 1 : match.Groups[1].Index + match.Groups[1].Length;
                                leftP = tempText.Substring(0, index);
                                equationP = tempText.Substring(index);
                                rightP = null;
                            }
                            else
                            {
                                // A segment between two '=' signs is cut at the first gap and at
                                // the last gap.
                                System.Text.RegularExpressions.Match match = tempMatches[0];
                                int leftIndex = string.IsNullOrEmpty(match.Groups[1].Value) ? match.Groups[2].Index + 1 : match.Groups[1].Index + match.Groups[1].Length;
                                leftP = tempText.Substring(0, leftIndex);

                                match = tempMatches[tempMatches.Count - 1];
                                int rightIndex = string.IsNullOrEmpty(match.Groups[1].Value) ? match.Groups[2].Index + 1 : match.Groups[1].Index + match.Groups[1].Length;
                                rightP = tempText.Substring(rightIndex);
                                // With only one gap both cuts fall at the same index, so nothing
                                // lies between them. Only leftP and rightP are added.
                                if (rightIndex > leftIndex)
                                {
                                    equationP = tempText.Substring(leftIndex, rightIndex - leftIndex);
                                }
                                else
                                {
                                    equationP = null;
                                }
                            }

                            if (!string.IsNullOrEmpty(leftP))
                            {
                                AddEquationOrTextLinePiece(ref line, leftP);
                            }

                            if (!string.IsNullOrEmpty(equationP))
                            {
                                // This part is added with no Type set, unlike leftP and rightP,
                                // which go through AddEquationOrTextLinePiece.
                                line.Add(new LinePiece() { Text = equationP });
                            }

                            if (!string.IsNullOrEmpty(rightP))
                            {
                                AddEquationOrTextLinePiece(ref line, rightP);
                            }
                        }
                    }
                }
            }
            else
            {
                // NeedAlign later chooses the offset ReplaceGreek gives to Greek pieces: Left when
                // it is true, RightWithSpace when it is false.
                line.NeedAlign = false;
                line.Add(new LinePiece() { Text = text });
            }
            // Greek runs first. Greek pieces have NeedRender true, so ReplaceUnit then skips them,
            // as it skips equations.
            ReplaceGreek(ref line);
            ReplaceUnit(ref line);
            return line;
        }

        /// <summary>
        /// Adds the equation or text line piece.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <param name="str">The STR.</param>
        private static void AddEquationOrTextLinePiece(ref Line line, string str)
        {
            // MaxMinReg needs the whole string to be MIN or MAX (any case, leading or trailing
            // spaces allowed) followed by bracketed content.
            if (MaxMinReg.IsMatch(str))
            {
                // With a comma, e.g. "MAX[a, b]", the whole call becomes one equation with square
                // brackets turned round: "MAX(a, b)".
                if (str.Contains(Comma))
                {
                    line.Add(new LinePiece() { Text = str.Replace(LeftSBracket, LeftBracket).Replace(RightSBracket, RightBracket), Type = LinePieceType.Equation });
                }
                else
                {
                    // Without a comma, "MIN[a/b]" becomes "MIN[", the inner "a/b" as an equation
                    // offset on both sides, and "]". Only the inner text has its brackets
                    // converted.
                    System.Text.RegularExpressions.Group group = MaxMinReg.Match(str).Groups[1];
                    line.Add(new LinePiece() { Text = str.Substring(0, group.Index) });
                    line.Add(new LinePiece() { Text = str.Substring(group.Index, group.Length).Replace(LeftSBracket, LeftBracket).Replace(RightSBracket, RightBracket), Type = LinePieceType.Equation, OffSet = LinePieceOffSet.TwoSide });
                    line.Add(new LinePiece() { Text = str.Substring(group.Index + group.Length) });
                }
            }
            else if (IsEquation(str))
            {
                // Square brackets are converted to round ones before the text is stored as an
                // equation.
                line.Add(new LinePiece() { Text = str.Contains(LeftSBracket) ? str.Replace(LeftSBracket, LeftBracket).Replace(RightSBracket, RightBracket) : str, Type = LinePieceType.Equation });
            }
            else
            {
                line.Add(new LinePiece() { Text = str });
            }
        }

        /// <summary>
        /// Determines whether [has abs sign] [the specified STR].
        /// </summary>
        /// <param name="str">The STR.</param>
        /// <returns>
        ///   <c>true</c> if [has abs sign] [the specified STR]; otherwise, <c>false</c>.
        /// </returns>
        private static bool HaveAbsSign(string str)
        {
            // IndexOf and LastIndexOf differ only when at least two '|' exist. With none, both
            // give -1, and with one they are equal, so the result is false.
            return str.IndexOf(AbsSign) != str.LastIndexOf(AbsSign);
        }

        /// <summary>
        /// Determines whether [has math sign] [the specified STR].
        /// </summary>
        /// <param name="str">The STR.</param>
        /// <returns>
        ///   <c>true</c> if [has math sign] [the specified STR]; otherwise, <c>false</c>.
        /// </returns>
        private static bool HaveMathSign(string str)
        {
            // This is true if any of + - * / appears, or SQRT in any letter case.
            return (str.Contains(PlusSign) || str.Contains(MinusSign) || str.Contains(MultipleSign) || str.Contains(DivisionSign) || str.ToUpper().Contains(RootSign));
        }

        /// <summary>
        /// Determines whether [is equation] [the specified str].
        /// </summary>
        /// <param name="str">The str.</param>
        /// <returns>
        ///   <c>true</c> if [is equation] [the specified str]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsEquation(string str)
        {
            // Strings shorter than three characters once trimmed, and strings holding a listed
            // unit or the "---" marker, are never equations.
            if (str.Trim().Length < 3
                || str.Contains(SpecialUnit1)
                || str.Contains(SpecialUnit2)
                || str.Contains(TEmpty))
            {
                return false;
            }

            // A math sign is required. Without one the method falls through to false.
            if (str.Contains(PlusSign)
                || str.Contains(MinusSign)
                || str.Contains(MultipleSign)
                || str.Contains(DivisionSign)
                || str.ToUpper().Contains(RootSign))
            {
                // NoEquationReg rejects text with two space-separated words ("Hole Cd: a+b"), text
                // starting with a non-word character other than '(', and a single word followed by
                // one symbol ("ab+").
                if (!NoEquationReg.IsMatch(str))
                {
                    // A ')' is accepted only when a '(' is also present: "a-b)" is rejected and
                    // "(a-b)" is accepted.
                    return !str.Contains(RightBracket) || str.Contains(LeftBracket);
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces the greek.
        /// </summary>
        /// <param name="line">The line.</param>
        private static void ReplaceGreek(ref Line line)
        {
            // Replacements are collected first because the line cannot be changed while the
            // foreach enumerates it.
            Dictionary<LinePiece, Line> generatedLineDic = new Dictionary<LinePiece, Line>();

            foreach (LinePiece piece in line)
            {
                // Only pieces with NeedRender false (Text or EqualSign type) are scanned, so
                // equations keep their Greek names unsplit.
                if (!piece.NeedRender && GreekReg.IsMatch(piece.Text))
                {
                    Line tempLine = new Line();
                    string text = piece.Text;
                    // GreekReg has a capture group, so names are kept in the result. "x+alpha1"
                    // splits into "x+", "alpha", "1". Empty strings appear where a name starts or
                    // ends the text.
                    string[] textList = GreekReg.Split(text);

                    for (int index = 0; index < textList.Length; index++)
                    {
                        // Empty entries come from the split or from a following word run already
                        // absorbed (set empty below), and are skipped.
                        if (textList[index] == string.Empty)
                        {
                            continue;
                        }

                        string tempText = textList[index];
                        bool isGreek = false;

                        // A name counts as Greek only when nothing precedes it or the preceding
                        // entry ends with a non-word character. So in "xalpha" the name stays
                        // plain text, as its own piece.
                        if (GreekReg.IsMatch(tempText))
                        {
                            //cut off all word chars after greek char as Greek
                            if (index == 0 || NoWEndReg.IsMatch(textList[index - 1]) || textList[index - 1] == string.Empty)
                            {
                                // A name at the end, or followed by a non-word character, is Greek
                                // on its own.
                                if (index == textList.Length - 1 || NoWStartReg.IsMatch(textList[index + 1]))
                                {
                                    isGreek = true;
                                }
                                else
                                {
                                    // Split with count 2 isolates the word run directly after the
                                    // name: for "1+b" nextText[0] is "1".
                                    string[] nextText = NoWSplitReg.Split(textList[index + 1], 2);
                                    // The word run is appended to the name as Greek ("alpha1").
                                    // The exception is "mu" followed by two or more word
                                    // characters: "multiplier" splits as "mu" + "ltiplier", and
                                    // the whole word is kept as plain text.
                                    if (tempText.ToLower() != Greek_mu || nextText[0].Length < 2)
                                    {
                                        tempText += nextText[0];
                                        textList[index + 1] = textList[index + 1].Substring(nextText[0].Length);
                                        isGreek = true;
                                    }
                                    else
                                    {
                                        tempText += textList[index + 1];
                                        textList[index + 1] = string.Empty;
                                    }
                                }
                            }
                        }

                        if (isGreek)
                        {
                            // Greek pieces are placed left-aligned in lines that contain '=', and
                            // to the right with a space otherwise.
                            tempLine.Add(new LinePiece() { Text = tempText, Type = LinePieceType.Greek, OffSet = line.NeedAlign ? LinePieceOffSet.Left : LinePieceOffSet.RightWithSpace });
                        }
                        else
                        {
                            tempLine.Add(new LinePiece() { Text = tempText });
                        }
                    }

                    if (tempLine != null)
                    {
                        generatedLineDic.Add(piece, tempLine);
                    }
                }
            }

            if (generatedLineDic.Count > 0)
            {
                // Each generated run is inserted just before its source piece, found by reference.
                // The originals are removed afterwards, so the new pieces take their place in
                // order.
                foreach (LinePiece targetPiece in generatedLineDic.Keys)
                {
                    for (int index = 0; index < line.Count; index++)
                    {
                        if (line[index] == targetPiece)
                        {
                            line.InsertRange(index, generatedLineDic[targetPiece]);
                            break;
                        }
                    }
                }
                foreach (LinePiece targetPiece in generatedLineDic.Keys)
                {
                    line.Remove(targetPiece);
                }
            }
        }

        /// <summary>
        /// Replaces the unit.
        /// </summary>
        /// <param name="line">The line.</param>
        private static void ReplaceUnit(ref Line line)
        {
            Dictionary<LinePiece, Line> generatedLineDic = new Dictionary<LinePiece, Line>();

            foreach (LinePiece piece in line)
            {
                // UnitEquationReg matches "N*m" or "N*mm" at the start or after whitespace. Only
                // unrendered pieces are split.
                if (!piece.NeedRender && UnitEquationReg.IsMatch(piece.Text))
                {
                    Line tempLine = new Line();
                    System.Text.RegularExpressions.MatchCollection tempMatches = UnitEquationReg.Matches(piece.Text);
                    for (int index = 0; index < tempMatches.Count; index++)
                    {
                        System.Text.RegularExpressions.Match tempMatch = tempMatches[index];
                        // Each plain gap runs from the end of the previous unit (or from 0) to the
                        // start of this one. "F N*mm total" gives "F ", "N*mm" as Unit, and "
                        // total". A unit at the very start yields an empty first piece.
                        int tempIndex = (index == 0) ? 0 : tempMatches[index - 1].Groups[1].Index + tempMatches[index - 1].Groups[1].Length;
                        tempLine.Add(new LinePiece() { Text = piece.Text.Substring(tempIndex, tempMatch.Groups[1].Index - tempIndex) });
                        tempLine.Add(new LinePiece() { Text = piece.Text.Substring(tempMatch.Groups[1].Index, tempMatch.Groups[1].Length), Type = LinePieceType.Unit });

                        // After the last match, any remaining text becomes a final plain piece.
                        // Nothing is added when the unit ends the string.
                        if (index == tempMatches.Count - 1 && (tempMatch.Groups[1].Index + tempMatch.Groups[1].Length) < piece.Text.Length)
                        {
                            tempLine.Add(new LinePiece() { Text = piece.Text.Substring(tempMatch.Groups[1].Index + tempMatch.Groups[1].Length) });
                        }
                    }
                    generatedLineDic.Add(piece, tempLine);
                }
            }

            if (generatedLineDic.Count > 0)
            {
                foreach (LinePiece targetPiece in generatedLineDic.Keys)
                {
                    for (int index = 0; index < line.Count; index++)
                    {
                        if (line[index] == targetPiece)
                        {
                            line.InsertRange(index, generatedLineDic[targetPiece]);
                            break;
                        }
                    }
                }
                foreach (LinePiece targetPiece in generatedLineDic.Keys)
                {
                    line.Remove(targetPiece);
                }
            }
        }
        #endregion
    }
}
