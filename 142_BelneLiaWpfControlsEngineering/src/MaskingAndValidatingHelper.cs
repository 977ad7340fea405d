/*
 * Checks text typed into or committed from input boxes against a set of formats: signed decimals,
 * integers with an exponent, percentages, plain integers, identifiers, Fortran-style names and
 * expressions, component IDs and names, and Latin-1 text. Each format has a lazily built pattern,
 * usually as a pair: a loose mask pattern used while keys are pressed, which lets partial entries
 * such as "1.5e" through, and a strict valid pattern used once input is committed. CanTextMaskable
 * and CanTextValiable switch on AesMaskOption and call the matching mask or valid method. The two
 * preview methods compute what a TextBox would hold after an insert or delete, so that text can be
 * checked before it is applied. The remaining methods show localized warnings through
 * AesMessageBox.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.WpfControls.Engineering.Properties;

namespace BelneLia.WpfControls.Engineering {
    /// <summary>
    /// Provide interface to check the user input, the range, empty and so on.
    /// </summary>
    public class MaskingAndValidatingHelper {
        #region Members

        #region Masking Regex
        /// <summary>
        /// Backing caches for the pattern properties below. Each stays null until its property is
        /// first read, then holds the built Regex. Formats whose mask and valid forms are the same
        /// keep only one field, and their mask property returns the valid one.
        /// </summary>
        private static Regex _validDoubleRegex;
        private static Regex _maskDoubleRegex;

        private static Regex _validIntWithExponentRegex;
        private static Regex _maskIntWithExponentRegex;

        private static Regex _validPercentageRegex;
        private static Regex _maskPercentageRegex;

        private static Regex _validIntegerRegex;
        private static Regex _maskIntegerRegex;

        private static Regex _validComponentIDRegex;

        private static Regex _validComponentNameRegex;

        private static Regex _validIdRegex;

        private static Regex _validFortranVariableRegex;

        private static Regex _validSubroutineRegex;
        private static Regex _maskSubroutineRegex;

        private static Regex _validFortranExpressionRegex;

        #endregion

        #region Validating Regex

        /// <summary>
        /// I/O -- [+-]?\d*([.]?\d*)?([E|e][+-]?\d+)? or empty 
        /// </summary>
        public static Regex validDoubleRegex {
            get {
                // Built on the first read; every later read returns the same cached instance. The
                // other pattern properties follow the same pattern.
                if(MaskingAndValidatingHelper._validDoubleRegex == null) {
                    // Empty text is accepted by the ^$ branch. The exponent needs at least one
                    // digit, so "1e" fails while "1e5", ".5" and "-3." match. The pattern alone
                    // also admits "." and "e5", which validDoubleValue later refuses by parsing.
                    MaskingAndValidatingHelper._validDoubleRegex = new Regex(@"^$|^[+-]?\d*(\.\d*)?([Ee][+-]?\d+)?$");
                }
                return MaskingAndValidatingHelper._validDoubleRegex;
            }
        }

        /// <summary>
        /// I/O -- [+-]?\d*([.]?\d*)?([E|e][+-]?\d*)?
        /// </summary>
        public static Regex maskDoubleRegex {
            get {
                if(MaskingAndValidatingHelper._maskDoubleRegex == null) {
                    // Loose form for keystrokes. The dot and the exponent digits are optional, so
                    // partial states such as "-", "1.", "2e" and "2e-" pass and the user can keep
                    // typing toward a full number. Empty text matches because every part is
                    // optional.
                    MaskingAndValidatingHelper._maskDoubleRegex = new Regex(@"^[+-]?\d*(\.)?\d*([eE][+-]?\d*)?$");
                }
                return MaskingAndValidatingHelper._maskDoubleRegex;
            }
        }

        /// <summary>
        /// I/O -- [+-]?\d+([E|e][+]?\d+)? or empty
        /// </summary>
        public static Regex validIntWithExponentRegex {
            get {
                if(MaskingAndValidatingHelper._validIntWithExponentRegex == null) {
                    // The mantissa needs at least one digit and is a whole number, and the
                    // exponent may carry only a plus sign. So "5e3" and "5E+3" match, while "5e-3"
                    // and "5.0" do not.
                    MaskingAndValidatingHelper._validIntWithExponentRegex = new Regex(@"^$|^[+-]?\d+([Ee][+]?\d+)?$");
                }
                return MaskingAndValidatingHelper._validIntWithExponentRegex;
            }
        }

        /// <summary>
        /// I -- [+-]?\d*([E|e][+]?\d*)?
        /// </summary>
        public static Regex maskIntWithExponentRegex {
            get {
                if(MaskingAndValidatingHelper._maskIntWithExponentRegex == null) {
                    // Keystroke form of the pattern above with every digit optional, so "", "-",
                    // "5e" and "5e+" pass while typing.
                    MaskingAndValidatingHelper._maskIntWithExponentRegex = new Regex(@"^[+-]?\d*([eE][+]?\d*)?$");
                }
                return MaskingAndValidatingHelper._maskIntWithExponentRegex;
            }
        }

        /// <summary>
        /// I/O -- [+-]?\d*(\.\d*)?([Ee][+-]?\d+)?%? or empty
        /// </summary>
        public static Regex validPercentageRegex {
            get {
                if(MaskingAndValidatingHelper._validPercentageRegex == null) {
                    // Same shape as the strict double pattern with one optional trailing percent
                    // sign, so "12.5%", "1e2%" and "12" all match.
                    MaskingAndValidatingHelper._validPercentageRegex = new Regex(@"^$|^[+-]?\d*(\.\d*)?([Ee][+-]?\d+)?%?$");
                }
                return MaskingAndValidatingHelper._validPercentageRegex;
            }
        }

        /// <summary>
        /// I - [+-]?\d*(.\d*)?([eE][+-]?\d*)?%?
        /// </summary>
        public static Regex maskPercentageRegex {
            get {
                if(MaskingAndValidatingHelper._maskPercentageRegex == null) {
                    // Keystroke form for percentages. Besides partial exponents it also lets a
                    // lone "%" or "-%" through, because every numeric part is optional.
                    MaskingAndValidatingHelper._maskPercentageRegex = new Regex(@"^[+-]?\d*(\.)?\d*([eE][+-]?\d*)?%?$");
                }
                return MaskingAndValidatingHelper._maskPercentageRegex;
            }
        }

        /// <summary>
        /// I/O -- [+-]?\d*
        /// </summary>
        public static Regex validIntegerRegex {
            get {
                if(MaskingAndValidatingHelper._validIntegerRegex == null) {
                    // Accepts "" and a lone sign. validIntegerValue adds an int.TryParse step that
                    // refuses "+" and values outside the Int32 range.
                    MaskingAndValidatingHelper._validIntegerRegex = new Regex(@"^[+-]?\d*$");
                }
                return MaskingAndValidatingHelper._validIntegerRegex;
            }
        }

        /// <summary>
        /// I -- [+-]?\d*
        /// </summary>
        public static Regex maskIntegerRegex {
            get {

                if(MaskingAndValidatingHelper._maskIntegerRegex == null) {
                    // Same text as the strict integer pattern but held as its own cached instance.
                    MaskingAndValidatingHelper._maskIntegerRegex = new Regex(@"^[+-]?\d*$");
                }
                return MaskingAndValidatingHelper._maskIntegerRegex;
            }
        }

        /// <summary>
        /// I/O  ^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>]*$
        /// </summary>
        public static Regex validComponentIDRegex {
            get {
                if(MaskingAndValidatingHelper._validComponentIDRegex == null) {
                    // The first character must be an ASCII letter or digit. Later characters may
                    // also be any of the listed punctuation marks, but not a space, so "A1-2"
                    // matches while "-A1" and "A 1" do not.
                    MaskingAndValidatingHelper._validComponentIDRegex = new Regex(@"^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>]*$");
                }
                return MaskingAndValidatingHelper._validComponentIDRegex;
            }
        }

        /// <summary>
        /// I/O  ^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>]*$
        /// </summary>
        public static Regex maskComponentIDRegex {
            // Typing and validation share one pattern for component IDs, so text accepted while
            // typed passes this check again on commit.
            get { return validComponentIDRegex; }
        }

        /// <summary>
        /// I -- ^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>\x20\u0020]*$
        /// </summary>
        public static Regex validComponentNameRegex {
            get {
                if(MaskingAndValidatingHelper._validComponentNameRegex == null) {
                    MaskingAndValidatingHelper._validComponentNameRegex = new Regex(@"^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>\x20\u0020]*$");
                }
                return MaskingAndValidatingHelper._validComponentNameRegex;
            }
        }

        /// <summary>
        /// I -- ^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>\x20\u0020]*$
        /// </summary>
        public static Regex maskComponentNameRegex {
            get { return validComponentNameRegex; }
        }

        /// <summary>
        /// I/O -- '1) "a-zA-Z" ;2) can contain any of the following : letter+numbers+[,]+[$]+[+]+[-]+[:] 
        /// </summary>
        public static Regex validIdRegex {
            get {
                if(MaskingAndValidatingHelper._validIdRegex == null) {
                    // A narrower identifier set: after a leading letter or digit, only letters,
                    // digits, comma, dollar, plus, minus and colon are allowed. "A$1:2" matches
                    // and "A.1" does not.
                    MaskingAndValidatingHelper._validIdRegex = new Regex(@"^$|^[a-zA-Z0-9][a-zA-Z0-9\,\$\+\-\:]*$");
                }
                return MaskingAndValidatingHelper._validIdRegex;
            }
        }

        /// <summary>
        /// I -- '1) "a-zA-Z" ;2) can contain any of the following : letter+numbers+[,]+[$]+[+]+[-]+[:] 
        /// </summary>
        public static Regex maskIdRegex {
            get { return validIdRegex; }
        }

        /// <summary>
        /// I/O -- "[zZ][a-hj-zA-HJ-Z0-9]?" or "[zZ][a-hj-zA-HJ-Z0-9][a-zA-Z0-9]*" or "[iI][a-yA-Y0-9]?" or  "[iI][a-yA-Y0-9][a-zA-Z0-9]*" "[a-hj-yA-HJ-Y][a-zA-Z0-9]*" or "[a-zA-Z][a-hj-yA-HJ-Y0-9]*"
        /// </summary>
        public static Regex validFortranVariableRegex {
            get {
                if(MaskingAndValidatingHelper._validFortranVariableRegex == null) {
                    // Seven alternatives, and a string passes if any one of them matches. For
                    // example "i1" and "za" match, while "iz" and "zi" fail every branch. Empty
                    // text matches.
                    MaskingAndValidatingHelper._validFortranVariableRegex = new Regex(@"^$|^[zZ][a-hj-zA-HJ-Z0-9]?$|^[zZ][a-hj-zA-HJ-Z0-9][a-zA-Z0-9]*$|^[iI][a-yA-Y0-9]?$|^[iI][a-yA-Y0-9][a-zA-Z0-9]*$|^[a-hj-yA-HJ-Y][a-zA-Z0-9]*$|^[a-zA-Z][a-hj-yA-HJ-Y0-9]*$");
                }
                return MaskingAndValidatingHelper._validFortranVariableRegex;
            }
        }

        /// <summary>
        /// I -- "[zZ][a-hj-zA-HJ-Z0-9]?" or "[zZ][a-hj-zA-HJ-Z0-9][a-zA-Z0-9]*" or "[iI][a-yA-Y0-9]?" or  "[iI][a-yA-Y0-9][a-zA-Z0-9]*" "[a-hj-yA-HJ-Y][a-zA-Z0-9]*" or "[a-zA-Z][a-hj-yA-HJ-Y0-9]*"
        /// </summary>
        public static Regex maskFortranVariableRegex {
            get { return validFortranVariableRegex; }
        }

        /// <summary>
        /// I/O -- ^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>\x20\u0020]*$
        /// </summary>
        public static Regex validSubroutineRegex {
            get {
                if(MaskingAndValidatingHelper._validSubroutineRegex == null) {
                    // Validation allows spaces after the first character, but maskSubroutineRegex
                    // does not. A name with a space therefore passes this check yet is refused key
                    // by key while being typed.
                    MaskingAndValidatingHelper._validSubroutineRegex = new Regex(@"^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>\x20\u0020]*$");
                }
                return MaskingAndValidatingHelper._validSubroutineRegex;
            }
        }

        /// <summary>
        /// I -- ^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>]*$
        /// </summary>
        public static Regex maskSubroutineRegex {
            get {
                if(MaskingAndValidatingHelper._maskSubroutineRegex == null) {
                    // Same text as the component ID pattern, with no space in the trailing set.
                    MaskingAndValidatingHelper._maskSubroutineRegex = new Regex(@"^$|^[a-zA-Z0-9][a-zA-Z0-9\$\+\*\.\(\)\[\{\,\:\-\/\=\&\]\}\<\>]*$");
                }
                return MaskingAndValidatingHelper._maskSubroutineRegex;
            }
        }

        /// <summary>
        /// I/O -- ^[\w+-*/()..]*$
        /// </summary>
        public static Regex validFortranExpressionRegex {
            get {
                if(MaskingAndValidatingHelper._validFortranExpressionRegex == null) {
                    // Accepts any run, including an empty one, of ASCII letters, digits, the four
                    // arithmetic operators, parentheses, dot, comma and dollar. It checks
                    // characters only, not order or balance, so ")+(" matches.
                    MaskingAndValidatingHelper._validFortranExpressionRegex = new Regex(@"^[a-zA-Z0-9\+\-\*\/\(\)\.\,\$]*$");
                }
                return MaskingAndValidatingHelper._validFortranExpressionRegex;
            }
        }

        /// <summary>
        /// I -- ^[\w+-*/()..]*$
        /// </summary>
        public static Regex maskFortranExpressionRegex {
            get { return validFortranExpressionRegex; }
        }
        #endregion
        #endregion

        #region doubleMasking, intWithScientificNotation, intPercentageMasking, Id, FortranVariable, Subroutine, FortranExpression, ComponentID, ComponentName, Percentage
        #region Double masking
        /// <summary>
        /// double masking
        /// </summary>
        public static bool maskDoubleValue(string testString, int MaxLength) {
            // The user's decimal symbol is swapped for "." so the culture-neutral pattern can
            // match; in a comma culture "1,5" is tested as "1.5". A MaxLength of 0 turns the
            // length limit off, which CanTextMaskable uses for ignoreMaxLength.
            testString = testString.Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
            if(!MaskingAndValidatingHelper.maskDoubleRegex.IsMatch(testString) || (MaxLength != 0 && testString.Length > MaxLength)) {
                return false;
            }
            else {
                if(!string.IsNullOrEmpty(testString)) {
                    // The extra range checks run only once an exponent letter is present. Plain
                    // digits and dots have already passed the pattern and are accepted at the end.
                    if(testString.Contains(@"e") || testString.Contains(@"E")) {
                        //正确数值范围为绝对值介于10-300与10+300之间

                        //check scientific range xe-+300
                        double testDouble;
                        // When the text already parses, its value must stay within ±1e300; for
                        // example "5e301" parses to 5e301 and is refused.
                        if(double.TryParse(testString, out testDouble)) {
                            if(testDouble < -1e300 || testDouble > 1e300) {
                                return false;
                            }
                            // The exponent is read back from the value's own string form: 1e250
                            // formats as "1E+250", which gives 250, inside ±300. The index > 0
                            // test skips strings where no exponent letter appears or where it
                            // comes first.
                            int index = testDouble.ToString().IndexOf(@"e", StringComparison.CurrentCultureIgnoreCase);
                            double mainDigit;
                            int Koef;
                            if(index > -1 && index > 0 && int.TryParse(testDouble.ToString().Substring(index + 1), out Koef)) {
                                if(Koef < -300 || Koef > 300) {
                                    return false;
                                }
                            }

                            //check scientific range 0.0xe-+300
                            index = testString.IndexOf(@"e", StringComparison.CurrentCultureIgnoreCase);
                            // A nonzero mantissa whose value underflows to zero is refused. For
                            // example, "2e-400" parses to 0, while the part before the "e", "2",
                            // is nonzero.
                            if(testDouble == 0 && double.TryParse(testString.Substring(0, index), out mainDigit) && mainDigit != 0) {
                                return false;
                            }
                        }
                        else if(!double.TryParse(testString, out testDouble) && MaskingAndValidatingHelper.validDoubleRegex.IsMatch(testString)) {
                            //Must be match xe-[-+]nnn
                            int index = testString.IndexOf(@"e", StringComparison.CurrentCultureIgnoreCase);
                            // Reached when the text does not parse but still fits the strict
                            // pattern. Only the digits after the exponent letter are read, and
                            // they must lie within -300..300; for "e5" that is 5, so the entry is
                            // accepted while typing.
                            int indexValue;
                            if(index > -1 && int.TryParse(testString.Substring(index + 1), out indexValue)) {
                                if(indexValue < -300 || indexValue > 300) {
                                    return false;
                                }
                                return true;
                            }
                            else {
                                return false;
                            }
                        }
                    }
                }
            }
            // Text that passed the pattern and was not refused above is accepted. That includes
            // unfinished exponents: "1.5e" neither parses nor matches the strict pattern, so it
            // falls through to here.
            return true;
        }
        #endregion

        #region Int with scientific notation masking
        /// <summary>
        /// int with scientific notation masking
        /// </summary>
        public static bool maskIntWithExponentValue(string testString, int MaxLength) {
            testString = testString.Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");

            // Unlike the double and percentage variants, a MaxLength of 0 is not read as unlimited
            // here, so with 0 any non-empty text counts as too long.
            if(!MaskingAndValidatingHelper.maskIntWithExponentRegex.IsMatch(testString) || testString.Length > MaxLength) {
                return false;
            }
            else {
                if(!string.IsNullOrEmpty(testString) && (testString.Contains(@"e") || testString.Contains(@"E"))) {
                    double testInt;
                    // A parsed value outside the Int32 range is refused; "3e9" is 3,000,000,000,
                    // which is above 2,147,483,647.
                    if(double.TryParse(testString, out testInt)) {
                        if(testInt > int.MaxValue || testInt < int.MinValue) {
                            return false;
                        }
                    }
                    else if(!double.TryParse(testString, out testInt) && MaskingAndValidatingHelper.validIntWithExponentRegex.IsMatch(testString)) {
                        int index = testString.IndexOf(@"e", StringComparison.CurrentCultureIgnoreCase);
                        //token
                        int indexValue;
                        // When the text fails to parse but matches the strict pattern, only the
                        // exponent digits are checked, and an exponent above 9 is refused.
                        if(index > -1 && int.TryParse(testString.Substring(index + 1), out indexValue)) {
                            if(indexValue > 9) {
                                return false;
                            }
                            else {
                                return true;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        #endregion

        #region Percentage masking
        /// <summary>
        /// Percentage masking
        /// </summary>
        public static bool maskPercentageValue(string testString, int MaxLength) {
            // Follows maskDoubleValue step by step, except there is no ±1e300 check on a parsed
            // value, only the exponent and underflow checks.
            testString = testString.Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
            if(!MaskingAndValidatingHelper.maskPercentageRegex.IsMatch(testString) || (MaxLength != 0 && testString.Length > MaxLength)) {
                return false;
            }
            else {
                if(!string.IsNullOrEmpty(testString)) {
                    if(testString.Contains(@"e") || testString.Contains(@"E")) {
                        //check scientific range -+[123].456e-+300
                        double testDouble;
                        // Text that ends in "%" does not parse as a double, so this branch handles
                        // exponent entries typed before the percent sign is added.
                        if(double.TryParse(testString, out testDouble)) {
                            int index = testDouble.ToString().IndexOf(@"e", StringComparison.CurrentCultureIgnoreCase);
                            double mainDigit;
                            int Koef;
                            if(index > -1 && index > 0 && int.TryParse(testDouble.ToString().Substring(index + 1), out Koef)) {
                                if(Koef < -300 || Koef > 300) {
                                    return false;
                                }
                            }

                            //check scientific range 0.0xe-300
                            index = testString.IndexOf(@"e", StringComparison.CurrentCultureIgnoreCase);
                            if(testDouble == 0 && index > -1 && double.TryParse(testString.Substring(0, index), out mainDigit) && mainDigit != 0) {
                                return false;
                            }
                        }
                        else if(MaskingAndValidatingHelper.validPercentageRegex.IsMatch(testString)) {
                            //Must be match xe-[-+]nnn%
                            int index = testString.IndexOf(@"e", StringComparison.CurrentCultureIgnoreCase);
                            int indexValue;
                            // The percent sign is removed before the exponent is read. For "5e2%"
                            // the text after the "e" is "2%", which is read as 2; that lies within
                            // -300..300, so the entry is accepted.
                            if(index > -1 && int.TryParse(testString.Substring(index + 1).Replace(@"%", string.Empty), out indexValue)) {
                                if(indexValue < -300 || indexValue > 300) {
                                    return false;
                                }

                                return true;
                            }
                            else {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        #endregion

        #region Integer masking
        /// <summary>
        /// A plain length cap with no special case for zero. The pattern allows a lone sign so
        /// typing can begin with "-".
        /// </summary>
        public static bool maskIntegerValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.maskIntegerRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion

        #region ComponentID masking
        /// <summary>
        /// The component ID, name, ID, Fortran and subroutine mask methods all take this shape: a
        /// pattern match plus a length cap, where a MaxLength of 0 refuses any non-empty text.
        /// </summary>
        public static bool maskComponentIDValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.maskComponentIDRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion

        #region ComponentName masking
        public static bool maskComponentNameValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.maskComponentNameRegex.IsMatch(testString) || testString.Length > MaxLength) {
                return false;
            }
            return true;
        }
        #endregion

        #region ID masking
        public static bool maskIdValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.maskIdRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion

        #region FortranVariable masking
        public static bool maskFortranVariableValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.maskFortranVariableRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion

        #region Subroutine masking
        public static bool maskSubroutineValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.maskSubroutineRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion

        #region FortranExpression masking
        public static bool maskFortranExpressionValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.maskFortranExpressionRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion
        #endregion

        #region Validate Double, int, Percentage, Integer, ID, FortranVariable, Subroutine, FortranExpression, ComponentID

        #region Double
        /// <summary>
        /// double Validating
        /// </summary>
        public static bool validDoubleValue(string testString, int MaxLength) {
            // The pattern is tested on a copy with the decimal symbol changed to ".". The parse
            // below reads the original text with the current culture's separator.
            var v = testString.Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
            if(!MaskingAndValidatingHelper.validDoubleRegex.IsMatch(v) || (MaxLength != 0 && v.Length > MaxLength)) {
                return false;
            }
            else {
                double testDouble;
                // Parsing refuses shapes the strict pattern lets through, such as "." or "e5".
                // Empty text skips this step and counts as valid.
                if(!string.IsNullOrEmpty(testString) && !double.TryParse(testString, out testDouble)) {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region int with scientific notation
        /// <summary>
        /// int with scientific notation validating
        /// </summary>
        public static bool validIntWithExponentValue(string testString, int MaxLength) {
            // No decimal-symbol swap here, since the strict pattern has no separator in it.
            if(!MaskingAndValidatingHelper.validIntWithExponentRegex.IsMatch(testString) || testString.Length > MaxLength) {
                return false;
            }
            else {
                if(!string.IsNullOrEmpty(testString)) {
                    double testInt;
                    // The value must parse and fit the Int32 range: "2e9" (2,000,000,000) passes
                    // and "3e9" fails.
                    if(!double.TryParse(testString, out testInt) || (testInt < int.MinValue || testInt > int.MaxValue)) {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region Percentage
        /// <summary>
        ///  Percentage validating
        /// </summary>
        public static bool validPercentageValue(string testString, int MaxLength) {
            // A MaxLength of 0 means no length limit, which CanTextValiable uses for
            // ignoreMaxLength.
            var v = testString.Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
            if (!MaskingAndValidatingHelper.validPercentageRegex.IsMatch(v) || (MaxLength != 0 && v.Length > MaxLength)) {
                return false;
            }
            else {
                double testDouble;
                // The percent sign is removed before parsing, so "12.5%" is parsed as "12.5".
                if (!string.IsNullOrEmpty(testString) && 
                    !double.TryParse(testString.Replace(@"%", string.Empty), out testDouble)) {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Integer
        /// <summary>
        /// Integer Validating
        /// </summary>
        public static bool validIntegerValue(string testString, int MaxLength) {
            // A MaxLength of 0 is not special here, so it refuses any non-empty text.
            if(!MaskingAndValidatingHelper.validIntegerRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            else {
                int testInt;
                // Catches text the pattern allows but that is not an integer, such as a lone "+"
                // or "-", and values beyond Int32 such as "3000000000".
                if(!string.IsNullOrEmpty(testString) && !int.TryParse(testString, out testInt)) {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region ComponentID
        /// <summary>
        /// The commit-time checks for the text formats use the same pattern as typing, except for
        /// Subroutine. So they differ from the matching mask methods only for that option.
        /// </summary>
        public static bool validComponentIDValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.validComponentIDRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion

        #region ComponentName
        public static bool validComponentNameValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.validComponentNameRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion

        #region ID
        public static bool validIdValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.validIdRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }

            return true;
        }
        #endregion

        #region FortranVariable
        public static bool validFortranVariableValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.validFortranVariableRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }

            return true;
        }
        #endregion

        #region Subroutine
        public static bool validSubroutineValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.validSubroutineRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion

        #region FortranExpression
        public static bool validFortranExpressionValue(string testString, int MaxLength) {
            if(!MaskingAndValidatingHelper.validFortranExpressionRegex.IsMatch(testString) || (testString.Length > MaxLength)) {
                return false;
            }
            return true;
        }
        #endregion



        #endregion

        #region Methods

        /// <summary>
        /// Get the decimal symbol base on current system.
        /// </summary>
        public static string GetSystemDecimalSymbol() {
            // Formats 0.1 with the current culture and removes the digits, leaving only the
            // separator: "0.1" gives "." and "0,1" gives ",". The result is used to normalize
            // input before the culture-neutral patterns run.
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        /// <summary>
        /// Check whether this input is a valid according the given mask option.
        /// </summary>
        public static bool CanTextMaskable(string text, int maxLength, AesMaskOption mask, bool ignoreMaxLength = false) {
            // Empty input is accepted for every option before any format check, so clearing a box
            // is never refused while typing.
            if(string.IsNullOrEmpty(text)) {
                return true;
            }

            bool flag = false;
            // Options not listed, AsciiChar among them, leave flag false, so non-empty text is
            // refused while typing for those options.
            switch(mask) {
                case AesMaskOption.None:
                    flag = true;
                    break;
                case AesMaskOption.Integer:
                    flag = MaskingAndValidatingHelper.maskIntegerValue(text, maxLength);
                    break;
                case AesMaskOption.Double:
                    // ignoreMaxLength affects only Double and Percentage: they get 0, which both
                    // methods read as no length limit. Every other option keeps maxLength.
                    if(ignoreMaxLength) { maxLength = 0; }
                    flag = MaskingAndValidatingHelper.maskDoubleValue(text, maxLength);
                    break;
                case AesMaskOption.Id:
                    flag = MaskingAndValidatingHelper.maskIdValue(text, maxLength);
                    break;
                case AesMaskOption.FortranVariable:
                    flag = MaskingAndValidatingHelper.maskFortranVariableValue(text, maxLength);
                    break;
                case AesMaskOption.Subroutine:
                    flag = MaskingAndValidatingHelper.maskSubroutineValue(text, maxLength);
                    break;
                case AesMaskOption.FortranExpression:
                    flag = MaskingAndValidatingHelper.maskFortranExpressionValue(text, maxLength);
                    break;
                case AesMaskOption.ComponentId:
                    flag = MaskingAndValidatingHelper.maskComponentIDValue(text, maxLength);
                    break;
                case AesMaskOption.Percentage:
                    if(ignoreMaxLength) { maxLength = 0; }
                    flag = MaskingAndValidatingHelper.maskPercentageValue(text, maxLength);
                    break;
                case AesMaskOption.ComponentName:
                    flag = MaskingAndValidatingHelper.maskComponentNameValue(text, maxLength);
                    break;
            }

            return flag;
        }

        /// <summary>
        /// Check whether this input is a valid value according the given mask option, after the input is loss focus.
        /// </summary>
        public static bool CanTextValiable(string text, int maxLength, AesMaskOption mask, bool ignoreMaxLength = false) {
            // Commit-time counterpart of CanTextMaskable: the same switch, but it calls the strict
            // valid methods and adds a case for AsciiChar. Empty text again passes at once.
            if(string.IsNullOrEmpty(text)) {
                return true;
            }

            bool flag = false;
            switch(mask) {
                case AesMaskOption.None:
                    flag = true;
                    break;
                case AesMaskOption.Integer:
                    flag = MaskingAndValidatingHelper.validIntegerValue(text, maxLength);
                    break;
                case AesMaskOption.Double:
                    if(ignoreMaxLength) { maxLength = 0; }
                    flag = MaskingAndValidatingHelper.validDoubleValue(text, maxLength);
                    break;
                case AesMaskOption.Id:
                    flag = MaskingAndValidatingHelper.validIdValue(text, maxLength);
                    break;
                case AesMaskOption.FortranVariable:
                    flag = MaskingAndValidatingHelper.validFortranVariableValue(text, maxLength);
                    break;
                case AesMaskOption.Subroutine:
                    flag = MaskingAndValidatingHelper.validSubroutineValue(text, maxLength);
                    break;
                case AesMaskOption.FortranExpression:
                    flag = MaskingAndValidatingHelper.validFortranExpressionValue(text, maxLength);
                    break;
                case AesMaskOption.ComponentId:
                    flag = MaskingAndValidatingHelper.validComponentIDValue(text, maxLength);
                    break;
                case AesMaskOption.Percentage:
                    if(ignoreMaxLength) { maxLength = 0; }
                    flag = MaskingAndValidatingHelper.validPercentageValue(text, maxLength);
                    break;
                case AesMaskOption.ComponentName:
                    flag = MaskingAndValidatingHelper.validComponentNameValue(text, maxLength);
                    break;
                case AesMaskOption.AsciiChar:
                    // AsciiChar is checked only here; CanTextMaskable has no case for it.
                    flag = IsValidAsciiCharValue(text, maxLength);
                    break;
            }

            return flag;
        }

        private static bool IsValidAsciiCharValue(string text, int maxLength) {
            // Whitespace-only text is accepted before the length check, so "   " passes even when
            // it is longer than maxLength.
            if(string.IsNullOrWhiteSpace(text)) { return true; }
            return ArePureAsciiCharacters(text) && (text.Length <= maxLength);
        }

        /// <summary>
        /// 判断字符串是否全部由ansi范围内的ascii字符组成
        /// </summary>
        public static bool ArePureAsciiCharacters(string str) {
            if(string.IsNullOrWhiteSpace(str)) { return true; }
            char[] chr = str.ToCharArray();
            foreach(char s in chr) {
                // Characters up to code 255 pass, so Latin-1 letters such as é are allowed, while
                // anything above, such as CJK text, is refused.
                if(s > 255) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Shows a warning built from a resource string; the caption comes from GetProductI18nName,
        /// as in the other popup methods.
        /// </summary>
        public static void PopupNoneAsciiCharMsg() {
            AesMessageBox.Show(Resources.CannotInputNonASCIIChar, 
                                       GetProductI18nName(),
                                       AesMessageBoxButton.OK,
                                       AesMessageBoxImage.Exclamation,
                                       false,
                                       MessageBoxDefaultButton.Button1,
                                       "tormedor.chm",
                                       -1);
        }

        public static void PopupInvalidValue(string value) {
            // Nothing is shown for a null or empty value.
            if(!String.IsNullOrEmpty(value)) {
                AesMessageBox.Show(String.Format(Resources.InvalidValueMsg, value),
                                           GetProductI18nName(),
                                           AesMessageBoxButton.OK,
                                           AesMessageBoxImage.Exclamation,
                                           false,
                                           MessageBoxDefaultButton.Button1,
                                           "tormedor.chm",
                                           -1);
            }
        }

        /// <summary>
        /// Public method to display the pop-up showing the invalid value.
        /// </summary>
        /// <param name="invalidValue">The invalid value which is used to compose the pop-up window.</param>
        public static void PopupInvalidValueWarningMsg(string invalidValue) {
            // The value is placed between two resource fragments by plain concatenation, not
            // through a format string.
            AesMessageBox.Show(Resources.InvalidValueWarningMsgPre + invalidValue + Resources.InvalidValueWarningMsgTear,
                                       GetProductI18nName(),
                                       AesMessageBoxButton.OK,
                                       AesMessageBoxImage.Error,
                                       false,
                                       MessageBoxDefaultButton.Button1,
                                       "tormedor.chm",
                                       -1);
        }

        /// <summary>
        /// Public method to display the pop-up to show the max length warning message.
        /// </summary>
        /// <param name="maxLength">The maximum length of the input.</param>
        public static void PopupExceedMaxLengthWarningMsg(int maxLength) {
            // maxLength fills the first format slot of the resource message.
            AesMessageBox.Show(String.Format(Resources.ExceedMaxLengthWarningMsg, maxLength),
                                       GetProductI18nName(),
                                       AesMessageBoxButton.OK,
                                       AesMessageBoxImage.Error,
                                       false,
                                       MessageBoxDefaultButton.Button1,
                                       "tormedor.chm",
                                       -1);
        }

        /// <summary>
        /// Public method to display the pop-up to show the out of range warning message.
        /// </summary>
        /// <param name="UpperLimit">The upper limit of the of the value in the TextBox.</param>
        /// <param name="LowerLimit">The lower limit of the of the value in the TextBox.</param>
        public static void PopupOutOfWarningMsg(double? UpperLimit, double? LowerLimit,
                                                               bool bGreaterThanLowerLimit = false) {
            string message = String.Empty;
            // Picks a message by which limits are present. With both limits it uses the between
            // message, or another wording when bGreaterThanLowerLimit is set, and passes the lower
            // limit first. With one limit it uses a lower-only or upper-only message. With
            // neither, no message is built and nothing is shown.
            if(UpperLimit != null && LowerLimit != null) {
                if(bGreaterThanLowerLimit) {
                    message = String.Format(Resources.OutOfRangeWarningMsgForHOHC,
                                                            LowerLimit.Value, UpperLimit.Value);
                }
                else {
                    message = String.Format(Resources.OutOfRangeWarningMsgForBetween,
                                                            LowerLimit.Value, UpperLimit.Value);
                }
            }
            else if(UpperLimit == null && LowerLimit != null) {
                message = String.Format(Resources.OutOfRangeWarningMsgForLower,
                                                        LowerLimit.Value);
            }
            else if(UpperLimit != null && LowerLimit == null) {
                message = String.Format(Resources.OutOfRangeWarningMsgForUpper,
                                                        UpperLimit.Value);
            }

            if(!String.IsNullOrEmpty(message)) {
                AesMessageBox.Show(message,
                                           GetProductI18nName(),
                                           AesMessageBoxButton.OK,
                                           AesMessageBoxImage.Exclamation,
                                           false,
                                           MessageBoxDefaultButton.Button1,
                                           "tormedor.chm",
                                           -1);
            }
        }

        private static String GetProductName() {
            string result = string.Empty;
            // Returns one of two fixed names, depending on whether the string form of the current
            // Application object contains "Plus". Application.Current must be non-null here, since
            // ToString is called on it directly.
            if(Application.Current.ToString().Contains("Plus")) { return "LanroVex"; }
            else { return "CalvoVan"; }
        }

        private static string GetProductI18nName() {
            string result = string.Empty;
            // Maps that fixed name to the matching localized resource string used as the dialog
            // caption.
            if(GetProductName() == "LanroVex") { return Resources.ProdName_LanroVex; }
            else { return Resources.ProdName_CalvoVan; }
        }



        #region Data validate

        /// <summary>
        /// Get the text which will show up in the textbox base on the input.
        /// </summary>
        /// <param name="tb">The textbox whcih need to check the confilit.</param>
        /// <param name="previewAddingText">The new input string </param>
        /// <returns>The whole string after inputting.</returns>
        public static string GetPreviewInputStringWhenAddText(TextBox tb, string previewAddingText) {
            // Builds the text as it would be after the pending input replaces the current
            // selection. For "abcd" with selection start 1 and length 2, adding "X" gives "a" +
            // "X" + "d" = "aXd".
            string orignalString = tb.Text;
            string result = string.Empty;

            if(orignalString != null) {
                int selectionStart = tb.SelectionStart;
                // Selection values are clamped to the current text length before slicing.
                selectionStart = ((selectionStart > orignalString.Length) ? orignalString.Length : selectionStart);
                int selectionLength = tb.SelectionLength;
                int selectionEnd = selectionStart + selectionLength;
                selectionEnd = ((selectionEnd > tb.Text.Length) ? tb.Text.Length : selectionEnd);

                string part1 = ((selectionStart == 0) ? string.Empty : orignalString.Substring(0, selectionStart));

                // When the selection reaches the end of the text, nothing follows it: with the
                // caret at 4 in "abcd", the result is "abcd" followed by the added text.
                string part2 = ((selectionEnd >= orignalString.Length) ? string.Empty : orignalString.Substring(selectionStart + selectionLength));
                result = part1 + previewAddingText + part2;
            }
            else {
                // With null text the result is just the added text.
                result = previewAddingText;
            }


            return result;
        }

        /// <summary>
        /// Get the text which will show up in the textbox base on the input.
        /// </summary>
        /// <param name="tb">The textbox whcih need to check the confilit.</param>
        /// <returns>The whole string after inputting.</returns>
        public static string GetPreviewInputStringWhenDeleteText(TextBox tb, Key key) {
            // Predicts the text after Back or Delete. For any other key, only a selection, if
            // there is one, is removed.
            string orignalString = tb.Text;
            string result = string.Empty;

            if(orignalString != null) {
                int selectionStart = tb.SelectionStart;
                selectionStart = ((selectionStart > orignalString.Length) ? orignalString.Length : selectionStart);
                int selectionLength = tb.SelectionLength;
                int selectionEnd = selectionStart + selectionLength;
                selectionEnd = ((selectionEnd > tb.Text.Length) ? tb.Text.Length : selectionEnd);


                // Back with no selection drops the character before the caret: "abcd" with the
                // caret at 2 gives "a" + "cd" = "acd". At caret 0 part1 is empty and nothing is
                // removed.
                var part1 = (selectionStart == 0) ? string.Empty : orignalString.Substring(0,
                                                                   selectionStart - (key == Key.Back && selectionLength == 0 ? 1 : 0));
                // Delete with no selection skips the character after the caret: caret 2 in "abcd"
                // gives "ab" + "d" = "abd". With a selection, either key removes it, so start 1
                // and length 2 give "ad". At the end of the text part2 is empty.
                var part2 = (selectionEnd == orignalString.Length) ? string.Empty : orignalString.Substring(selectionStart + (key == Key.Delete &&
                                                                                                                               selectionLength == 0 ? 1 : selectionLength));

                result = part1 + part2;
            }
            // Returns an empty string when the text is null.
            return result;
        }
        #endregion

        #endregion
    }
}
