namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {

        /// <summary>
        ///   Looks up a localized string similar to Filter also expects input of glow losses..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_148 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_148", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Filter also expects Radiation species.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_149 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_149", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Filter input does not convert..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_150", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Filter output is yet to be calculated..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_151 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_151", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0}: Guidance: Use Filter to divide a material stream into two outlet streams. One (over) stream should, ideally, contain all the solid particulate material and water vapor and the other (under) stream should contain all of the vapor species in the input stream..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_152 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_152", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Faulty Solids Temperature..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_153 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_153", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ILWC not found..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_154 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_154", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Arc Temp not found..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_155", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Convergence problem (Fedors_750_716). For specified Solids Temperature, an incorrect solution occurred..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_FEDORS_156 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_FEDORS_156", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to -Property package
        ////Vapor release properties
        ////static auto.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to //Duty=QTB/3.412e3+QRCL/3.12e3+QVENT/3.412e3 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call Newton //SOLVE=SPOUT .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1005", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to dpdx=sign(PIN-50,UA)*1.4e-10*UG*sqrt(ABS(UA))*(FOV/45.82).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1010", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if UA<10 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1015 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1015", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to         dpdx=dpdx+0.408*UA .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1050", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to endif //dpdx=f(UA,PIN,UG,FOV).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1055", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to endif //dpdx=f(PIN,UG,FOV).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1060", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to endloop.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1065 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1065", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (dpdx=0) then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1070 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1070", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (PIN <= 50).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to //Iterations.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1105", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to else.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1150", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ugdum = 82.8 + 12.15*(UG) + 0.0608*(UG^2) .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1155", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to dpdx=0.863*UG^1.1303*sqrt(ABS(FOV/0.1905))*(55/ugdum+0.9*(FOV-0.1905)/FOV).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1160", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to endif.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Design Spec DS-3 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1350 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1350", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to def=SPEC("DS-1").
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1400", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to AIR=DEF/0.000585/98.7/1.B13 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1405", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to dpdx = SPEC("DS-2") .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1450", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RES=SPEC("DS-3") .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1500 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1500", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to pass=DEF.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1505", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call Output Gasturb <PROPERTIES> OUT=TEMP_FG TIN=TEMP_FG END .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1550", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DUTY=(HDUTY+0.002)*0.02.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1600", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if DUTY>0.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1605", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		USENT=DUTY/3.412/(1E-6+UIN-USP) .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1610 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1610", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to endif .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1615 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1615", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call GAS_EXIT .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1650", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to USG=HG .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1655", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (PIN+DUTY/3.412=0.) then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1700 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1700", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NGG= 0.4.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1705 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1705", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to else .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1710 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1710", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (HDUTY=0.)then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1750 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1750", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NGG= 0.2.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1755", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to USENT=(HG-1.00001)/0.00001/PIN/3.412.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1800", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to endif.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1850", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to		USP=2730.9 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1855 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1855", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to		USENT=USP.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1900 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1900", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to endif.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_1955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_1955", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call getelm .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call propse .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2005", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call extrpolate .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2010", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if no=1 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2050", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call GET.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2055", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to numbr:=3 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call setft.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for num=0 to numbr.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2250 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2250", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		SP=gsp[num].
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2255 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2255", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call iteration.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2300", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call vaprop //PIN,TIN,FIX.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2400", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DWDX=0.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2550", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TSHLD=TEMP_FG.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2600", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (SP[48]>5.) then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2650", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call func .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2655", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call wateval(txd) .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2800 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2800", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for num=0 to npe.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2850 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2850", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to		SP=gpe[num].
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2950 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2950", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if SP>0 then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2955 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2955", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		MASSIN=MASSIN+SP .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_2960 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_2960", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HEATV=0.95*(1.21+(4.1222-1.8e-3*(TNOZEL+TIN)/2.)*(TNOZEL-TIN)).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3300 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3300", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to damp=1.0 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3505", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to loop .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3515 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3515", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to damp=(damp*100.) .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3520 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3520", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TNOZEL=2000.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3535 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3535", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (HDUTY<=0) then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3550 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3550", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (HOAREA>0.) then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3555 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3555", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TNOZEL=TIN+(HDUTY*3.412/MASSOUT/0.331/HOAREA).
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3560 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3560", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		endif .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3565 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3565", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to endif.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3570 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3570", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (abs(TNOZEL-TEMTOP)<=TOL.)then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3575 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3575", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		go to 3585.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3600 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3600", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3605", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TEMTOP=TNOZEL+damp*(TEMTOP-TNOZEL)/100..
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3650 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3650", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MASSOUT=MASSIN-FINESO.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3655", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to getex.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3660", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (NPSOLID>0) then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3755 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3755", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TINEL=TNOZEL.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_3760 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_3760", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LABEXIT 3600 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_4995 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_4995", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to                     <SPLIT> 		ID1=OSC %2 PIN HG TIN UIN 		ID2=51 %98.7 0 0 0 0 		SPEC=FINAL %97 0 0 0 0 GT .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_4996 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_4996", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call start .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5000 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call propse .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5005 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5005", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call extrpolate .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5010 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5010", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if no=1.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5015 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5015", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call get.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5020 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5020", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to numbr:=3 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5025 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5025", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call setft.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5030 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5030", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for num=0 to numbr.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5035 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5035", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		FEEDMIX=gsp[num] .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5040 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5040", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call iteration .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5045 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5045", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call vaprop .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5050 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5050", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DWDX=0.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5055 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5055", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TSHLD=TEMP_FG .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5060 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5060", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (SP[48]>5.) then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5065 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5065", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call func.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5070 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5070", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call wateval(txd) .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5075 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5075", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for num=0 to npe.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5080 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5080", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		FEEDMIX=gpe[num] .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5085 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5085", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if SP>0 then .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5090 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5090", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		MASSIN=MASSIN+FEEDMIX .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5095 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5095", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to                   Call Output Properties MIXED PHASE=L FREE-WATER RELEASE=YES MIXER INLET-1 FEEDS MIXER INLET-2 P-OUT=1.042 TEMP=125 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		SP=gsp[num] .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5105", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call iteration .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5110", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call -propse .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5115", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TSHLD=TEMP_FG .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5120", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call vaprop .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5125", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for num=0 to numbr.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5130", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		FEEDMIX=gsp[num] .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5135", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call iteration.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5140", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call -propse .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5145 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5145", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TSHLD=TEMP_FG.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5150", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call vaprop .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5155", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for num=0 to npe .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5160", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		FEEDMIX=gpe[num] .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5165 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5165", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if SP>0 then .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5170 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5170", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		MASSIN=MASSIN+FEEDMIX.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5175 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5175", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Call Output Properties TEMPER MIXED PHASE=L FREE-WATER RELEASE=YES MIXED WSN P-OUT= 14.6189657023174 UNUSED 145 .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5180 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5180", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call setft.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5185 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5185", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for num=0 to anum .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5190 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5190", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 		sp=gsp[num] .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5195 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5195", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call iteration .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call vaprop .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5205 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5205", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DWDX=0.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5210", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TSHLD=TIN .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5215 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5215", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to if (SP[48]>5.) then.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5220 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5220", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call func .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5225 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5225", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to call wateval(txd) .
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_GANI_5230 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_GANI_5230", resourceCulture);
            }
        }
    }
}
