#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization
{
    public partial class PromptResources
    {
        public static string FILEPNUM_102_Prompt_7 => ResourceManager.GetString("FILEPNUM_102_Prompt_7", resourceCulture);

        public static string FILEPNUM_102_Prompt_8 => ResourceManager.GetString("FILEPNUM_102_Prompt_8", resourceCulture);

        public static string FILEPNUM_102_Prompt_9 => ResourceManager.GetString("FILEPNUM_102_Prompt_9", resourceCulture);

        public static string FILEPNUM_103 => ResourceManager.GetString("FILEPNUM_103", resourceCulture);

        public static string FILEPNUM_103_Prompt_1 => ResourceManager.GetString("FILEPNUM_103_Prompt_1", resourceCulture);

        public static string FILEPNUM_103_Prompt_10 => ResourceManager.GetString("FILEPNUM_103_Prompt_10", resourceCulture);

        public static string FILEPNUM_103_Prompt_11 => ResourceManager.GetString("FILEPNUM_103_Prompt_11", resourceCulture);

        public static string FILEPNUM_103_Prompt_12 => ResourceManager.GetString("FILEPNUM_103_Prompt_12", resourceCulture);

        public static string FILEPNUM_103_Prompt_13 => ResourceManager.GetString("FILEPNUM_103_Prompt_13", resourceCulture);

        public static string FILEPNUM_103_Prompt_14 => ResourceManager.GetString("FILEPNUM_103_Prompt_14", resourceCulture);

        public static string FILEPNUM_103_Prompt_15 => ResourceManager.GetString("FILEPNUM_103_Prompt_15", resourceCulture);

        public static string FILEPNUM_103_Prompt_16 => ResourceManager.GetString("FILEPNUM_103_Prompt_16", resourceCulture);

        public static string FILEPNUM_103_Prompt_17 => ResourceManager.GetString("FILEPNUM_103_Prompt_17", resourceCulture);

        public static string FILEPNUM_103_Prompt_18 => ResourceManager.GetString("FILEPNUM_103_Prompt_18", resourceCulture);

        public static string FILEPNUM_103_Prompt_19 => ResourceManager.GetString("FILEPNUM_103_Prompt_19", resourceCulture);

        public static string FILEPNUM_103_Prompt_20 => ResourceManager.GetString("FILEPNUM_103_Prompt_20", resourceCulture);

        public static string FILEPNUM_103_Prompt_21 => ResourceManager.GetString("FILEPNUM_103_Prompt_21", resourceCulture);

        public static string FILEPNUM_103_Prompt_22 => ResourceManager.GetString("FILEPNUM_103_Prompt_22", resourceCulture);

        public static string FILEPNUM_103_Prompt_23 => ResourceManager.GetString("FILEPNUM_103_Prompt_23", resourceCulture);

        public static string FILEPNUM_103_Prompt_24 => ResourceManager.GetString("FILEPNUM_103_Prompt_24", resourceCulture);

        public static string FILEPNUM_103_Prompt_25 => ResourceManager.GetString("FILEPNUM_103_Prompt_25", resourceCulture);

        public static string FILEPNUM_103_Prompt_26 => ResourceManager.GetString("FILEPNUM_103_Prompt_26", resourceCulture);

        public static string FILEPNUM_103_Prompt_27 => ResourceManager.GetString("FILEPNUM_103_Prompt_27", resourceCulture);

        public static string FILEPNUM_103_Prompt_28 => ResourceManager.GetString("FILEPNUM_103_Prompt_28", resourceCulture);

        public static string FILEPNUM_103_Prompt_29 => ResourceManager.GetString("FILEPNUM_103_Prompt_29", resourceCulture);

        public static string FILEPNUM_103_Prompt_3 => ResourceManager.GetString("FILEPNUM_103_Prompt_3", resourceCulture);

        public static string FILEPNUM_103_Prompt_30 => ResourceManager.GetString("FILEPNUM_103_Prompt_30", resourceCulture);

        public static string FILEPNUM_103_Prompt_31 => ResourceManager.GetString("FILEPNUM_103_Prompt_31", resourceCulture);

        public static string FILEPNUM_103_Prompt_32 => ResourceManager.GetString("FILEPNUM_103_Prompt_32", resourceCulture);

        public static string FILEPNUM_103_Prompt_33 => ResourceManager.GetString("FILEPNUM_103_Prompt_33", resourceCulture);

        public static string FILEPNUM_103_Prompt_34 => ResourceManager.GetString("FILEPNUM_103_Prompt_34", resourceCulture);

        public static string FILEPNUM_103_Prompt_35 => ResourceManager.GetString("FILEPNUM_103_Prompt_35", resourceCulture);

        public static string FILEPNUM_103_Prompt_36 => ResourceManager.GetString("FILEPNUM_103_Prompt_36", resourceCulture);

        public static string FILEPNUM_103_Prompt_37 => ResourceManager.GetString("FILEPNUM_103_Prompt_37", resourceCulture);

        public static string FILEPNUM_103_Prompt_38 => ResourceManager.GetString("FILEPNUM_103_Prompt_38", resourceCulture);

        public static string FILEPNUM_103_Prompt_39 => ResourceManager.GetString("FILEPNUM_103_Prompt_39", resourceCulture);

        public static string FILEPNUM_103_Prompt_4 => ResourceManager.GetString("FILEPNUM_103_Prompt_4", resourceCulture);

        public static string FILEPNUM_103_Prompt_40 => ResourceManager.GetString("FILEPNUM_103_Prompt_40", resourceCulture);

        public static string FILEPNUM_103_Prompt_41 => ResourceManager.GetString("FILEPNUM_103_Prompt_41", resourceCulture);

        public static string FILEPNUM_103_Prompt_42 => ResourceManager.GetString("FILEPNUM_103_Prompt_42", resourceCulture);

        public static string FILEPNUM_103_Prompt_44 => ResourceManager.GetString("FILEPNUM_103_Prompt_44", resourceCulture);

        public static string FILEPNUM_103_Prompt_45 => ResourceManager.GetString("FILEPNUM_103_Prompt_45", resourceCulture);

        public static string FILEPNUM_103_Prompt_46 => ResourceManager.GetString("FILEPNUM_103_Prompt_46", resourceCulture);

        public static string FILEPNUM_103_Prompt_5 => ResourceManager.GetString("FILEPNUM_103_Prompt_5", resourceCulture);

        public static string FILEPNUM_103_Prompt_6 => ResourceManager.GetString("FILEPNUM_103_Prompt_6", resourceCulture);

        public static string FILEPNUM_103_Prompt_7 => ResourceManager.GetString("FILEPNUM_103_Prompt_7", resourceCulture);

        public static string FILEPNUM_103_Prompt_8 => ResourceManager.GetString("FILEPNUM_103_Prompt_8", resourceCulture);

        public static string FILEPNUM_103_Prompt_9 => ResourceManager.GetString("FILEPNUM_103_Prompt_9", resourceCulture);

        public static string FILEPNUM_106 => ResourceManager.GetString("FILEPNUM_106", resourceCulture);

        public static string FILEPNUM_106_Prompt_1 => ResourceManager.GetString("FILEPNUM_106_Prompt_1", resourceCulture);

        public static string FILEPNUM_106_Prompt_2 => ResourceManager.GetString("FILEPNUM_106_Prompt_2", resourceCulture);

        public static string FILEPNUM_106_Prompt_3 => ResourceManager.GetString("FILEPNUM_106_Prompt_3", resourceCulture);

        public static string FILEPNUM_106_Prompt_4 => ResourceManager.GetString("FILEPNUM_106_Prompt_4", resourceCulture);

        public static string FILEPNUM_107 => ResourceManager.GetString("FILEPNUM_107", resourceCulture);

        public static string FILEPNUM_107_Prompt_1 => ResourceManager.GetString("FILEPNUM_107_Prompt_1", resourceCulture);

        public static string FILEPNUM_107_Prompt_2 => ResourceManager.GetString("FILEPNUM_107_Prompt_2", resourceCulture);

        public static string FILEPNUM_107_Prompt_3 => ResourceManager.GetString("FILEPNUM_107_Prompt_3", resourceCulture);

        public static string FILEPNUM_107_Prompt_4 => ResourceManager.GetString("FILEPNUM_107_Prompt_4", resourceCulture);

        public static string FILEPNUM_108 => ResourceManager.GetString("FILEPNUM_108", resourceCulture);

        public static string FILEPNUM_108_Prompt_1 => ResourceManager.GetString("FILEPNUM_108_Prompt_1", resourceCulture);

        public static string FILEPNUM_108_Prompt_10 => ResourceManager.GetString("FILEPNUM_108_Prompt_10", resourceCulture);

        public static string FILEPNUM_108_Prompt_100 => ResourceManager.GetString("FILEPNUM_108_Prompt_100", resourceCulture);

        public static string FILEPNUM_108_Prompt_101 => ResourceManager.GetString("FILEPNUM_108_Prompt_101", resourceCulture);

        public static string FILEPNUM_108_Prompt_102 => ResourceManager.GetString("FILEPNUM_108_Prompt_102", resourceCulture);

        public static string FILEPNUM_108_Prompt_103 => ResourceManager.GetString("FILEPNUM_108_Prompt_103", resourceCulture);

        public static string FILEPNUM_108_Prompt_104 => ResourceManager.GetString("FILEPNUM_108_Prompt_104", resourceCulture);

        public static string FILEPNUM_108_Prompt_105 => ResourceManager.GetString("FILEPNUM_108_Prompt_105", resourceCulture);

        public static string FILEPNUM_108_Prompt_11 => ResourceManager.GetString("FILEPNUM_108_Prompt_11", resourceCulture);

        public static string FILEPNUM_108_Prompt_111 => ResourceManager.GetString("FILEPNUM_108_Prompt_111", resourceCulture);

        public static string FILEPNUM_108_Prompt_112 => ResourceManager.GetString("FILEPNUM_108_Prompt_112", resourceCulture);

        public static string FILEPNUM_108_Prompt_113 => ResourceManager.GetString("FILEPNUM_108_Prompt_113", resourceCulture);

        public static string FILEPNUM_108_Prompt_114 => ResourceManager.GetString("FILEPNUM_108_Prompt_114", resourceCulture);

        public static string FILEPNUM_108_Prompt_115 => ResourceManager.GetString("FILEPNUM_108_Prompt_115", resourceCulture);

        public static string FILEPNUM_108_Prompt_116 => ResourceManager.GetString("FILEPNUM_108_Prompt_116", resourceCulture);

        public static string FILEPNUM_108_Prompt_117 => ResourceManager.GetString("FILEPNUM_108_Prompt_117", resourceCulture);

        public static string FILEPNUM_108_Prompt_118 => ResourceManager.GetString("FILEPNUM_108_Prompt_118", resourceCulture);

        public static string FILEPNUM_108_Prompt_119 => ResourceManager.GetString("FILEPNUM_108_Prompt_119", resourceCulture);

        public static string FILEPNUM_108_Prompt_12 => ResourceManager.GetString("FILEPNUM_108_Prompt_12", resourceCulture);

        public static string FILEPNUM_108_Prompt_120 => ResourceManager.GetString("FILEPNUM_108_Prompt_120", resourceCulture);

        public static string FILEPNUM_108_Prompt_121 => ResourceManager.GetString("FILEPNUM_108_Prompt_121", resourceCulture);

        public static string FILEPNUM_108_Prompt_122 => ResourceManager.GetString("FILEPNUM_108_Prompt_122", resourceCulture);

        public static string FILEPNUM_108_Prompt_123 => ResourceManager.GetString("FILEPNUM_108_Prompt_123", resourceCulture);

        public static string FILEPNUM_108_Prompt_124 => ResourceManager.GetString("FILEPNUM_108_Prompt_124", resourceCulture);

        public static string FILEPNUM_108_Prompt_1245 => ResourceManager.GetString("FILEPNUM_108_Prompt_1245", resourceCulture);

        public static string FILEPNUM_108_Prompt_1247 => ResourceManager.GetString("FILEPNUM_108_Prompt_1247", resourceCulture);

        public static string FILEPNUM_108_Prompt_125 => ResourceManager.GetString("FILEPNUM_108_Prompt_125", resourceCulture);

        public static string FILEPNUM_108_Prompt_126 => ResourceManager.GetString("FILEPNUM_108_Prompt_126", resourceCulture);

        public static string FILEPNUM_108_Prompt_127 => ResourceManager.GetString("FILEPNUM_108_Prompt_127", resourceCulture);

        public static string FILEPNUM_108_Prompt_128 => ResourceManager.GetString("FILEPNUM_108_Prompt_128", resourceCulture);

        public static string FILEPNUM_108_Prompt_129 => ResourceManager.GetString("FILEPNUM_108_Prompt_129", resourceCulture);

        public static string FILEPNUM_108_Prompt_13 => ResourceManager.GetString("FILEPNUM_108_Prompt_13", resourceCulture);

        public static string FILEPNUM_108_Prompt_130 => ResourceManager.GetString("FILEPNUM_108_Prompt_130", resourceCulture);

        public static string FILEPNUM_108_Prompt_1299 => ResourceManager.GetString("FILEPNUM_108_Prompt_1299", resourceCulture);

        public static string FILEPNUM_108_Prompt_1300 => ResourceManager.GetString("FILEPNUM_108_Prompt_1300", resourceCulture);

        public static string FILEPNUM_108_Prompt_1301 => ResourceManager.GetString("FILEPNUM_108_Prompt_1301", resourceCulture);

        public static string FILEPNUM_108_Prompt_1305 => ResourceManager.GetString("FILEPNUM_108_Prompt_1305", resourceCulture);

        public static string FILEPNUM_108_Prompt_1306 => ResourceManager.GetString("FILEPNUM_108_Prompt_1306", resourceCulture);

        public static string FILEPNUM_108_Prompt_1307 => ResourceManager.GetString("FILEPNUM_108_Prompt_1307", resourceCulture);

        public static string FILEPNUM_108_Prompt_1308 => ResourceManager.GetString("FILEPNUM_108_Prompt_1308", resourceCulture);

        public static string FILEPNUM_108_Prompt_1309 => ResourceManager.GetString("FILEPNUM_108_Prompt_1309", resourceCulture);

        public static string FILEPNUM_108_Prompt_131 => ResourceManager.GetString("FILEPNUM_108_Prompt_131", resourceCulture);

        public static string FILEPNUM_108_Prompt_1310 => ResourceManager.GetString("FILEPNUM_108_Prompt_1310", resourceCulture);

        public static string FILEPNUM_108_Prompt_1311 => ResourceManager.GetString("FILEPNUM_108_Prompt_1311", resourceCulture);

        public static string FILEPNUM_108_Prompt_1312 => ResourceManager.GetString("FILEPNUM_108_Prompt_1312", resourceCulture);

        public static string FILEPNUM_108_Prompt_1313 => ResourceManager.GetString("FILEPNUM_108_Prompt_1313", resourceCulture);

        public static string FILEPNUM_108_Prompt_1314 => ResourceManager.GetString("FILEPNUM_108_Prompt_1314", resourceCulture);

        public static string FILEPNUM_108_Prompt_1315 => ResourceManager.GetString("FILEPNUM_108_Prompt_1315", resourceCulture);

        public static string FILEPNUM_108_Prompt_1316 => ResourceManager.GetString("FILEPNUM_108_Prompt_1316", resourceCulture);

        public static string FILEPNUM_108_Prompt_1317 => ResourceManager.GetString("FILEPNUM_108_Prompt_1317", resourceCulture);

        public static string FILEPNUM_108_Prompt_1318 => ResourceManager.GetString("FILEPNUM_108_Prompt_1318", resourceCulture);

        public static string FILEPNUM_108_Prompt_1319 => ResourceManager.GetString("FILEPNUM_108_Prompt_1319", resourceCulture);

        public static string FILEPNUM_108_Prompt_132 => ResourceManager.GetString("FILEPNUM_108_Prompt_132", resourceCulture);

        public static string FILEPNUM_108_Prompt_1320 => ResourceManager.GetString("FILEPNUM_108_Prompt_1320", resourceCulture);

        public static string FILEPNUM_108_Prompt_1321 => ResourceManager.GetString("FILEPNUM_108_Prompt_1321", resourceCulture);

        public static string FILEPNUM_108_Prompt_1322 => ResourceManager.GetString("FILEPNUM_108_Prompt_1322", resourceCulture);

        public static string FILEPNUM_108_Prompt_1323 => ResourceManager.GetString("FILEPNUM_108_Prompt_1323", resourceCulture);

        public static string FILEPNUM_108_Prompt_1324 => ResourceManager.GetString("FILEPNUM_108_Prompt_1324", resourceCulture);

        public static string FILEPNUM_108_Prompt_1326 => ResourceManager.GetString("FILEPNUM_108_Prompt_1326", resourceCulture);

        public static string FILEPNUM_108_Prompt_1329 => ResourceManager.GetString("FILEPNUM_108_Prompt_1329", resourceCulture);

        public static string FILEPNUM_108_Prompt_133 => ResourceManager.GetString("FILEPNUM_108_Prompt_133", resourceCulture);

        public static string FILEPNUM_108_Prompt_1330 => ResourceManager.GetString("FILEPNUM_108_Prompt_1330", resourceCulture);

        public static string FILEPNUM_108_Prompt_1331 => ResourceManager.GetString("FILEPNUM_108_Prompt_1331", resourceCulture);

        public static string FILEPNUM_108_Prompt_1332 => ResourceManager.GetString("FILEPNUM_108_Prompt_1332", resourceCulture);

        public static string FILEPNUM_108_Prompt_1333 => ResourceManager.GetString("FILEPNUM_108_Prompt_1333", resourceCulture);

        public static string FILEPNUM_108_Prompt_1334 => ResourceManager.GetString("FILEPNUM_108_Prompt_1334", resourceCulture);

        public static string FILEPNUM_108_Prompt_1336 => ResourceManager.GetString("FILEPNUM_108_Prompt_1336", resourceCulture);

        public static string FILEPNUM_108_Prompt_1337 => ResourceManager.GetString("FILEPNUM_108_Prompt_1337", resourceCulture);

        public static string FILEPNUM_108_Prompt_1339 => ResourceManager.GetString("FILEPNUM_108_Prompt_1339", resourceCulture);

        public static string FILEPNUM_108_Prompt_134 => ResourceManager.GetString("FILEPNUM_108_Prompt_134", resourceCulture);

        public static string FILEPNUM_108_Prompt_1340 => ResourceManager.GetString("FILEPNUM_108_Prompt_1340", resourceCulture);

        public static string FILEPNUM_108_Prompt_1341 => ResourceManager.GetString("FILEPNUM_108_Prompt_1341", resourceCulture);

        public static string FILEPNUM_108_Prompt_1342 => ResourceManager.GetString("FILEPNUM_108_Prompt_1342", resourceCulture);

        public static string FILEPNUM_108_Prompt_1343 => ResourceManager.GetString("FILEPNUM_108_Prompt_1343", resourceCulture);

        public static string FILEPNUM_108_Prompt_1344 => ResourceManager.GetString("FILEPNUM_108_Prompt_1344", resourceCulture);

        public static string FILEPNUM_108_Prompt_1345 => ResourceManager.GetString("FILEPNUM_108_Prompt_1345", resourceCulture);

        public static string FILEPNUM_108_Prompt_1346 => ResourceManager.GetString("FILEPNUM_108_Prompt_1346", resourceCulture);

        public static string FILEPNUM_108_Prompt_1347 => ResourceManager.GetString("FILEPNUM_108_Prompt_1347", resourceCulture);

        public static string FILEPNUM_108_Prompt_1348 => ResourceManager.GetString("FILEPNUM_108_Prompt_1348", resourceCulture);

        public static string FILEPNUM_108_Prompt_1349 => ResourceManager.GetString("FILEPNUM_108_Prompt_1349", resourceCulture);

        public static string FILEPNUM_108_Prompt_1350 => ResourceManager.GetString("FILEPNUM_108_Prompt_1350", resourceCulture);

        public static string FILEPNUM_108_Prompt_1351 => ResourceManager.GetString("FILEPNUM_108_Prompt_1351", resourceCulture);

        public static string FILEPNUM_108_Prompt_1352 => ResourceManager.GetString("FILEPNUM_108_Prompt_1352", resourceCulture);

        public static string FILEPNUM_108_Prompt_1353 => ResourceManager.GetString("FILEPNUM_108_Prompt_1353", resourceCulture);

        public static string FILEPNUM_108_Prompt_1354 => ResourceManager.GetString("FILEPNUM_108_Prompt_1354", resourceCulture);

        public static string FILEPNUM_108_Prompt_1355 => ResourceManager.GetString("FILEPNUM_108_Prompt_1355", resourceCulture);

        public static string FILEPNUM_108_Prompt_1356 => ResourceManager.GetString("FILEPNUM_108_Prompt_1356", resourceCulture);

        public static string FILEPNUM_108_Prompt_1357 => ResourceManager.GetString("FILEPNUM_108_Prompt_1357", resourceCulture);

        public static string FILEPNUM_108_Prompt_1358 => ResourceManager.GetString("FILEPNUM_108_Prompt_1358", resourceCulture);

        public static string FILEPNUM_108_Prompt_1359 => ResourceManager.GetString("FILEPNUM_108_Prompt_1359", resourceCulture);

        public static string FILEPNUM_108_Prompt_136 => ResourceManager.GetString("FILEPNUM_108_Prompt_136", resourceCulture);

        public static string FILEPNUM_108_Prompt_1360 => ResourceManager.GetString("FILEPNUM_108_Prompt_1360", resourceCulture);

        public static string FILEPNUM_108_Prompt_1361 => ResourceManager.GetString("FILEPNUM_108_Prompt_1361", resourceCulture);

        public static string FILEPNUM_108_Prompt_1362 => ResourceManager.GetString("FILEPNUM_108_Prompt_1362", resourceCulture);

        public static string FILEPNUM_108_Prompt_1363 => ResourceManager.GetString("FILEPNUM_108_Prompt_1363", resourceCulture);

        public static string FILEPNUM_108_Prompt_1364 => ResourceManager.GetString("FILEPNUM_108_Prompt_1364", resourceCulture);

        public static string FILEPNUM_108_Prompt_1365 => ResourceManager.GetString("FILEPNUM_108_Prompt_1365", resourceCulture);

        public static string FILEPNUM_108_Prompt_1366 => ResourceManager.GetString("FILEPNUM_108_Prompt_1366", resourceCulture);

        public static string FILEPNUM_108_Prompt_1367 => ResourceManager.GetString("FILEPNUM_108_Prompt_1367", resourceCulture);

        public static string FILEPNUM_108_Prompt_1368 => ResourceManager.GetString("FILEPNUM_108_Prompt_1368", resourceCulture);

        public static string FILEPNUM_108_Prompt_1369 => ResourceManager.GetString("FILEPNUM_108_Prompt_1369", resourceCulture);

        public static string FILEPNUM_108_Prompt_137 => ResourceManager.GetString("FILEPNUM_108_Prompt_137", resourceCulture);

        public static string FILEPNUM_108_Prompt_1370 => ResourceManager.GetString("FILEPNUM_108_Prompt_1370", resourceCulture);

        public static string FILEPNUM_108_Prompt_1371 => ResourceManager.GetString("FILEPNUM_108_Prompt_1371", resourceCulture);

        public static string FILEPNUM_108_Prompt_1372 => ResourceManager.GetString("FILEPNUM_108_Prompt_1372", resourceCulture);

        public static string FILEPNUM_108_Prompt_1373 => ResourceManager.GetString("FILEPNUM_108_Prompt_1373", resourceCulture);

        public static string FILEPNUM_108_Prompt_1374 => ResourceManager.GetString("FILEPNUM_108_Prompt_1374", resourceCulture);

        public static string FILEPNUM_108_Prompt_1375 => ResourceManager.GetString("FILEPNUM_108_Prompt_1375", resourceCulture);

        public static string FILEPNUM_108_Prompt_1376 => ResourceManager.GetString("FILEPNUM_108_Prompt_1376", resourceCulture);

        public static string FILEPNUM_108_Prompt_1377 => ResourceManager.GetString("FILEPNUM_108_Prompt_1377", resourceCulture);

        public static string FILEPNUM_108_Prompt_1378 => ResourceManager.GetString("FILEPNUM_108_Prompt_1378", resourceCulture);

        public static string FILEPNUM_108_Prompt_1379 => ResourceManager.GetString("FILEPNUM_108_Prompt_1379", resourceCulture);

        public static string FILEPNUM_108_Prompt_138 => ResourceManager.GetString("FILEPNUM_108_Prompt_138", resourceCulture);

        public static string FILEPNUM_108_Prompt_1380 => ResourceManager.GetString("FILEPNUM_108_Prompt_1380", resourceCulture);

        public static string FILEPNUM_108_Prompt_1381 => ResourceManager.GetString("FILEPNUM_108_Prompt_1381", resourceCulture);

        public static string FILEPNUM_108_Prompt_1382 => ResourceManager.GetString("FILEPNUM_108_Prompt_1382", resourceCulture);

        public static string FILEPNUM_108_Prompt_1383 => ResourceManager.GetString("FILEPNUM_108_Prompt_1383", resourceCulture);

        public static string FILEPNUM_108_Prompt_1384 => ResourceManager.GetString("FILEPNUM_108_Prompt_1384", resourceCulture);

        public static string FILEPNUM_108_Prompt_1385 => ResourceManager.GetString("FILEPNUM_108_Prompt_1385", resourceCulture);

        public static string FILEPNUM_108_Prompt_1386 => ResourceManager.GetString("FILEPNUM_108_Prompt_1386", resourceCulture);

        public static string FILEPNUM_108_Prompt_1387 => ResourceManager.GetString("FILEPNUM_108_Prompt_1387", resourceCulture);

        public static string FILEPNUM_108_Prompt_1388 => ResourceManager.GetString("FILEPNUM_108_Prompt_1388", resourceCulture);

        public static string FILEPNUM_108_Prompt_1389 => ResourceManager.GetString("FILEPNUM_108_Prompt_1389", resourceCulture);

        public static string FILEPNUM_108_Prompt_1390 => ResourceManager.GetString("FILEPNUM_108_Prompt_1390", resourceCulture);
    }
}
