namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Párr./seg. en tubos agrupados en fila vertical.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX80 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Párr./seg. en tubos aislados.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX81 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Párr./seg. en tubos aleatorios.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX82 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Caliente/Frío.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX83 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Concéntrico/Excéntrico 1-2-3 pasadas.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX84 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Placas tipo 1, 2 y 3.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX85 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdidas por expansión/contracción.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX86 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Placas agujeradas.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX87 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Tubería con fluje uniforme.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX88 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo total real Wt=1,04 WT0.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX89 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Dimensiones como para red conduit.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac.>=4d, radial imp.Z>=0,7.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX91 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac. = 2d y radial imp.Z=5,7.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac. = 2d y radial imp.Z= 5,9.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX93 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac. = 2d y radial en grupo Z >=5.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX94 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac. = 1,5d 8<=n<=16.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac. = 1,5d 16<n.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX96 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac. = 1,5d n<=8 bajas turbulenc.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac. = d n=8 turbulenc. moderada.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX98 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo cruzado espac. = d n=16 turbulenc. moderada.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMX99 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMX99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Caliente cocientePr:Cp=(Pl/Pi),Cr:Cp=(Pl/Pi).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXCPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción coefic.Ce.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXCS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(externo), coeficiente(exterior)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Fluido sobrecalentado 2°S dp .5Y(PR:Cr01);.9Y(PL) P=mDp.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXFH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Fluido supercalentado 2°S  Dp:1.9Y(PR:Cr01):.9Y(PL)  m=1.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXG08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXG08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción coefic.K (desplazam.).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción coefic.K (frontal.a).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción coefic.K (corona h 0.25).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción coefic.K (corona h 0.5).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción coefic.K (esfera h..).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXH5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción coefic.Cek=((A2/A1)^0.5 - 1)^2.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXHLK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to coeficiente = K (no hot).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXHS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Mezclar/ramal coeficiente=Cm.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXMLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to No supercalentado coeficiente = Cn*m, m=1.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXNS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radiación propia.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Región parcial | p C=(q/p)(0.225+30V:+q.d.v:).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Resistencia de sólidos/niveles C=q/p.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to v.q.t.C=5.43(T/100)(4-(0.07/v))(q-2) bien aislado.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to [p.q.v.]. C=5.43(T/100)(4-(0.07/v)) moderadamente aislada.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXPUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXPUF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(radial), coeficiente(exte.)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(radial), coeficiente(exte.)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(radial), coeficiente(exte.)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(radial), coeficiente(exte.)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(radial), coeficiente(exte.)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(radial), coeficiente(exte.)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(radial), coeficiente(exte.)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to segmento(radial), coeficiente(exte.)= K.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXR08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Resistencia de los paquetes, coeficiente R.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Fluido supercalentado.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXSF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Sobrecalentado por radiación  | S C=0.225+30.V+q.d.v.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to q.d.v.C=5.2(2 - q)+.63(q - 1)(36 - N)+.174[[q](6-q)(10-(d.v:))].
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXUFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXUFV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to [q]C=5.43(T/100)(4-(0.07/v))(q-2)[p.q.v]..
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXV8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXV8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Recogedor de vapor: tipo S, tipo SL.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXVT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radiación en el agua.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSLMX_DSLMXW95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSLMX_DSLMXW95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción Cp=(A2/A1)^2CpD.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Cuadro rectangular.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSS_DSS40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSS_DSS40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Delta presiones(n) atraviesan foil paralelo al flujo.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSS_DSSRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSS_DSSRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Esparcimiento.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSSMX_DSSMXRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSSMX_DSSMXRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo a travás de un banco regular, patrón tresbollillo..
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo  A travás de un banco regular(Patrón rectedo) A travás de las filas NL >4;ST/SL >= 1 hay.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Delanteras= {1.25 (p)[ST/(ST - d)]^2} 1.5 para . 1.07 < ST.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo: un banco de tubos en paralelo; flujo paralelo a travás de los tubos.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radiación del banco.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Sobrecalentado por radiación.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to N<=3 e(L/d)<4 chimeneas red reentrantes.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to N =4 e(L/d)<4 cubierta interior superior.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to N<=3 conductos y pasos atrás abiertos.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to N<=3 e(L/d)>=4 chimenea cerrada.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to N =4 e(L/d)>=4 cubierta interior inferior intercambiador de calor.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador de chimenea cerrada N =6e(L/d)>=4.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por retorno N>2.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador desecado formado Sloc=>0.2" otros valores Ver.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador desecado formado Sloc=0.2" Sloc>=04.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador desecado formado Sloc=0.3" 01.> Sloc.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador desecado formado Sloc=0.2" Sloc=03.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador desecado formado Sloc=0.2" Sloc=01.8.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador desecado formado Sloc=0.1" Sloc=02.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador desecado formado Sloc=>0.05" otros valores VER.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to NS=1e(L/d)<4   con NS=2o3.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco de extensiones y aletas IE.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Bancos perforados alineados.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSV901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSV901", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to caliente cocientePr:Cp=(Pr/Pp),Cr:Cp=(Pr/Pp).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVCPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Condensador (GEN.SAT) ninguna tira Sloc=0.2".
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVGE08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco tubos cruzados in-line retorcidos FLU12=flujo exterior capa.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVH1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to H2 = Coeficiente FLU12=Fluido externo capa 0.138-0.006d.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVH2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to H H3 = Coeficiente FLU12=Fluido externo capa 0.235 0.123d - 0.0016d^2.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVH3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco tubos cruzados in-line recta FLU12=flujo exterior capa.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVH4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco tubos cruzados in-line retorcida FLU12=flujo exterior capa.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVH5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción Coeficiente Cek =((A2/A1)^0.5 - 1)^2.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVHLK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco de hileras retorcidas (IF97=ver) (i=ver).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVIF97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVIF97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to coeficiente=Cm.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVMLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Fluido sobrecalentado en tubos de un banco hacia un segmento dentro de un intercambiador de calor.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Resistencia de los paquetes, coeficiente Cp.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Coeficiente radial PR78= 1.15 partes por medio 1.27 partes siguientes.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVPR78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco regular, flujo externo a travás 1de fila y N segundas Re 1e4.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Flujo externo desde fuera.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVR01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radial plegada segmentación.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVR02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Espaciamiento radial tubo-tubo recíproco de espaciado radial.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVR03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radial plegada espaciado interaxial.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVR04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radial segmentación angular.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVR05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Espaciamiento angular tubo-tubo recíproco de espaciado angular.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVR06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Espaciamiento angular plegada espaciado interaxial.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVR07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radial agrupada (VER TUBEGROUP GROUP).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVR08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Resistencia de los paquetes, coeficiente R.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Fluido supercalentado en tubos de un banco hacia un segmento fuera de un intercambiador de calor.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVSF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Soplador de hollín.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por retorno N>2.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVVT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radiación en el agua.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSV_DSVWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSV_DSVWS95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to 5 Bancos de tubos o menos, Re>=1E4.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco de hileras retorcidas (IF97).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMIF97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMIF97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Coeficiente radial.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMPR78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to H  H2 = Coeficiente FLU12=Flujo externo capa 0.138 - 0.006d.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to H  H3 = Coeficiente FLU12=Flujo externo capa 0.235 - 0.123d - 0.0016d^2.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco de tubos cruzados in-line recta FLU12=Flujo externo capa.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Banco tubos cruzados in-line retorcidaFLU12=flujo exterior capa.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to N<=3 e(L/d)>=4 chimenea cerrada.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radiación del banco.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Sobrecalentador por radiación.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to N=4 e(L/d)<4 cubierta interior superior.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to N<=3 uno o más conductos, pasos abiertos, e (L/d)<4,.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Densidad promedio del gas Qw=>calcklosslooopsgdqw
        ///  Irqw:=(Tub.Gdqw*Tub.len*(Den))
        ///  Qw:= 1+0.00335*((Den-Dg_std)/Dg_std)
        ///  Irqw:=Tub.Gdqw*Tub.len*Den.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Espaciamiento radial.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Tubo-Tubo espaciado radial recíproco.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radial plegada espaciado interaxial.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Radial agrupada(VER TUBEGROUP GROUP).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Concéntrico 3 segmentos | d [H H.d2 FD R.d C]&lt;.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Espaciado angular.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Tubo-tubo espaciado radial recíproco.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Angular plegada espaciado interaxial.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to No-concéntrico 3 segmentos | d [H H.d2 FD R.d C]&lt;[H H.d2d].
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Angular agrupada (VER TUBEGROUP GROUP).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pérdida por expansión/contracción coeficiente Cek=((A2/A1)^0.5 - 1)^2.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Desecador espaciado radial no-simétrico wrad :=(isctrcxp(i)
        ///  =isctrcxp(i-1))
        ///  If([wcxp.nsteps]=1) p.icxp slocdf:=wrad
        ///  If([wcxp.nsteps]=2) p.icxp slocop:=(wrad/2)*1
        ///  Tub.len/(2*r.z)
        ///  Then r.rb :=((fluxd/2)/rho).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX27 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Desecador espaciado angular no-simétrico wang :=(isctrcxp(i)
        ///  =isctrcxp(i-1))
        ///  If([wcxp.nsteps]=1) p.icxp slocdf:=wang
        ///  If([wcxp.nsteps]=2) p.icxp slocop:=(
        ///  Tub.len/(2*r.z)
        ///  Then r.rb:=((fluxd/2)/rho).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX28 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Resistencia de los paquetes, coeficiente R.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMX90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Caliente cocientePr:Cp=(Pr/Pp),Cr:Cp=(Pr/Pp).
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DSVMX_DSVMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DSVMX_DSVMXCPA", resourceCulture);
            }
        }
    }
}
