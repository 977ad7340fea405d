namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_4218 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4219 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_422 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4220 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4221 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4222 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4223 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4224 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4225 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4226 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4227 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4228 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4229 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_423 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4230 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4231 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4232 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4233 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4234 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4235 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4236 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4237 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4238 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4239 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_424 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4240 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4241 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4242 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4243 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4244 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4245 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4246 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4247 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4248 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4249 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_425 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4250 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4251 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4252 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4253 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4254 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4255 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4256 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4257 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4258 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4259 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_426 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4260 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4261 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4262 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4263 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4264 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4265 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4266 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4267 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4268 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4269 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_427 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4270 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4271 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4272 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4273 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4274 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4275 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4276 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4277 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4278 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4279 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_428 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4280 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4281 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4282 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4283 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4284 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4285 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4286 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4287 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4288 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4289 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_429 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4290 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4291 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4292 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4293 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4294 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4295 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4296 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4297 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4298 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4299 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_430 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4300 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4301 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4302 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4303 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4304 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4305 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4306 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4307 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4308 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4309 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_431 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4310 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4311 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4312 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4313 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4314 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4315 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4316 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4317 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_432 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4318 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4319 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4320 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4321 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4322 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4323 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4324 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4325 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_433 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4330 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4331 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4332 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4333 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4335 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4337 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4338 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4339 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_434 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4340 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4347 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4348 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4367 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4368 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_437 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4377 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4378 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4379 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4380 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4381 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4383 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4384 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4385 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4386 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4387 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4388 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4389 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_439 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4390 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4391 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4392 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4393 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4394 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4395 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4396 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4397 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4398 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4399 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4400 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4401 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4402 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4403 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4404 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4405 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4406 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4407 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4408 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4409 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_441 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4410 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4411 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4412 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4413 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4414 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4417 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4417", resourceCulture);
            }
        }
    }
}
