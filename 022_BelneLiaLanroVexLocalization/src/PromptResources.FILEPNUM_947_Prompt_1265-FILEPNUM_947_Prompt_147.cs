/*
 * Exposes localized prompt texts as static read-only string properties. Each getter fetches one
 * entry from the class's shared ResourceManager, passing the resourceCulture value. The key it
 * asks for is the property's own name, written out as a string literal. No getter stores or
 * changes the fetched text, so every read repeats the lookup, and the culture set at that moment
 * decides which translation comes back. The order in which properties are declared has no effect
 * on any lookup, so a new accessor can be placed anywhere in the class body.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// Every accessor below follows this shape. There is a getter and no setter, so callers
        /// cannot replace the text through this member; only the resource data and the culture
        /// value decide what it returns.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1265 {
            get {
                // The key literal must match the resource entry exactly. Renaming the property
                // alone leaves this string unchanged, and a one-character slip here would fetch a
                // different entry while the property name still looks right.
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1265", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters keep no state of their own; the only shared inputs are the ResourceManager
        /// and resourceCulture members, so two reads of this property can differ only if one of
        /// those changes between them.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1266 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1267 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1268 {
            get {
                // resourceCulture is read at call time rather than captured once, so a culture
                // change made after startup takes effect on the very next read of this property.
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1269 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1269", resourceCulture);
            }
        }
        
        /// <summary>
        /// This name sits after 1269 because the names compare as text. FILEPNUM_947_Prompt_1269
        /// and FILEPNUM_947_Prompt_127 match up to the third digit, where 6 comes before 7. The
        /// suffix is part of the identifier, not a number the code reads.
        /// </summary>
        public static string FILEPNUM_947_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_127", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text comparison also puts 1270 straight after 127: 127 is a prefix of 1270, and the
        /// shorter of two strings sharing a prefix comes first.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1270 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1271 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1272 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1273 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1274 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1275 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1276 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1277 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1278 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1279 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1279", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same placement rule applies here. Comparing 1279 with 128, the first two digits
        /// match and the third digits are 7 and 8, so 1279 comes first.
        /// </summary>
        public static string FILEPNUM_947_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1280 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1281 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1282 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1283 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1284 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1285 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1286 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1287 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1287", resourceCulture);
            }
        }
        
        /// <summary>
        /// 129 follows 1287 for the same reason: the third digits are 8 and 9.
        /// </summary>
        public static string FILEPNUM_947_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        /// After 129 the next name is 1289, not 1288. Callers should check the declared names
        /// rather than assume that every number in a range has a property.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1289 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1290 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1291 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1292 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1293 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1293", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbers jump from 1293 to 1296. Each key is fixed at compile time and no member
        /// takes a number as a parameter, so these accessors offer no way to fetch a prompt by a
        /// computed index.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1296 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1297 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1298 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1298", resourceCulture);
            }
        }
        
        /// <summary>
        /// 13 lands after 1298 because the second digits are 2 and 3. It lands before 130 because
        /// 13 is a prefix of 130.
        /// </summary>
        public static string FILEPNUM_947_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1304 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1305 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1306 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1307 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1308 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1309 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1309", resourceCulture);
            }
        }
        
        /// <summary>
        /// 131 follows 1309: the third digits are 0 and 1.
        /// </summary>
        public static string FILEPNUM_947_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1310 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1311 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1312 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1313 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1314 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1315 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1316 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1317 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1318 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1319 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1320 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1321 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1322 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1323 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1324 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1325 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1326 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1327 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1328 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1329 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_133", resourceCulture);
            }
        }
        
        /// <summary>
        /// The next property after this one is 1332, another step of more than one in the
        /// numbering.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1330 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1332 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1333 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1334 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1335 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1336 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1337 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1338 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1339 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1340 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1341 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1342 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1343 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1344 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1345 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1346 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1347 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1348 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1349 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1350 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1351 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1352 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1353 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1354 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1355 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1355", resourceCulture);
            }
        }
        
        /// <summary>
        /// Here the sequence moves from 1355 to 1360. A prompt outside the declared set is not
        /// reachable through these properties, whatever the resource data contains.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1360 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1361 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1366 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1367 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1368 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1369 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1375 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1376 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1377 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1379 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1380 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1386 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1387 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1388 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_139", resourceCulture);
            }
        }
        
        /// <summary>
        /// 14 appears after 139 because, when 139 and 14 are compared, the second digits are 3 and
        /// 4.
        /// </summary>
        public static string FILEPNUM_947_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_140", resourceCulture);
            }
        }
        
        /// <summary>
        /// 1401 follows 140 because 140 is a prefix of 1401.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1401 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1402 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1406 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1407 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1411 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1412 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1413 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1414 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1415 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1416 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1417 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1418 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1419 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1419", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1420 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1421 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1422 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1423 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1424 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1425 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1426 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1427 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1428 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1429 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1430 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1431 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1432 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1433 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1434 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1435 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1436 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1437 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1438 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1439 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1439", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1440 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1441 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1442 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1443 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1444 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1445 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1446 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1447 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1448 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1449 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1449", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1450 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1451 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1452 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1453 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1454 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1455 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1455", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1456 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1456", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1457 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1458 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1458", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every other getter, this one returns whatever GetString yields for the key and
        /// culture. No default text, trimming or formatting is added here, so callers get the
        /// stored resource value as it is.
        /// </summary>
        public static string FILEPNUM_947_Prompt_1459 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1459", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1460 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1461 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1461", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1462 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1462", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1463 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1464 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1465 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1465", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1466 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1466", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1467 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1467", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1468 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_947_Prompt_1469 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_1469", resourceCulture);
            }
        }
        
        /// <summary>
        /// To add a prompt, declare a property in this same shape, with a literal equal to its
        /// name. The resource data also needs an entry under exactly that key text for every
        /// culture that should translate it.
        /// </summary>
        public static string FILEPNUM_947_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_947_Prompt_147", resourceCulture);
            }
        }
    }
}
