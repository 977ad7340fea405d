namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_4418 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4419 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4419", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_442 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4420 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4421 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4422 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4423 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4424 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4425 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4426 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4427 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4428 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4429 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_443 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4430 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4431 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4432 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4433 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4434 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4435 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4436 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4437 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4438 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4439 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_444 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4440 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4441 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4442 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4443 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4444 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4445 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4446 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4447 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4448 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4449 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4449", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_445 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4450 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4451 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4452 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4453 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4454 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4455 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4455", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4456 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4456", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4457 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4458 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4458", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4459 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4459", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_446 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4460 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4461 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4461", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4462 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4462", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4463 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4464 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4465 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4465", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4466 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4466", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4467 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4467", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4468 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4469 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4469", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_447 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4470 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4470", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4471 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4471", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4472 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4472", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4473 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4473", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4474 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4474", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4475 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4476 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4477 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4478 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4479 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4479", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_448 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4480 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4481 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4482 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4483 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4484 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4485 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4485", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4486 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4486", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4487 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4487", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4488 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4488", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4489 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4489", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_449 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_449", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4490 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4490", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4491 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4491", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4492 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4493 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4493", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4494 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4494", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4495 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4495", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4496 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4496", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4497 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4498 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4498", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4499 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4499", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_450 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4500 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4500", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4501 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4501", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4502 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4503 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4504 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4505 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4506 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4507 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4508 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4509 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4509", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_451 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4510 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4511 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4512 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4513 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4514 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4515 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4516 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4517 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4518 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4519 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4519", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_452 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4520 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4521 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4522 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4523 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4524 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4525 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4526 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4527 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4528 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4529 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4529", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_453 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4530 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4531 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4532 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4533 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4534 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4535 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4536 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4537 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4538 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4539 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4539", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_454 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4540 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4541 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4541", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4542 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4542", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4543 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4544 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4544", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4545 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4546 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4547 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4548 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4549 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4549", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_455 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_455", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4550 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4551 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4552 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4553 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4554 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4555 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4556 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4557 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4558 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4559 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4559", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_456 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_456", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4560 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4561 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4561", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4562 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4563 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4564 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4565 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4566 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4567 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4568 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4569 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4569", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_457 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4570 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4571 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4572 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4573 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4574 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4575 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4576 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4577 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4578 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4579 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_458 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_458", resourceCulture);
            }
        }
    }
}
