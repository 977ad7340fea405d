namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Python (IO Template).
        /// </summary>
        public static string FILEPNUM_108_Prompt_2169 {
            get {
                // ResourceManager.GetString returns null when the key is absent from the requested
                // culture and from every fallback culture, including the neutral resources.
                // Callers that concatenate or measure the result without a null check fail only
                // when a key is missing. When resourceCulture is null, the lookup uses the
                // thread's CurrentUICulture at the moment of the call. That is how the display
                // language switches without restarting. The key string must match the property
                // name and the resource entry character for character. Renaming the property alone
                // still leaves it reading the old key.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2169", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        public static string FILEPNUM_108_Prompt_217 {
            get {
                // Each getter performs a fresh lookup on every access, so a bound label picks up
                // the new language the next time it reads the property. A value cached in a field
                // keeps the language in effect when it was read.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Input Unit Set.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2170 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General With English Units.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2171 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2172 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Types.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2173 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Not Equal To.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2176 {
            get {
                // The comparison operator labels (keys 2176 to 2183 and 2189 to 2193) are only
                // display text. Any code that matches a chosen operator by comparing against these
                // strings stops working in any language other than the one it was written for.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Less Than Or Equal To.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2177 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Greater Than.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2178 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2178", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Greater Than Or Equal To.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2179 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2179", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string FILEPNUM_108_Prompt_218 {
            get {
                // "General" is also stored under key 252. Each key resolves on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excludes.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2180 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Includes.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2181 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2181", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ends With.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2182 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2182", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starts With.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2183 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2183", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following steps:.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2184 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2184", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are Defined.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2185 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2185", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name Cannot Exceed 64 Characters.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2186 {
            get {
                // The 64 in this message is only text. Nothing here enforces a length limit. If
                // the check that shows this message uses another bound, the two must be changed
                // together, and each translation updated as well.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2186", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2187 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2187", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2188 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2188", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Not.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2189 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2189", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short.
        /// </summary>
        public static string FILEPNUM_108_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2190 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2191 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2191", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2192 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2192", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2193 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2193", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Expression Is Not Equal To Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2194 {
            get {
                // This text repeats the word "Expression" at the start. GetString returns it
                // exactly as stored, so any spacing or wording belongs to the resource entry, not
                // to this property.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2194", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Expression Is Less Than Or Equal To Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2195 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2195", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Expression Is Greater Than Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2196 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2196", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Expression Is Greater Than Or Equal To Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2197 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2197", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Expression Excludes Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2198 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2198", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Expression Includes Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2199 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2199", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long.
        /// </summary>
        public static string FILEPNUM_108_Prompt_22 {
            get {
                // "Long" is also stored under key 24. Each key resolves on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Expression Ends With Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2200 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Expression Starts With Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2201 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Is Not Equal To Expression Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2202 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Is Less Than Or Equal To Expression Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2203 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Is Greater Than Expression Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2204 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Is Greater Than Or Equal To Expression Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2205 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Excludes Expression Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2206 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Includes Expression Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2207 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Ends With Expression Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2208 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2208", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Starts With Expression Expression.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2209 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Simulation Inputs.
        /// </summary>
        public static string FILEPNUM_108_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Is Not Equal To Expression Item Is Not Equal To Expression Item.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2210 {
            get {
                // This is the longest of the comparison templates. It joins a parameter, an item
                // and two operators. Translations may need word orders other than this English
                // concatenation.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Is Less Than Or Equal To Expression Item Is Less Than Or Equal To Expression Item.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2211 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Is Greater Than Expression Item Is Greater Than Expression Item.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2212 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare strings by.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2214 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2214", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Is Greater Than Or Equal To Expression Item Is Greater Than Or Equal To Expression Item.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2215 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Excludes Expression Item Excludes Expression Item.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2216 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2216", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Includes Expression Item Includes Expression Item.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2217 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Ends With Expression Item Ends With Expression Item.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2218 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression Parameter Starts With Expression Item Starts With Expression Item.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2219 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Execute.
        /// </summary>
        public static string FILEPNUM_108_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_222", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Array.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2220 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2220", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fortran Subroutine.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2221 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tutorial Simulation.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2222 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2222", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LanroVex Simulation.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2223 {
            get {
                // The product name is inside the translatable text, so each culture's resource
                // file carries its own copy.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LanroVex Simulation Safe Mode.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2224 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2224", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select steps to execute on simulation.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2225 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CalvoVan System Management Schema Version.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2226 {
            get {
                // Like the other entries, this is translatable text. Code that writes it into a
                // file as a field name would write a different name in each language.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2226", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LanroVex Simulation Schema Version.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2227 {
            get {
                // Like key 2226, this is a label. A persisted schema field name must not depend on
                // it.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2227", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to APS Create Simulation.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2228 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2228", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to APS Using Unsupported Features.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2229 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2229", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        public static string FILEPNUM_108_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Component.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2230 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database updated.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2231 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2231", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Database.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2232 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No write permission. User cannot update System Database.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2233 {
            get {
                // This is the one-sentence form of the message under key 2235, which adds a second
                // sentence after a blank line.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2233", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database has been updated from version: {0} to version: {1}.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2234 {
            // The returned text holds two placeholders, {0} for the old version and {1} for the
            // new one, so callers must pass it to string.Format with both arguments in that order.
            // A translation that drops or reorders a placeholder still formats, but it shows the
            // versions in the wrong place. A translation that adds a {2} throws FormatException at
            // run time.
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2234", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No write permission. User cannot update System Database.
        ///
        ///Contact your system administrator for database update instructions..
        /// </summary>
        public static string FILEPNUM_108_Prompt_2235 {
            get {
                // This text embeds a blank line between its two sentences. A label that trims text
                // or limits it to one line shows only the first sentence. Key 2233 holds that
                // first sentence alone.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can&apos;t delete all rows.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2236 {
            get {
                // The stored resource escapes the apostrophe as &apos;. GetString returns a plain
                // apostrophe.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2236", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to at least one row must remain in the assay or distillation data.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2237 {
            get {
                // This text starts in lower case. It reads as the second half of a sentence, so it
                // is likely shown after another message such as key 2236.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2237", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conventional.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2238 {
            get {
                // "Conventional" is also stored under key 259. Each key resolves on its own, so
                // the two can drift apart across languages.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2238", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Substreams.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2239 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2239", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string FILEPNUM_108_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_224", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CISOLID.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2240 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2240", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NC-PURE.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2241 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2241", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nonconventional.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2242 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2242", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assay.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2243 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Petroleum distillations must be first in the data source and cannot be empty..
        /// </summary>
        public static string FILEPNUM_108_Prompt_2244 {
            get {
                // As with keys 296 and 297, the stored text ends in two periods.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2244", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;New Distillation&gt;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2245 {
            get {
                // The stored resource escapes the angle brackets as &lt; and &gt;. GetString
                // returns the literal characters < and >, so a placeholder row shows "<New
                // Distillation>".
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2245", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distillation.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2246 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2246", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut-point.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2247 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2247", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent vol.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2248 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2248", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent wt.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2249 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2249", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Step.
        /// </summary>
        public static string FILEPNUM_108_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent mole.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2250 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monitor.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2251 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_108_Prompt_2252 {
            // This property has no summary, unlike its neighbours, so its text can't be read here.
            // It behaves like the others: it looks up the key of the same name, with the same null
            // and culture-fallback rules.
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2252", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combustion heat.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2253 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2253", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Step.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2254 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2254", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drytest.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2255 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Rows.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2256 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2256", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Any Row.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2257 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2257", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification string cannot be empty..
        /// </summary>
        public static string FILEPNUM_108_Prompt_2258 {
            get {
                // This is validation text only. It assumes the caller has already found the string
                // empty.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2258", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolve Rules.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2259 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2259", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command defined.
        ///
        ///.
        /// </summary>
        public static string FILEPNUM_108_Prompt_226 {
            get {
                // This text ends with embedded line breaks after "Command defined.". Code that
                // appends more text after it starts on a new line. Trimming the result removes
                // those breaks.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_226", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Relevant Row Is.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2260 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2260", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Relevant Row Is Not.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2261 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2261", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Boundary.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2262 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2262", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Boundary.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2263 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2263", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #End.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2264 {
            get {
                // The leading '#' is part of the returned text. Code that compares the result
                // against a fixed literal breaks once the text is translated.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2264", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Before Start.
        /// </summary>
        public static string FILEPNUM_108_Prompt_2265 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_2265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad.
        /// </summary>
        public static string FILEPNUM_108_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_227", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instruct Dialogue Step To Complete.
        /// </summary>
        public static string FILEPNUM_108_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_228", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Paste Data Error.
        /// </summary>
        public static string FILEPNUM_108_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_229", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string FILEPNUM_108_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Paste Value Error.
        /// </summary>
        public static string FILEPNUM_108_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CISOLID Non Library Componets.
        /// </summary>
        public static string FILEPNUM_108_Prompt_231 {
            get {
                // The text is returned exactly as stored, spelling included. Editing the resource
                // changes what users see in every culture that falls back to it.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_231", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        public static string FILEPNUM_108_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select CSV File To Load.
        /// </summary>
        public static string FILEPNUM_108_Prompt_233 {
            get {
                // This text is only a caption. The file filter for the dialog is set elsewhere.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_233", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Data Source.
        /// </summary>
        public static string FILEPNUM_108_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_234", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string FILEPNUM_108_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostics.
        /// </summary>
        public static string FILEPNUM_108_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_236", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Step.
        /// </summary>
        public static string FILEPNUM_108_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_237", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut-point.
        /// </summary>
        public static string FILEPNUM_108_Prompt_238 {
            get {
                // "Cut-point" is also stored under key 2247. The two keys are separate entries, so
                // a translator can give them different wording. Changing one never changes the
                // other.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_238", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent vol.
        /// </summary>
        public static string FILEPNUM_108_Prompt_239 {
            get {
                // "Percent vol" is also stored under key 2248. Each key is translated on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_239", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long.
        /// </summary>
        public static string FILEPNUM_108_Prompt_24 {
            get {
                // "Long" is also stored under key 22. Each key resolves on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent wt.
        /// </summary>
        public static string FILEPNUM_108_Prompt_240 {
            get {
                // "Percent wt" is also stored under key 2249. Each key is translated on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_240", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent mole.
        /// </summary>
        public static string FILEPNUM_108_Prompt_241 {
            get {
                // "Percent mole" is also stored under key 2250. Each key is translated on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_241", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static string FILEPNUM_108_Prompt_242 {
            get {
                // "True" and "False" here are display labels. Parsing them back with bool.Parse
                // works only while the text is untranslated.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_242", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to False.
        /// </summary>
        public static string FILEPNUM_108_Prompt_243 {
            get {
                // Like key 242, this is a display label, not a value meant for bool.Parse.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supported.
        /// </summary>
        public static string FILEPNUM_108_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_244", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not supported.
        /// </summary>
        public static string FILEPNUM_108_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_245", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (not supported).
        /// </summary>
        public static string FILEPNUM_108_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_246", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double click to edit phase index option.
        /// </summary>
        public static string FILEPNUM_108_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_247", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase Index Option.
        /// </summary>
        public static string FILEPNUM_108_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_248", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Binary Coefficients.
        /// </summary>
        public static string FILEPNUM_108_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_249", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Huge.
        /// </summary>
        public static string FILEPNUM_108_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First.
        /// </summary>
        public static string FILEPNUM_108_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last.
        /// </summary>
        public static string FILEPNUM_108_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_251", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string FILEPNUM_108_Prompt_252 {
            get {
                // "General" is also stored under key 218. Each key resolves on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_252", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hypotheticals.
        /// </summary>
        public static string FILEPNUM_108_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_258", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conventional.
        /// </summary>
        public static string FILEPNUM_108_Prompt_259 {
            get {
                // "Conventional" is also stored under key 2238. Each key resolves on its own, so
                // the two can drift apart across languages.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_259", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DIPPR Nonconventional.
        /// </summary>
        public static string FILEPNUM_108_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_260", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Petro Assay.
        /// </summary>
        public static string FILEPNUM_108_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_261", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;New hypothetical&gt;.
        /// </summary>
        public static string FILEPNUM_108_Prompt_262 {
            get {
                // As with key 2245, the brackets are escaped only in storage. GetString returns
                // "<New hypothetical>".
                return ResourceManager.GetString("FILEPNUM_108_Prompt_262", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An assay must be specified for Equation of State models with Petroleum Assay equation forms. You can specify them in Data Browser | Properties | Components | Hypo | Assays/Distribution.
        /// </summary>
        public static string FILEPNUM_108_Prompt_263 {
            get {
                // The menu path in this message is plain text. If the dialog layout it names is
                // renamed, this text and its translations must be edited as well.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_263", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ParameterName cannot be empty.
        /// </summary>
        public static string FILEPNUM_108_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_264", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ValueType cannot be empty.
        /// </summary>
        public static string FILEPNUM_108_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value cannot be empty.
        /// </summary>
        public static string FILEPNUM_108_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_266", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter already exists.
        /// </summary>
        public static string FILEPNUM_108_Prompt_267 {
            get {
                // This text is shown when a duplicate is rejected. The duplicate check itself is
                // not done here.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_267", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data set in use.
        /// </summary>
        public static string FILEPNUM_108_Prompt_268 {
            get {
                // This is only display text. Whether a data set is really in use is decided by the
                // caller.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_268", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Array ID.
        /// </summary>
        public static string FILEPNUM_108_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 1.
        /// </summary>
        public static string FILEPNUM_108_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_271", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 10.
        /// </summary>
        public static string FILEPNUM_108_Prompt_272 {
            get {
                // Key 272 holds "Element 10" and sits between Elements 1 and 2. Code that lists
                // these keys in numeric key order gets the labels out of element order. Ordering
                // has to follow the element number.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_272", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 2.
        /// </summary>
        public static string FILEPNUM_108_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_273", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 3.
        /// </summary>
        public static string FILEPNUM_108_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_274", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element Number.
        /// </summary>
        public static string FILEPNUM_108_Prompt_275 {
            get {
                // This label heads the element index column. The element labels themselves come
                // from keys 271 to 281.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_275", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 4.
        /// </summary>
        public static string FILEPNUM_108_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_276", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 5.
        /// </summary>
        public static string FILEPNUM_108_Prompt_277 {
            get {
                // Keys 271 to 281 are numbered labels whose digits sit inside the text. Adding an
                // Element 11 needs a new key, not a formatted count.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_277", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 6.
        /// </summary>
        public static string FILEPNUM_108_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_278", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 7.
        /// </summary>
        public static string FILEPNUM_108_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_279", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string FILEPNUM_108_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 8.
        /// </summary>
        public static string FILEPNUM_108_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_280", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Element 9.
        /// </summary>
        public static string FILEPNUM_108_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_281", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component ID.
        /// </summary>
        public static string FILEPNUM_108_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_282", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FILEPNUM_108_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_283", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string FILEPNUM_108_Prompt_284 {
            get {
                // "Type" is also stored under key 30. Each key resolves on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_284", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formula.
        /// </summary>
        public static string FILEPNUM_108_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_285", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Common Name.
        /// </summary>
        public static string FILEPNUM_108_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_286", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Database.
        /// </summary>
        public static string FILEPNUM_108_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_287", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alias.
        /// </summary>
        public static string FILEPNUM_108_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_288", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter.
        /// </summary>
        public static string FILEPNUM_108_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Value Here.
        /// </summary>
        public static string FILEPNUM_108_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_291", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a Sensitivity Constraint.
        /// </summary>
        public static string FILEPNUM_108_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_292", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rows with some relevant data must be specified for each distillation.
        /// </summary>
        public static string FILEPNUM_108_Prompt_293 {
            get {
                // This text starts in lower case, so it reads as a sentence continuation. It is
                // likely prefixed with a count or with other text at run time.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_293", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat exchanger network synthesis ends up with infinite number of split streams. Please verify the inlet/outlet conditions and heat duties for the streams without stream splits in the flowsheet..
        /// </summary>
        public static string FILEPNUM_108_Prompt_294 {
            get {
                // The stored text is long. It is one resource entry, so it must be translated as a
                // whole.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_294", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No successful generation on sensitivity feeds.
        /// </summary>
        public static string FILEPNUM_108_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_295", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import file does not exist. Specify a valid file..
        /// </summary>
        public static string FILEPNUM_108_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_296", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data is not in proper format. Data is not imported..
        /// </summary>
        public static string FILEPNUM_108_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_297", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please provide name, library and type for unknown components..
        /// </summary>
        public static string FILEPNUM_108_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_298", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To use this functionality {0} must be run within LanroVex. Start LanroVex and open the simulation file..
        /// </summary>
        public static string FILEPNUM_108_Prompt_299 {
            // The returned text holds one placeholder, {0}, so it must go through string.Format
            // with exactly one argument before it is shown. Without that call the user sees the
            // braces literally.
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_299", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identifier.
        /// </summary>
        public static string FILEPNUM_108_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string FILEPNUM_108_Prompt_30 {
            get {
                // "Type" is also stored under key 284. Each key resolves on its own.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operator.
        /// </summary>
        public static string FILEPNUM_108_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component List cannot be empty.
        /// </summary>
        public static string FILEPNUM_108_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State cannot be empty.
        /// </summary>
        public static string FILEPNUM_108_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_302", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source cannot be empty.
        /// </summary>
        public static string FILEPNUM_108_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_303", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase cannot be empty.
        /// </summary>
        public static string FILEPNUM_108_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_108_Prompt_304", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spec cannot be empty.
        /// </summary>
        public static string FILEPNUM_108_Prompt_305 {
            get {
                // The empty-value messages for keys 301 to 305 and 264 to 266 are separate keys. A
                // new required field needs its own key and a translation in every culture file, or
                // it falls back to the neutral text.
                return ResourceManager.GetString("FILEPNUM_108_Prompt_305", resourceCulture);
            }
        }
    }
}
