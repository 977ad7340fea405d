namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Immediate.
        /// </summary>
        public static string FILEPNUM_6_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit all the changes made to SUM-01 before generating HXDesign file.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1160 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generating input file for AEP Exchanger Design and Rating Only interface.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1161 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1161", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter values in the HTRIXIST block are not specified.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1162 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1162", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter values in the DISTL block are not specified.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1163 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1163", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular weight method cannot be used.  Please use another method.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1164 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1164", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Idle iterator.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1165 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1165", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1166 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1166", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In iterator.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1167 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1167", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1168 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1168", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Above drying rate.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1169 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1169", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Air.
        /// </summary>
        public static string FILEPNUM_6_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solids above drying rate.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1170 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falling.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1171 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1172 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjoint.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1173 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return to original.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1174 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1174", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1175 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1175", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct constant.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1176 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1177 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not perform extra iterations.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1178 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1178", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not perform second iteration. 
        ///Check above drying rate.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1179 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1179", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Products of combustion.
        /// </summary>
        public static string FILEPNUM_6_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not perform second iteration. 
        ///Check below drying rate.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1180 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not do iteration for any option.  
        ///Perform case b on all surfaces.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1181 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1181", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize relaxation factor.
        ///  1.0  Perform case b on all surfaces.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1182 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1182", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not do second iteration.  
        ///Check above saturation.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1183 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1183", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not do second iteration.  
        ///Check below saturation.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1184 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1184", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor mode.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1185 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1185", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not perform case a on all surfaces.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1186 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1186", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensing; 
        ///Do not perform first iteration, but check above condensation.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1187 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1187", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor above freezing; 
        ///Do not perform first iteration, but check below freezing.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1188 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1188", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not do second iteration.  
        ///Check below freezing.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1189 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1189", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Same as above, but perform liquid mode on all surfaces.
        /// </summary>
        public static string FILEPNUM_6_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not do second iteration.  
        ///Check above freezing.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1190 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor; 
        ///Do not perform first iteration.  Check below freezing.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1191 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1191", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not do second iteration, 
        ///but check above dew point.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1192 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1192", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not do second iteration, 
        ///but check below dew point.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1193 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1193", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor mixture temperatures average method.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1194 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1194", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arithmetic.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1195 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1195", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geometric.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1196 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1196", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1197 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1197", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1198 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1198", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account for radiation transfer.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1199 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1199", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid temperature on the SHELL side is above limit for NII.
        /// </summary>
        public static string FILEPNUM_6_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Packed column.
        /// </summary>
        public static string FILEPNUM_6_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not account for radiation transfer.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1200 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Account for polar effect for flame emissivity.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1201 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Do not account for polar effect for flame emissivity.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1202 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Account for shape factor effect.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1203 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Do not account for shape factor effect.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1204 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Compute heat flux to column wall.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1205 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Do not compute heat flux to column wall.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1206 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Compute radiation from column wall.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1207 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Do not compute radiation from column wall.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1208 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1208", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Account for polar efect for flame emissivity.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1209 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi-stage carbon separationColumn.
        /// </summary>
        public static string FILEPNUM_6_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Do not account for polar efect for flame emissivity.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1210 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Account for shape factor effect.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1211 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Do not account for shape factor effect.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1212 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Compute heat flux to conv section wall.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1213 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Do not compute heat flux to conv section wall.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1214 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1214", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Compute radiation from conv section wall.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1215 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1215", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AES - Do not compute radiation from conv section wall.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1216 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1216", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Side.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1217 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1217", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1218 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1218", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1219 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot stream temperature in consecutive iterations on the tube side.
        /// </summary>
        public static string FILEPNUM_6_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Throat.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1220 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1220", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi-stage carbon separation system.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1221 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1221", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot stream temperature in consecutive iterations on the tube side.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1222 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1222", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot stream temperature in consecutive iterations on the shell side.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1223 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1223", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation convergence on heat / material balance.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1224 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1224", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compute heat transfer through ceramic and metal layers.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1225 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1225", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successive mixing method.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1226 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1226", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successive-backward mixing method.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1227 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1227", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HLUSED.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1228 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1228", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHECK HL SIGN.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1229 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1229", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dew point temperature on the SHELL side is below limit for NID.
        /// </summary>
        public static string FILEPNUM_6_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to END HLIMPOS.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1230 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRINT HL SIGN.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1231 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1231", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to END HLIMNEG.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1232 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRINT HLLOST.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1233 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1233", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List identifiers of heat streams.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1234 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1234", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant area.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1235 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1235", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pieces.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1236 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1236", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHECK HL IMBALANCE.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1238 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1238", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to END HLIMNEG.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1239 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1239", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DewPoint temperature on the SHELL side is too low for the Nid.
        /// </summary>
        public static string FILEPNUM_6_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRINT HL IMBALANCE.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1240 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1240", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to END HLIMPOS.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1241 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1241", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to END HLIMPOS.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1242 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1242", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LIST LCUR or L when No parameter is specified.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1243 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1243", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LIST LSEP or LSEPD when No parameter is specified.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1244 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1244", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LIST LCUR or L when No parameter is specified.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1245 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1245", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chain terminator does not match.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1246 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1246", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed segments are not defined.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1247 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1247", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UTILITY is used.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1248 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1248", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Characterization data are not included in previous runs.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1249 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1249", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exchanger was specified as countercurrent.
        /// </summary>
        public static string FILEPNUM_6_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yield data are not included in previous runs.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1250 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next plate subroutine.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1251 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1251", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exchanger was specified as cocurrent.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1252 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1252", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate Exchanger Design and Rating titanium Ruby input file.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1253 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1253", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALL blocks in Flowsheet must have an input configuration complete.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1254 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1254", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minor redistillation and redissolution is present to be calculated.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1255 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop and restart to solve this problem.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1256 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1256", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successive-backward mixing method.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1258 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1258", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display the errors parsed from simulation.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1259 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1259", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Possibility of positive temperature approaches.
        /// </summary>
        public static string FILEPNUM_6_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both calculated and test supplies are for side 1. 
        ///Either supply may be considered.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1260 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1260", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rating method.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1261 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1261", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ASME Code Section VIII, Division 1.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1262 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1262", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TEMA.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1263 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1263", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1264 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1264", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1265 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both sides.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1266 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1266", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermofin.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1267 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1267", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extended.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1268 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1268", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ruby.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1269 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1269", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dew point temperature on the SHELL side is above the limit for the NII.
        /// </summary>
        public static string FILEPNUM_6_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carbon steel tube.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1270 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1271 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1271", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ring.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1272 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1272", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slot.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1273 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1273", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Louvered.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1274 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1274", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Offset strip.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1275 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1275", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reversed wave.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1276 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1276", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Perforated.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1277 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1277", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube type.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1278 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1278", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimpled.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1279 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1279", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot stream specific heat in consecutive iterations on the tube side.
        /// </summary>
        public static string FILEPNUM_6_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fin.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1280 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1280", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dimpled-Enhanced.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1281 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1281", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube fin type.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1282 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1282", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fin tip.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1283 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1283", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smooth.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1284 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1284", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soft.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1285 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1285", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hard.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1286 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1286", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular/Square.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1287 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1287", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular/Hexagonal.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1288 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1288", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rectangular.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1289 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1289", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot stream specific heat in consecutive iterations on the tube side.
        /// </summary>
        public static string FILEPNUM_6_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Square.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1290 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1290", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cross-rod.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1291 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1291", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cross-hatch.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1292 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1292", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No tube enhancement.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1293 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1293", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot strearm specific heat in consecutive iterations on the shell side.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1294 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1294", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tee.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1295 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1295", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHELL side method.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1296 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1296", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TUBE side method.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1297 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1297", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fin pitch.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1298 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1298", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fin height.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1299 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1299", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid viscosity on the tube side bulk mean to metal area is out of range for Caldwell Liquid Friction.
        /// </summary>
        public static string FILEPNUM_6_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AeS02.
        /// </summary>
        public static string FILEPNUM_6_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fin thickness.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1300 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fin root diameter.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1301 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fin root thickness.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1302 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1302", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermal conductivity of the fin material.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1303 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1303", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Density of the fin material.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1304 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1304", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height of the chamber.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1305 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1305", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Throat diameters at the fixed tubesheet. 
        ///For each throat type, multiple diameters can be entered. 
        ///Specify the number of tubes in the Number of Tubes column, 
        ///which, together with the specified or calculated pitch, determines the number of free tubes, 
        ///total number of tubes, number of free tubesheet holes, and the shell diameter.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1306 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1306", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Throat diameters at the free floating tubesheet.
        ///For each throat type, multiple diameters can be entered.
        ///Specify the number of tubes in the Number of Tubes column,
        ///which, together with the specified or calculated pitch, determines the number of free tubes,
        ///total number of tubes, number of free tubesheet holes, and the shell diameter.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1307 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1307", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preface of a name that is defined in the fixed throat list to denote the throat when there is only one pitch.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1308 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1308", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shell temperature.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1309 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1309", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk mean fluid viscosity on the tube side to metal viscosity area out of range for Caldwell Liquid Friction.
        /// </summary>
        public static string FILEPNUM_6_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shell pressure.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1310 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1310", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube temperature.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1311 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube pressure.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1312 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTU.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1313 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1313", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMTD.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1314 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1314", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SKWCH.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1315 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1315", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REWCH.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1316 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1316", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1317 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1317", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FATAL.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1318 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1318", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fluid velocity at shell inlet out of range for shell flow out of range message. Check compatibility of HTRIXIST with TEMA.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1319 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1319", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process fluid flowrate is zero for block  HTRIXIST.  Specify fluid flowrate for HTRIXIST.
        /// </summary>
        public static string FILEPNUM_6_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the fluid liquid phase temperature at the shell inlet is less than bubble temperature for shell.  Adjust shell inlet temperature to satisfy bubble temperature condition.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1320 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1320", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum external coefficient for one of PCFWL! Check PCFWL coefficients for compatibility with overall power cost.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1321 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1321", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Modified EBMS.
        /// </summary>
        public static string FILEPNUM_6_Prompt_1322 {
            get {
                return ResourceManager.GetString("FILEPNUM_6_Prompt_1322", resourceCulture);
            }
        }
    }
}
