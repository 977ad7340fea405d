#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_1266 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1267 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1268 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1269 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1270 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1271 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1272 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1273 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1274 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1275 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1276 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1277 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1278 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1279 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1280 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1281 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1282 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1283 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1284 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1285 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1286 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1287 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1288 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1289 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1290 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1291 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1297 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1298 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1299 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1300 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1301 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1302 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1303 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1304 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1305 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1306 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1307 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1308 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1309 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1310 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1311 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1312 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1313 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1314 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1315 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1316 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1317 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1318 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1318", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1319 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1319", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1320 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1320", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1321 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1321", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1322 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1322", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1323 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1323", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1324 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1325 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1326 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1326", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1327 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1327", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1328 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1328", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1329 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1329", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1330 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1330", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1331 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1331", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1332 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1332", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1333 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1333", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1334 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1334", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1335 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1335", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1336 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1336", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1337 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1337", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1338 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1338", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1339 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1339", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1340 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1341 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1342 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1343 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1343", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1344 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1344", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1345 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1345", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1346 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1347 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1348 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1348", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1349 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1349", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1350 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1350", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1351 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1351", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1352 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1352", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1353 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1353", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1354 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1354", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1355 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1355", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1356 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1356", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1357 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1357", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1358 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1358", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1359 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1359", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1360 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1360", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1361 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1361", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1362 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1362", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1363 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1363", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1364 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1364", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1365 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1365", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1366 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1366", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1367 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1367", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1368 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1368", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1369 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1369", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1370 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1370", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1371 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1371", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1372 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1372", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1373 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1373", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1374 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1374", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1375 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1375", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1376 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1376", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1377 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1377", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1378 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1378", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1379 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1379", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1380 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1380", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1381 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1381", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1382 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1382", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1383 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1383", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1384 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1384", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1385 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1385", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1386 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1386", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1387 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1387", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1388 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1388", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1389 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1390 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1391 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1392 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1393 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1393", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1394 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1394", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1395 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1395", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1396 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1396", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1397 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1397", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1398 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1398", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1399 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1399", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1400 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1401 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1401", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1402 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1402", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1403 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1403", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1404 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1404", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1405 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1405", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1406 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1407 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1408 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1409 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1410 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1411 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1412 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1413 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1414 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1415 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1416 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1417 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1418 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1419 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1419", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1420 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1421 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1422 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1423 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1423", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1424 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1424", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1425 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1426 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1427 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1427", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1428 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1429 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1430 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_1431 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1431", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
