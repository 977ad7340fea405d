/*
 * Maps names used in equations, such as operator strings and letter names, to a character and the
 * font it is drawn in; FunctionRenderer.SetOperatorText looks a name up and shows the stored
 * character in the stored font family. Lookups are case-sensitive, so "alpha" and "ALPHA" are
 * separate entries, and several names share one character.
 */
namespace BelneLia.Visualisation.Controls.EquationRenderer
{
    using System.Collections.Generic;

    /// <summary>
    /// Because Symbol is a struct, reading an entry returns a copy, and setting properties on that
    /// copy leaves the stored entry unchanged.
    /// </summary>
    internal struct Symbol
    {
        public string Name { get; set; }
        public char Character { get; set; }
        public string FontFamily { get; set; }
    }

    internal class SymbolDictionary : Dictionary<string, Symbol>
    {
        internal SymbolDictionary()
            : base()
        {
            // Symbols are added as a result of some inspection in MS Word using the extra fonts "Symbol"
            // and "Wingdings"

            // Operators
            AddSymbol("+", '+', "Symbol");
            // The glyph shown comes from the named font, so a stored character is only meaningful
            // together with its font family.
            AddSymbol("-", '-', "Symbol");
            AddSymbol("+-", '±', "Symbol");

            // Specific to relational operators
            AddSymbol("<", '<', "Symbol");
            AddSymbol("=", '=', "Symbol");

            AddSymbol("==", '=', "Symbol");
            AddSymbol("~=", '»', "Symbol");
            AddSymbol("~~", 'µ', "Symbol");
            AddSymbol("===", 'º', "Symbol");

            AddSymbol(">", '>', "Symbol");

            // Both spellings share one character, so they render the same.
            AddSymbol("<=", '£', "Symbol");
            AddSymbol("=<", '£', "Symbol");

            AddSymbol(">=", '³', "Symbol");
            AddSymbol("=>", '³', "Symbol");

            // Four spellings map to one character.
            AddSymbol("!=", '¹', "Symbol");
            AddSymbol("<>", '¹', "Symbol");
            AddSymbol("=!", '¹', "Symbol");
            AddSymbol("><", '¹', "Symbol");

            // "*" and "times" store the same character and font, so they render the same.
            AddSymbol("*", '´', "Symbol");
            AddSymbol("*dot", '×', "Symbol");

            AddSymbol("%", '%', "Symbol");
            // "mod" renders with the same character as "%".
            AddSymbol("mod", '%', "Symbol");

            // Greek letters
            AddSymbol("alpha", 'a', "Symbol");
            // Letter names store plain Latin letters, and the "Symbol" font decides which glyph is
            // drawn.
            AddSymbol("beta", 'b', "Symbol");
            AddSymbol("chi", 'c', "Symbol");
            AddSymbol("degree", '°', "Symbol");
            AddSymbol("delta", 'd', "Symbol");
            AddSymbol("divide", '¸', "Symbol");
            AddSymbol("downarrow", '¯', "Symbol");
            AddSymbol("downdblarrow", 'ß', "Symbol");
            AddSymbol("epsilon", 'e', "Symbol");
            // "equiv" and "lrdblarrow" share this character, as do "grad" and "nabla".
            AddSymbol("equiv", 'Û', "Symbol");
            AddSymbol("eta", 'h', "Symbol");
            AddSymbol("gamma", 'g', "Symbol");
            AddSymbol("grad", 'Ñ', "Symbol");
            AddSymbol("infinity", '¥', "Symbol");
            AddSymbol("iota", 'i', "Symbol");
            AddSymbol("kappa", 'k', "Symbol");
            AddSymbol("lambda", 'l', "Symbol");
            AddSymbol("leftarrow", '¬', "Symbol");
            AddSymbol("leftdblarrow", 'Ü', "Symbol");
            AddSymbol("lrarrow", '«', "Symbol");
            AddSymbol("lrdblarrow", 'Û', "Symbol");
            AddSymbol("mu", 'm', "Symbol");
            AddSymbol("nabla", 'Ñ', "Symbol");
            AddSymbol("nu", 'n', "Symbol");
            AddSymbol("omega", 'w', "Symbol");
            AddSymbol("omicron", 'o', "Symbol");
            AddSymbol("partial", '¶', "Symbol");
            AddSymbol("phi", 'f', "Symbol");
            AddSymbol("pi", 'p', "Symbol");
            // "pound" is the only entry drawn in Arial rather than "Symbol".
            AddSymbol("pound", '£', "Arial");
            AddSymbol("psi", 'y', "Symbol");
            AddSymbol("rho", 'r', "Symbol");
            AddSymbol("rightarrow", '®', "Symbol");
            AddSymbol("rightdblarrow", 'Þ', "Symbol");
            AddSymbol("sigma", 's', "Symbol");
            AddSymbol("tau", 't', "Symbol");
            AddSymbol("theta", 'q', "Symbol");
            AddSymbol("tilde", '~', "Symbol");
            AddSymbol("times", '´', "Symbol");
            // This character is written as a Unicode escape rather than as a literal.
            AddSymbol("uparrow", '\u00AD', "Symbol");
            AddSymbol("updblarrow", 'Ý', "Symbol");
            AddSymbol("upsilon", 'u', "Symbol");
            AddSymbol("xi", 'x', "Symbol");
            AddSymbol("zeta", 'z', "Symbol");
            AddSymbol("#", '#', "Symbol");

            // Upper-case names pair with upper-case letters, matching the lower-case block above.
            AddSymbol("ALPHA", 'A', "Symbol");
            AddSymbol("BETA", 'B', "Symbol");
            AddSymbol("CHI", 'C', "Symbol");
            AddSymbol("DELTA", 'D', "Symbol");
            AddSymbol("EPSILON", 'E', "Symbol");
            AddSymbol("ETA", 'H', "Symbol");
            AddSymbol("GAMMA", 'G', "Symbol");
            AddSymbol("IOTA", 'I', "Symbol");
            AddSymbol("KAPPA", 'K', "Symbol");
            AddSymbol("LAMBDA", 'L', "Symbol");
            AddSymbol("MU", 'M', "Symbol");
            AddSymbol("NU", 'N', "Symbol");
            AddSymbol("OMEGA", 'W', "Symbol");
            AddSymbol("OMICRON", 'O', "Symbol");
            AddSymbol("PHI", 'F', "Symbol");
            AddSymbol("PI", 'P', "Symbol");
            AddSymbol("PSI", 'Y', "Symbol");
            AddSymbol("RHO", 'R', "Symbol");
            AddSymbol("SIGMA", 'S', "Symbol");
            AddSymbol("TAU", 'T', "Symbol");
            AddSymbol("THETA", 'Q', "Symbol");
            AddSymbol("UPSILON", 'U', "Symbol");
            AddSymbol("XI", 'X', "Symbol");
            AddSymbol("ZETA", 'Z', "Symbol");

            // Some additional symbols
            AddSymbol("sum", 'å', "Symbol");
            AddSymbol("product", 'Õ', "Symbol");
            // "intc" and "into" share one character, as do "sqrt" and "root".
            AddSymbol("intc", 'ò', "Symbol");
            AddSymbol("into", 'ò', "Symbol");
            AddSymbol("sqrt", 'Ö', "Symbol");
            AddSymbol("root", 'Ö', "Symbol");
        }

        /// <summary>
        /// Stores the name both as the key and inside the Symbol; callers look up by key and then
        /// read Character and FontFamily.
        /// </summary>
        private void AddSymbol(string name, char character, string fontFamily)
        {
            // Add is used rather than the indexer, so a repeated name throws ArgumentException
            // instead of overwriting, and that aborts building the shared table.
            this.Add(name, new Symbol() { Name = name, Character = character, FontFamily = fontFamily });
        }
    }
}
