#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class PromptResources {
        
        public static string FILEPNUM_930_Prompt_3308 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3309 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_331 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3310 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3311 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3312 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3313 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3314 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3315 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3316 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3317 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3318 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3319 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_332 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3320 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3321 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3322 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3323 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3325 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3326 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3327 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3328 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3329 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_333 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3330 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3331 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3332 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3333 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3334 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3335 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3336 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3337 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3338 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3339 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_334 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3340 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3341 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3342 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3343 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3344 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3345 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3346 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3347 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3348 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3349 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_335 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3350 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3351 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3352 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3353 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3354 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3355 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3356 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3357 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3358 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3359 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_336 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3360 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3361 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3362 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3363 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3364 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3365 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3366 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3367 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3368 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3369 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_337 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3370 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3371 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3372 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3373 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3374 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3375 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3376 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3377 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3378 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3379 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_338 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3380 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3381 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3382 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3383 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3384 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3385 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3386 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3387 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3388 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3389 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_339 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3390 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3391 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3392 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3393 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3394 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3395 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3396 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3397 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3398 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3399 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3400 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3401 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3402 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3403 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3404 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3405 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3406 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3407 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3408 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3409 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3410 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3411 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3412 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3413 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3414 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3415 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3416 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3417 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3418 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3419 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3419", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3420 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3421 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3422 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3423 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3424 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3425 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3426 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3427 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3428 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3429 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_343 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3430 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3431 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3432 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3433 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3434 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3435 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3436 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3437 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3438 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3439 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_344 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3440 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3441 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3442 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3443 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3444 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3445 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3446 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3447 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3448 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3449 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3449", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_345 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3450 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3451 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3452 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3453 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3454 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3455 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3455", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3456 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3456", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3457 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3458 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3458", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3459 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3459", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_346 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3460 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3461 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3461", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3462 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3462", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3463 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3464 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3465 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3465", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3466 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3466", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3467 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3467", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3468 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3469 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3469", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_347 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_930_Prompt_3470 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3470", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
