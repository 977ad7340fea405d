namespace BelneLia.LanroVex.Localization
{
    public partial class PromptResources {
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///路徑 {0} 上的檔案格式錯誤。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1910 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1910", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///您只能在違反程式設計介面使用授權的情況下進行資料驗證!
        /////
        ///您可以按一下 [設定] RN [程式設計介面授權]，暫時移除程式設計介面使用授權。如需詳細資訊，請按一下 [幫助]。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1911 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1911", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///取消授權程式設計介面前，您需要先儲存檔案。您要儲存檔案嗎?
        /////
        ///按一下 [是] 儲存檔案，然後取消授權程式設計介面，[否] 表示按這個按鈕會取消授權程式設計介面但不會儲存檔案，[取消] 表示按這個按鈕會中止取消授權程式設計介面的動作。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1912 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1912", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///指定的檔案名稱無效 {0}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1913 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1913", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案名稱 {0} 對檔案類型 {1} 無效，正確副檔名應為 {2}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1914 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1914", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案大小超過本機格式限制 2 GB，檔案無法備份。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1915 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1915", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法等分。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1916 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1916", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法刪除
        /// </summary>
        public static string FILEPNUM_26_Prompt_1917 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1917", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 的檔案名稱或檔案路徑未找到，請重新輸入檔案名稱與路徑。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1918 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1918", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法重新命名。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1919 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1919", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案名稱 {0} 列中有無效的字元。
        /// </summary>
        public static string FILEPNUM_26_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_192", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///在從程式設計介面匯出模型之前，無法移除程式設計介面使用授權。
        /////
        ///請先從程式設計介面匯出模型，然後再取消授權程式設計介面。
        /////
        ///如果您做的任何變更都想保留下來，請記得按一下 [檔案] &gt; [另存新檔]，將結果儲存到一個 .apwz 檔案，以便可以像一般模型一樣開啟與檢視。
        ///
        ///假如未將您的變更儲存在 .apwz 檔案中，則可以用程式設計介面令牌開啟那項作業之前所儲存檔案中的任何內容。這個檔案 (輸入檔案) 內容不會因從程式設計介面匯出模型而變更。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1920 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1920", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此檔案是備份檔案。開啟 LanroVex 時無法讀取它們。檔案名稱 {0}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1921 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1921", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此模式在共用模式中將無法使用，因為程式設計介面授權失效。
        /////
        ///請重新啟動 LanroVex，並連續開啟和關閉此模式，以便重設共用模式。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1922 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1922", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此作業已被程式設計介面中止。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1923 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1923", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此類型的常數無法當成參考 {0}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1924 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1924", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此類型的變數無法當成常數 {0}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1925 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1925", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此類型的變數無法當成標尺變數。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1926 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1926", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此類型的變數僅能以單一階段計算。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1927 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1927", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此類型的變數僅能以全域階段計算。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1928 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1928", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此作業已在 Multiple Controller 中被禁用。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1929 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1929", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案已被寫保護。
        /// </summary>
        public static string FILEPNUM_26_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_193", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此路徑在 Multiple Controller 中無法使用。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1930 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///路徑並不存在。要處理的下一個路徑為 {0}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1931 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1931", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///變數不存在。無法設定值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1932 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1932", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///參考不存在。無法設定值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1933 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1933", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///設計參數: {0}，數值: {1} 超出允許的範圍: ({2}, {3})。請輸入有效的數值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1934 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1934", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///變數被鎖定。無法設定此變數的值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1935 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1935", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///位置無效。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1936 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1936", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///引數 {0} 並非陣列。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1937 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1937", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///變數不存在。引數 {0}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1938 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1938", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///內部輸入狀態編號超出程式設計介面物件擁有者所處理執行緒範圍之外。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1939 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1939", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟，它必須關閉才能繼續儲存。
        /// </summary>
        public static string FILEPNUM_26_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_194", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///一個輸入狀態超出允許的範圍。請輸入一個有效的值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1940 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1940", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///內部串流/區塊數超出程式設計介面物件擁有者所處理執行緒範圍之外。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1941 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1941", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///串流/區塊數 {0} 超出允許的範圍。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1942 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1942", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///內部串流/區塊編號超出程式設計介面物件擁有者所處理執行緒範圍之外。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1943 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1943", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///操作變數: {0}，數值: {1} 超出允許的範圍: ({2}, {3})。請輸入有效的數值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1944 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1944", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///串流分析規格: {0}，數值: {1} 超出允許的範圍: ({2}, {3})。請輸入有效的數值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1945 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1945", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///值 {0} 不在允許列出的值中。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1946 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1946", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///未定義 Flowsheeting Options/Flowsheet Sections 下的流程圖區段。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1947 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1947", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///索引超出串列範圍。{0}
        /// </summary>
        public static string FILEPNUM_26_Prompt_1948 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1948", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///正在載入 LanroVex 程序的後續作業無法執行程式設計介面應用程式。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1949 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1949", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 路徑的存在檔案格式錯誤。
        /// </summary>
        public static string FILEPNUM_26_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_195", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定流程圖區段的麟索引時發生內部問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1950 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1950", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定共用變數的麟索引時發生內部問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1951 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1951", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定控制器麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1952 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1952", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定模型麟索引時發生內部問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1953 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1953", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定控制變數麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1954 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1954", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定控制變數群組麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1955 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1955", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定控制變數群組變數麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1956 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1956", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定設計規格麟索引時發生內部問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1957 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1957", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定設計規格變數麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1958 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1958", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定區塊麟索引時發生內部問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1959 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1959", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 已滿。檔案無法儲存在此磁碟機上。
        /// </summary>
        public static string FILEPNUM_26_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_196", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定成份流麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1960 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1960", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定從區塊麟索引時發生內部問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1961 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1961", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定串流麟索引時發生內部問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1962 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1962", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定串流變數麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1963 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1963", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定串流變數麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1964 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1964", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定串流子變數麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1965 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1965", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///決定檔案清單麟索引時發生內部連接問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1966 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1966", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///麟數-{0} 超出允許的範圍。使用下限數字為。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1967 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1967", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///麟數-{0} 超出允許的範圍。使用上限數字為 {1}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1968 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1968", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///過濾器 {0} 超出允許的範圍。使用下限數字為。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1969 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1969", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法覆寫。
        /// </summary>
        public static string FILEPNUM_26_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_197", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///過濾器 {0} 超出允許的範圍。使用上限數字為 {1}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1970 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1970", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///[報告選項/表格下的表格編號-{0} 超出允許的範圍。使用下限數字為。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1971 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1971", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///[報告選項/表格下的表格編號-{0} 超出允許的範圍。使用上限數字為 {1}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1972 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1972", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///鍵數 {0} 超出允許的範圍。使用下限數字為。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1973 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1973", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///鍵數 {0} 超出允許的範圍。使用上限數字為 {1}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1974 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1974", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///類型%為 {0} 指定了無效值。請輸入一個 0、1 或 -1。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1975 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1975", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///一個模式未宣告。無法取得變數的值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1976 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1976", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///一個模式未宣告。無法取得規格的值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1977 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1977", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///32-bit 版本不支援此模式下的此項作業。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1978 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1978", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案必須重新整理。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1979 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1979", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 並不存在。
        /// </summary>
        public static string FILEPNUM_26_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_198", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///位置路徑 {0} 的存在檔案格式錯誤。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1980 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1980", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///內部項目編號超出程式設計介面物件擁有者所處理執行緒範圍之外。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1981 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1981", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///此檔案已被修改，它必須重新整理才能繼續操作。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1982 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1982", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 已滿。變更無法儲存在此磁碟機上。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1983 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1983", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟機的名稱 {0} 無效。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1984 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1984", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///在遠端客戶端模式中無法變更此作業的值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1985 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1985", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不允許作業，檔案為唯讀檔。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1986 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1986", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已被其他使用者開啟。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1987 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1987", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 有問題。使用更正磁碟工具來更正問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1988 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1988", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 尚未格式化。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1989 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1989", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法刪除。
        /// </summary>
        public static string FILEPNUM_26_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_199", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///LanroVex Apis 提供的 API 功能已超出使用期限。請聯絡授權管理員以續約授權。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1990 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1990", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///無法執行此動作，因為退出選項無法設定為暫存器或正常。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1991 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1991", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案必須在步驟執行最佳化前另存新檔。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1992 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1992", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不支援此功能。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1993 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1993", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///未知指向類型要求。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1994 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1994", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///連線失敗
        /// </summary>
        public static string FILEPNUM_26_Prompt_1995 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1995", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不支援此功能，因為 LanroVex 已結束。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1996 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1996", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///DIM 屬性中給予的 ID2 並不存在。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1997 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1997", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不支援此功能，因為您在未開啟檔案的情況下啟動了 LanroVex。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1998 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1998", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不支援此功能，因為 LanroVex 尚未啟動。
        /// </summary>
        public static string FILEPNUM_26_Prompt_1999 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_1999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法重命名。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///LanroVex 服務因未知問題而無法執行。請重試步驟。
        /// </summary>
        public static string FILEPNUM_26_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///由於非預期的錯誤，無法開啟 LanroVex。請與客戶支援部門聯絡。
        /// </summary>
        public static string FILEPNUM_26_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///找不到 {0} 的 BelneLia.LanroVex.MultipleControllerUnity.dll。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2000 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///無法執行作業，因為 LanroVex 被中止。例如，LanroVex 不能在監視程式上運作。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2001 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///要到步驟完成後才可執行此命令。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2002 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///函數物件存取遭中斷。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2003 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///一個連線類型 {0} 具有不支援的連結 ID {1}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2004 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///函數模組/過程不存在，或傳遞的類型不正確。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2005 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///只支援目前的 {0} 模式。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2006 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檢查內在及使用者層面之模擬初始過程的程序時發生錯誤。
        ///
        ///已完成的初始化步驟: {0}。完成全部初始化步驟之後，才能啟用資料存取。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2007 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法另存新檔。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2008 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法變更磁碟機。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2009 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法移到另一個目錄。
        /// </summary>
        public static string FILEPNUM_26_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///輸出檔的副檔名在 OPEN2 陳述式中無效。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2010 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案類型 {0} 所使用的檔案路徑 {1} 錯誤。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2011 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不支援在客戶/伺服器模式下取得與設定檔案權限。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2012 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///現在是一項進行中的作業。要將其從世界獲取數值，必須先宣告計畫。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2013 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///在模式設計計畫規格。無法取得規格的值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2014 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///規格名稱不存在。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2015 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///內部流程圖區段編號必須大於問詢結果物件。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2016 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不支援此功能，因為 LanroVex 尚未完成初始化。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2017 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///可流通的 ID2 不存在。流通 ID2 標籤 {0}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2018 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///LanroVex 功能塊尚未經合法授權。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2019 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案格式錯誤。
        /// </summary>
        public static string FILEPNUM_26_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///沒有選取與 46-bit 版本相容的檔案。無法開啟此舊版輸入檔案。建議您重新執行模擬作業。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2020 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///僅允許單一設計參數範圍。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2021 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///設計參數: {0}，使用數值: {1}。請輸入有效的數值。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2022 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///在分析過程中出現錯誤，模擬無法繼續。請檢查您的規格。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2023 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///保護層級錯誤。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2024 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///模式沒有成功完成初始化。模式需成功初始化才能從程式設計介面共用。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2025 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///物件錯誤。由於先前的工作尚未完成，因而無法執行此動作。請在該作業完成後再執行此動作。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2026 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///項目編號 {0} 超出允許的範圍。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2027 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///求解器本身失敗。請檢查輸入參數。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2028 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///驗證臨時模型連線失敗。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2029 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟空間不足。變更無法儲存在磁碟機上。
        /// </summary>
        public static string FILEPNUM_26_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///未知的問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2030 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///指定的檔案名稱無效 {0}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2031 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不支援此功能，因為 LanroVex 未執行 ExtChk。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2032 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///函數、控制器及控制器區段名稱不存在。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2033 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 機的磁碟空間不足。可能無法對新檔進行修改。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2034 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///模式未初始化。先初始化模型。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2035 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2035", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///超出任務元件的數量。實作專屬設定的任務元件必須設定為等於或低於 3。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2036 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///不支援此功能，因為您在未開啟檔案的情況下啟動了 LanroVex。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2037 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///內部執行緒編號超出程式設計介面物件擁有者所處理執行緒範圍之外。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2038 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///在第一次呼叫負責連線作業的程式設計介面後才傳送了模型連線。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2039 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2039", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///無法開啟此檔案，因為本機格式不正確。開啟 .bkp 備份檔案時會發生此問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///無效的安全層級。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2040 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///由於 {0} 超出允許的範圍，模組/程序失敗。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2041 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///內力流程圖區段存在，列出流程圖區段為無效。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2042 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2042", resourceCulture);
            }
        }
        
        public static string FILEPNUM_26_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 的檔案名稱或檔案路徑未找到，請重新輸入檔案名稱與路徑。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2055 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///指定的路徑 {0} 不存在。重新輸入現有路徑。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2056 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 含有無效路徑。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2057 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已被寫保護。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2058 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 未啟動。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2059 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法關閉。
        /// </summary>
        public static string FILEPNUM_26_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 未指派磁碟機號碼。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2060 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 的檔案名稱或檔案路徑未找到，請重新輸入檔案名稱與路徑。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2061 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 為唯讀磁碟。變更無法儲存在此磁碟機上。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2062 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///路徑 {0} 已存在。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2063 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法寫入。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2064 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法取得狀態。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2065 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法找到。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2066 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法開啟另一個檔案。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2067 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///沒有選取 V36、V35 或 V33 檔案。無法開啟此舊版輸入檔案。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2068 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2068", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///作業已成功完成，但由於系統狀態變更，所以可能已遺失部份資料。
        ///與此系統狀態變更相關的進一步詳細資訊，請檢閱系統事件記錄檔。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2069 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///控制器啟動的路徑已被鎖定，無法進行最佳化。
        /// </summary>
        public static string FILEPNUM_26_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_207", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法更新。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2070 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2070", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 未就緒。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2071 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2071", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///在遠端客戶端模式中無法變更此資料。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2072 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2072", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案可用磁碟空間不足，DMS 檔案無法開啟。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2073 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2073", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///存取遭拒絕。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2074 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2074", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///指定的目錄 {0} 已存在。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2075 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2075", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///指定的目錄 {0} 不是空的。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2076 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2076", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///指定的路徑 {0} 有問題。使用更正磁碟工具來更正問題。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2077 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///目錄 {0} 的路徑無效。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2078 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///檔案 {0} 已開啟且無法刪除
        /// </summary>
        public static string FILEPNUM_26_Prompt_2079 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///路徑 {0} 未找到。
        /// </summary>
        public static string FILEPNUM_26_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_208", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///指定的路徑 {0} 不是目錄。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2080 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///磁碟 {0} 是無法移除的。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2081 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似下列內容的當地語系化字串:
        ///指定的驅動器 {0} 未就緒。
        /// </summary>
        public static string FILEPNUM_26_Prompt_2082 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_2082", resourceCulture);
            }
        }
    }
}
