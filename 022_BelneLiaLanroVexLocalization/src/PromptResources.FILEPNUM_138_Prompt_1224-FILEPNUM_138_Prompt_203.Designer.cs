using System.Text;

namespace BelneLia.LanroVex.Localization
{
    public partial class PromptResources
    {
        /// <summary>
        /// Each property here is a read-only wrapper whose name matches its lookup key. The literal
        /// passed to GetString must match the entry in the resource files character for character,
        /// because lookup is case-sensitive by default. A mismatch does not fail at compile time;
        /// the property just returns null at run time.
        /// </summary>
        public static string FILEPNUM_138_Prompt_1224
        {
            get
            {
                // GetString returns null when no resource set holds this key. It throws
                // MissingManifestResourceException when no usable resource set exists for the
                // culture or its neutral fallback. Callers that put the result straight into a
                // prompt or warning should expect either outcome.
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1224", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1226
        {
            get
            {
                // When resourceCulture is null, the lookup uses the calling thread's
                // CurrentUICulture. Otherwise that one culture applies to every property in the
                // class. A key missing from the chosen culture falls back through parent cultures
                // to the neutral resources, so a partly translated language still shows the
                // neutral text for untranslated keys.
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1226", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1227
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1227", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1228
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1228", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1229
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1229", resourceCulture);
            }
        }

        /// <summary>
        /// Members follow the ordinal order of their keys, not numeric order.
        /// "FILEPNUM_138_Prompt_123" comes after "_1229" because the fourth characters differ, '2'
        /// before '3'. It comes before "_1230" because the shorter key sorts first when one key is
        /// a prefix of the other. Keep this order when adding keys so an entry can be found beside
        /// its neighbours.
        /// </summary>
        public static string FILEPNUM_138_Prompt_123
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_123", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1230
        {
            get
            {
                // Nothing is cached at this level; every read performs a fresh lookup. With
                // resourceCulture null, a change of CurrentUICulture shows up on the next read. A
                // caller that kept an earlier string keeps the old language.
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1230", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1231
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1231", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1232
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1232", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1233
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1233", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1234
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1234", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1235
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1235", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1236
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1236", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1237
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1237", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1238
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1238", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1239
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1239", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_124
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_124", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1240
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1240", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1241
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1241", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1242
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1242", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1243
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1243", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1244
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1244", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1245
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1245", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1246
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1246", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1247
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1247", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1248
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1248", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1249
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1249", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_125
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_125", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1250
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1250", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1251
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1251", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1252
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1252", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1253
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1253", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1254
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1254", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1255
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1255", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1256
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1256", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1257
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1257", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1258
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1258", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1259
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1259", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_126
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_126", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1260
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1260", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1261
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1261", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1262
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1262", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1263
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1263", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1264
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1264", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1265
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1265", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1266
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1266", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1267
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1267", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1268
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1268", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1269
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1269", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_127
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_127", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1270
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1270", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1271
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1271", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1272
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1272", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1273
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1273", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1274
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1274", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1275
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1275", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1276
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1276", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1277
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1277", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1278
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1278", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1279
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1279", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_128
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_128", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1280
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1280", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1281
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1281", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1282
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1282", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1283
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1283", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1284
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1284", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1285
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1285", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1286
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1286", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1287
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1287", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1288
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1288", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1289
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1289", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_129
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_129", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1290
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1290", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1292
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1292", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1294
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1294", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1295
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1295", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1296
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1296", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1297
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1297", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1298
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1298", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1299
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1299", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_130
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_130", resourceCulture);
            }
        }

        /// <summary>
        /// A new key needs an entry in the neutral resource file at the least. An entry that exists
        /// only in a culture-specific file leaves every other language, and the neutral fallback,
        /// returning null for it.
        /// </summary>
        public static string FILEPNUM_138_Prompt_1300
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1300", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1301
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1301", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1302
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1302", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1303
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1303", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1304
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1304", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1305
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1305", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1306
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1306", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1307
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1307", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1308
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1308", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1309
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1309", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_131
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_131", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1310
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1310", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1311
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1311", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1312
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1312", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1313
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1313", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1314
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1314", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1315
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1315", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1316
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1316", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1317
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1317", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1318
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1318", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_1319
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1319", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_132
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_132", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_133
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_133", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_134
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_134", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_135
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_135", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_136
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_136", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_137
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_137", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_138
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_138", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_139
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_139", resourceCulture);
            }
        }

        /// <summary>
        /// The same ordinal rule puts "FILEPNUM_138_Prompt_14" after "_139": the keys differ at
        /// their second digit, and '3' sorts before '4'.
        /// </summary>
        public static string FILEPNUM_138_Prompt_14
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_14", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_140
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_140", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_141
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_141", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_142
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_142", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_143
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_143", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_144
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_144", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_145
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_145", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_146
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_146", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_147
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_147", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_148
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_148", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_149
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_149", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_15
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_15", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_150
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_150", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_151
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_151", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_152
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_152", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_153
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_153", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_154
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_154", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_155
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_155", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_156
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_156", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_157
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_157", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_158
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_158", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_159
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_159", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_16
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_16", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_160
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_160", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_161
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_161", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_162
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_162", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_163
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_163", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_164
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_164", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_165
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_165", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_166
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_166", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_167
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_167", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_168
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_168", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_169
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_169", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_17
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_17", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_170
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_170", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_171
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_171", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_172
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_172", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_173
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_173", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_174
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_174", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_175
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_175", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_176
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_176", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_177
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_177", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_178
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_178", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_179
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_179", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_18
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_18", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_180
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_180", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_181
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_181", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_182
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_182", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_183
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_183", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_184
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_184", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_185
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_185", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_186
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_186", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_187
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_187", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_188
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_188", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_189
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_189", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_19
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_19", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_190
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_190", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_191
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_191", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_192
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_192", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_193
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_193", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_194
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_194", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_195
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_195", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_196
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_196", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_197
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_197", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_198
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_198", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_199
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_199", resourceCulture);
            }
        }

        /// <summary>
        /// By ordinal order "FILEPNUM_138_Prompt_2" comes after "_199" and before "_20". Any
        /// single-digit key sits among the three-digit keys that share its first digit.
        /// </summary>
        public static string FILEPNUM_138_Prompt_2
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_2", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_20
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_20", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_200
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_200", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_201
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_201", resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_202
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_202", resourceCulture);
            }
        }

        /// <summary>
        /// Renaming or removing a property breaks its callers at compile time. Removing or renaming
        /// only the resource entry breaks nothing until the property is read and returns null.
        /// </summary>
        public static string FILEPNUM_138_Prompt_203
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_203", resourceCulture);
            }
        }
    }
}
