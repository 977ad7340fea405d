/*
 * Exposes a block of localized prompt texts as static read-only properties on the partial
 * PromptResources class. Each getter passes its own key and the shared resourceCulture to
 * ResourceManager.GetString. Nothing is cached here, so every read is a fresh lookup that uses
 * whatever resourceCulture holds at that moment. The getters share only ResourceManager and
 * resourceCulture and do not depend on each other, so they can be read in any order. Keys appear
 * in ordinal string order, not numeric order, which is why two-digit keys such as Prompt_22 and
 * single-digit ones such as Prompt_3 sit among the three-digit keys.
 */
namespace BelneLia.LanroVex.Localization
{
    public partial class PromptResources
    {
        /// <summary>
        /// Each property in this block follows one pattern: a get-only static accessor with no
        /// backing field, whose whole result comes from one GetString call. Callers cannot assign
        /// prompt text through these properties. To change what a prompt says, change the resource
        /// entry stored under the matching key, not this code.
        /// </summary>
        public static string FILEPNUM_364_Prompt_216
        {
            get
            {
                // The string literal is the lookup key, and the property name is only how callers
                // reach it. The two are kept identical by hand. If a property is copied and
                // renamed but its literal is left unchanged, it compiles without complaint and
                // silently returns the other entry's text.
                return ResourceManager.GetString("FILEPNUM_364_Prompt_216", resourceCulture);
            }
        }

