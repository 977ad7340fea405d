/*
 * Returns culture-specific prompt text through read-only static string properties on
 * PromptResources, one property per resource key. Each getter passes its own name, as a string
 * literal, plus resourceCulture to ResourceManager.GetString and returns the result directly.
 * Nothing is stored between reads, so every access repeats the lookup using whatever
 * resourceCulture holds at that moment. The properties depend only on those two shared members and
 * need no particular call order. Members are sorted by character-by-character comparison of the
 * key text, not by numeric value, so 121 sits between 1209 and 1210.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// All the properties have the same shape: a getter with no setter and no backing field.
        /// Callers can read the text but never assign it, and two reads may differ if
        /// resourceCulture or the underlying resources change between them.
        /// </summary>
        public static string FILEPNUM_26_Prompt_1206 {
            get {
                // The key literal must match both the property name and the resource entry name
                // exactly. The compiler does not check the literal against either, so renaming
                // only one of them silently looks up a different key. The getter adds no fallback
                // or null check, so whatever GetString returns, including null, reaches the caller
                // unchanged.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1208 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1209 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1209", resourceCulture);
            }
        }
        
        /// <summary>
        /// 121 comes after 1209 because the strings are compared character by character: "1209" and
        /// "121" match on "12", and then '0' sorts before '1'. It also comes before 1210, because
        /// "121" is a prefix of "1210" and the shorter string sorts first.
        /// </summary>
        public static string FILEPNUM_26_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1210 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1211 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1212 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1213 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1214 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1215 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1215", resourceCulture);
            }
        }
        
        /// <summary>
        /// 122 follows 1215 for the same reason: after the common "12", the third character '1' of
        /// every 121x key sorts before '2'. It precedes 1229 because "122" is a prefix of "1229".
        /// </summary>
        public static string FILEPNUM_26_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_122", resourceCulture);
            }
        }
        
        /// <summary>
        /// Declaration order does not affect lookup or behaviour; the sorted order only helps
        /// locate a key. A new property can go anywhere in the class, but placing it by string
        /// order keeps the list searchable.
        /// </summary>
        public static string FILEPNUM_26_Prompt_1229 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_124", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key passed here is "FILEPNUM_26_Prompt_1247", the full property name, not just the
        /// numeric suffix. Every getter in this class follows this rule.
        /// </summary>
        public static string FILEPNUM_26_Prompt_1247 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1248 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1249 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1250 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1253 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1255 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1256 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1257 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1258 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1259 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1261 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1263 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1264 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1266 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1267 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1269 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1270 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1271 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1272 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1273 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1274 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1275 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1276 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1277 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1278 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1279 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1279", resourceCulture);
            }
        }
        
        /// <summary>
        /// 128 falls between 1279 and 1280 by the same prefix rule: "128" shares its first three
        /// characters with 1280 and is shorter, while against "1279" the third character '8' beats
        /// '7'.
        /// </summary>
        public static string FILEPNUM_26_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1280 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1281 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1282 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1283 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1284 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1285 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1286 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1287 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1288 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1289 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1290 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1291 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1292 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1293 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1294 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1295 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1296 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1297 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1298 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1299 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1299", resourceCulture);
            }
        }
        
        /// <summary>
        /// 13 comes after the whole 12xx run and before 130. Against "1299", the second character
        /// '3' is greater than '2', and "13" is a prefix of "130", so the shorter string sorts
        /// first.
        /// </summary>
        public static string FILEPNUM_26_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_130", resourceCulture);
            }
        }
        
        /// <summary>
        /// 1300 follows 130 because "130" is its prefix, and 1301 follows 1300 on the last
        /// character. The same pattern repeats for every three-digit key and its four-digit
        /// extensions below.
        /// </summary>
        public static string FILEPNUM_26_Prompt_1300 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1301 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1303 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1304 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1306 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1313 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1314 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1324 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1325 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1326 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1327 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1328 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1329 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1330 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1333 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1334 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1335 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1336 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1337 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1338 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1339 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1340 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1341 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1342 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1343 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1344 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1345 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1346 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1347 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1348 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1349 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1350 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1351 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1352 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1353 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1355 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1356 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1357 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1358 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1359 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1360 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1361 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1362 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1363 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1364 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1365 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1366 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1367 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1368 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1369 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1370 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1371 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1372 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1373 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1374 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1375 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1376 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1377 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1378 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1379 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1380 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1381 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1382 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1383 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1384 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1385 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1386 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1387 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1388 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1389 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1390 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1391 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1392 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1393 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1394 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1395 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1396 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1397 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1398 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1399 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1399", resourceCulture);
            }
        }
        
        /// <summary>
        /// 14 follows 1399 because its second character '4' is greater than '3'. It precedes 140
        /// because "14" is a prefix of "140", mirroring the placement of 13.
        /// </summary>
        public static string FILEPNUM_26_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1400 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1401 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1402 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1403 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1404 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1405 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1406 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1407 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1408 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1409 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1409", resourceCulture);
            }
        }
        
        /// <summary>
        /// 141 sits between 1409 and 1410: against "1409" the third character '1' is greater than
        /// '0', and "141" is a prefix of "1410".
        /// </summary>
        public static string FILEPNUM_26_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1410 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1411 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1412 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1413 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1414 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1415 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1416 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1417 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1418 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_1419 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1419", resourceCulture);
            }
        }
        
        /// <summary>
        /// 142 is the last key in this set because every 141x key differs from it at the third
        /// character, '1' versus '2'. Like every other property here, it returns the looked-up
        /// string without caching it.
        /// </summary>
        public static string FILEPNUM_26_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_142", resourceCulture);
            }
        }
    }
}
