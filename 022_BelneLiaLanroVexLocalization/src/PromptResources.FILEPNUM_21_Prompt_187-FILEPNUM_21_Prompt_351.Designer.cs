namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_21_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_2000 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_2000", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_2001 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_2001", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_2002 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_2002", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_319 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_320 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_321 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_322 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_323 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_326 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_327 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_328 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_329 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_330 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_348 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_349 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_350 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_21_Prompt_351 {
            get {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_351", resourceCulture);
            }
        }
    }
}