        /// <summary>
        /// Reads the same way as its neighbour. Since resourceCulture is shared by every getter
        /// here, changing it switches all of these prompts to the new culture together on their
        /// next read. Values read before the change keep the earlier text.
        /// </summary>
        public static string FILEPNUM_364_Prompt_217
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_217", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_219
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_219", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_22 falls between 219 and 228 because keys are compared character by character.
        /// For 219 against 22, the first characters tie at 2, then 1 is less than 2, so 219 comes
        /// first. For 22 against 228, 22 is a prefix of 228, and a shorter prefix sorts first.
        /// </summary>
        public static string FILEPNUM_364_Prompt_22
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_22", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_228
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_228", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_23 follows Prompt_228 by the same rule: 228 and 23 tie on the first character,
        /// and at the second, 2 is less than 3. The block from 230 to 239 then follows because 23
        /// is their prefix.
        /// </summary>
        public static string FILEPNUM_364_Prompt_23
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_23", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_230
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_230", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_231
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_231", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_235
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_235", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_236
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_236", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_237
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_237", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_238
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_238", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_239
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_239", resourceCulture);
            }
        }

        /// <summary>
        /// Position here has no effect on behaviour. A new prompt only needs a property whose
        /// literal matches its resource key. Placing it by ordinal string order simply keeps it
        /// next to the keys that share its leading digits.
        /// </summary>
        public static string FILEPNUM_364_Prompt_24
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_24", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_240
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_240", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_241
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_241", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_242
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_242", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_244
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_244", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_245
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_245", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_247
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_247", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_248
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_248", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_249
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_249", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_25
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_25", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_250
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_250", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_251
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_251", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_252
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_252", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_253
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_253", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_256
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_256", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_257
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_257", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_258
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_258", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_259
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_259", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_26
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_26", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_260
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_260", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_261
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_261", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_262
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_262", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_263
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_263", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_264
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_264", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_265
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_265", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_266
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_266", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_267
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_267", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_268
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_268", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_269
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_269", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_27
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_27", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_270
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_270", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_271
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_271", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_272
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_272", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_273
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_273", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_274
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_274", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_275
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_275", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_276
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_276", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_277
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_277", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_278
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_278", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_279
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_279", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_28
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_28", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_280
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_280", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_281
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_281", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_282
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_282", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_283
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_283", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_284
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_284", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_285
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_285", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_286
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_286", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_287
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_287", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_288
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_288", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_289
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_289", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_29
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_29", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_290
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_290", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_291
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_291", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_292
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_292", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_293
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_293", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_294
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_294", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_295
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_295", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_296
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_296", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_297
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_297", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_298
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_298", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_299
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_299", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_3 follows Prompt_299 because the first characters differ and 3 is greater than 2.
        /// Under that rule, every key starting with 2 sorts before every key starting with 3,
        /// whatever its length.
        /// </summary>
        public static string FILEPNUM_364_Prompt_3
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_3", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_30 comes right after Prompt_3 because 3 is its prefix. Prompt_300 and the other
        /// three-digit keys starting with 30 follow after it for the same reason.
        /// </summary>
        public static string FILEPNUM_364_Prompt_30
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_30", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_300
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_300", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_301
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_301", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_302
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_302", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_303
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_303", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_304
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_304", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_305
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_305", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_306
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_306", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_307
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_307", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_308
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_308", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_309
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_309", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_31
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_31", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_310
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_310", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_311
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_311", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_312
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_312", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_313
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_313", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_314
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_314", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_315
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_315", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_316
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_316", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_317
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_317", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_318
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_318", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_319
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_319", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_32
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_32", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_320
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_320", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_321
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_321", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_322
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_322", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_323
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_323", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_324
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_324", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_325
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_325", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_326
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_326", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_327
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_327", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_328
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_328", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_329
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_329", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_33
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_33", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_330
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_330", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_331
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_331", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_332
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_332", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_333
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_333", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_34 follows Prompt_333. The two tie on 3 and 3, and at the third position the
        /// shorter key has run out while the longer one still has a character. The comparison is
        /// not settled there, though: it was already decided at the second character, where 3 is
        /// less than 4.
        /// </summary>
        public static string FILEPNUM_364_Prompt_34
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_34", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_35
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_35", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_36
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_36", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_37
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_37", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_38
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_38", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_39
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_39", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_4 follows Prompt_39 because 4 is greater than 3 at the first character. From here
        /// on, the keys all start with 4, and the same prefix-then-digit ordering repeats.
        /// </summary>
        public static string FILEPNUM_364_Prompt_4
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_4", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_40
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_40", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_400 comes after Prompt_40 because 40 is its prefix. A shorter key always sorts
        /// before a longer key that begins with it.
        /// </summary>
        public static string FILEPNUM_364_Prompt_400
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_400", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_401
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_401", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_403
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_403", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_408
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_408", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_409
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_409", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_41 follows Prompt_409. Both tie at 4, and at the second character 0 is less than
        /// 1, so every key starting with 40 sorts before 41.
        /// </summary>
        public static string FILEPNUM_364_Prompt_41
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_41", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_410
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_410", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_411
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_411", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_412
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_412", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_413
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_413", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_414
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_414", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_415
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_415", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_416
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_416", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_417
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_417", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_42 follows Prompt_417 by the same comparison: the second characters are 1 and 2,
        /// so the 41x keys all come first.
        /// </summary>
        public static string FILEPNUM_364_Prompt_42
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_42", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_421
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_421", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_422
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_422", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_423
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_423", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_424
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_424", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_425
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_425", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_426
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_426", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_427
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_427", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_428
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_428", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_429
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_429", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_43
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_43", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_430
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_430", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_431
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_431", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_432
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_432", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_433
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_433", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_434
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_434", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_435
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_435", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_436
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_436", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_437
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_437", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_438
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_438", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_439
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_439", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_44
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_44", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_440
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_440", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_441
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_441", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_442
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_442", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_443
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_443", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_444
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_444", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_445
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_445", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_446
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_446", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_447
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_447", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_448
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_448", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_449
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_449", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_45 follows Prompt_449 because the second characters 4 and 5 decide the order, so
        /// all the 44x keys come before it.
        /// </summary>
        public static string FILEPNUM_364_Prompt_45
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_45", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_450
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_450", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_451
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_451", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_452
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_452", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_453
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_453", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_454
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_454", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_455
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_455", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_456
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_456", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_457
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_457", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_458
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_458", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_459
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_459", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_46 sits between Prompt_459 and Prompt_460. Against 459, the second characters 5
        /// and 6 put 46 later. Against 460, 46 is a prefix and so comes first.
        /// </summary>
        public static string FILEPNUM_364_Prompt_46
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_46", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_460
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_460", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_461
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_461", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_462
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_462", resourceCulture);
            }
        }

        public static string FILEPNUM_364_Prompt_463
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_463", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_464 is the last key in this ordinal range. Going by string order, every key from
        /// Prompt_216 up to this one falls inside the range, including the short keys 22 to 29, 3
        /// to 39 and 4 to 46.
        /// </summary>
        public static string FILEPNUM_364_Prompt_464
        {
            get
            {
                // The lookup is made at the moment of the read. A caller that keeps the returned
                // string holds the text for whichever culture was in effect then, and will not see
                // a later culture change unless it reads the property again.
                return ResourceManager.GetString("FILEPNUM_364_Prompt_464", resourceCulture);
            }
        }
    }
}
