namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_16_Prompt_2345 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2347 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2348 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2349 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2350 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2351 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2370 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2371 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2372 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2373 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2374 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2375 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2376 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2377 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2378 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2379 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2380 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2381 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2382 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2383 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2384 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2385 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2386 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2387 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2394 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2395 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2396 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2397 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2398 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2399 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2400 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2401 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2402 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2403 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2404 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2405 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2406 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2407 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2408 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2409 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2410 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2411 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2412 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2413 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2414 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2415 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2416 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2417 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2418 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2419 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2419", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2420 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2421 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2422 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2423 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2424 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2425 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2426 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2427 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2428 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2429 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2430 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2431 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2432 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2433 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2434 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2435 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2436 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2437 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2438 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2439 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2440 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2441 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2442 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2443 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2444 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2445 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2446 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2447 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2448 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2450 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2451 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2452 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2453 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2454 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2455 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2455", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2456 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2456", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2457 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2458 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2458", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2459 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2459", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2460 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2461 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2461", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2462 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2462", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2463 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2464 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2465 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2465", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2466 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2466", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2467 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2467", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2468 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2469 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2469", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2470 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2470", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2471 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2471", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2472 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2472", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2473 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2473", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2474 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2474", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2475 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2476 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2477 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2478 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2479 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2479", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2480 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2481 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2482 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2483 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2484 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2485 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2485", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2486 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2486", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2487 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2487", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2488 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2488", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2489 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2489", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2490 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2490", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2491 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2491", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2492 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2493 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2493", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2494 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2494", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2495 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2495", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2496 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2496", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2497 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2498 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2498", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2499 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2499", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2500 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2500", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2501 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2501", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2502 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2503 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2504 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2505 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2506 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2507 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2508 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2509 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2509", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2510 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2511 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2512 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2513 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2514 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2515 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2516 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2517 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2518 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2519 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2519", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2520 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2521 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2522 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2523 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2524 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2525 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2526 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2527 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2528 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_2529 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2529", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_253", resourceCulture);
            }
        }
    }
}
