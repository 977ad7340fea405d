namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class PromptResources {
        
        /// <summary>
        ///   查找类似 备份文件丢失（&lt;{0}&gt;），检查辅助工具设置。
        ///若要使备份文件可用，请将它放在下列路径中
        ///辅助工具备份文件文件夹({1})或安装文件夹({2})的下面，并重新启动 {3}。
        ///使用“{3}帮助”访问辅助工具设置的更多信息。
        /// 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_508 {
            get {
                // The key string must match the .resx entry exactly, including case. Renaming the
                // property without renaming this key leaves the lookup aimed at the old name.
                // ResourceManager.GetString returns null when no entry with this key exists for
                // the culture or any fallback culture. This text has four placeholders and uses
                // {3} twice, so String.Format needs at least four arguments. With only three, it
                // throws FormatException when it reaches {3}.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_508", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:取消 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_509 {
            get {
                // This button text is the same as FILEPNUM_26_Prompt_6. The two keys can still be
                // translated separately, so changing one in the .resx does not change the other.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_509", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0} 中发生内部错误。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_51 {
            get {
                // When resourceCulture is null, the lookup uses the current UI culture of the
                // calling thread. This key sorts between 509 and 510 because property names are
                // ordered as strings, not as numbers. The text takes one argument for {0}. It
                // differs from FILEPNUM_26_Prompt_520 by its closing punctuation and the missing
                // message line, so choose by how many arguments you have.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:关闭 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_510", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:确定 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:帮助 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_512 {
            get {
                // Three keys hold this same help button text: this one, FILEPNUM_26_Prompt_62 and
                // FILEPNUM_26_Prompt_64. Changing the text of one leaves the other two as they
                // are.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_512", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:是 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_513", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:否 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_514", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件需要从介质安装，请确保所需文件对您的辅助工具为只读。
        ///辅助工具的设置目录：{0}。
        /// 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_515 {
            get {
                // The text has one placeholder, {0}, for the settings folder. Calling it without
                // String.Format shows the literal "{0}".
                return ResourceManager.GetString("FILEPNUM_26_Prompt_515", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自定义用户界面文件不存在。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_516", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安装路径下必须要存在以下文件
        ///{0}  －－  自定义用户界面文件，包含用户希望修改的HTML文件
        ///{1}  －－  图形工具条的定义文档
        ///{2}  －－  图形工具条的DS模块的定义文档 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_517 {
            get {
                // The text spans several lines and has three placeholders, {0} to {2}, each naming
                // one required file. The line breaks are part of the stored text, so the dialog
                // showing it must allow several lines.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_517", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入文件 {0} 的显示标题丢失。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_518 {
            get {
                // {0} is the input file, and this text is about the display title.
                // FILEPNUM_26_Prompt_519 is the same message for the default title, so check that
                // the right one of the two is chosen.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_518", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入文件 {0} 的缺省标题丢失。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_519", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:打开 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 {0} 中发生内部错误： 的本地化字符串。
        ///消息内容：{1}。
        /// </summary>
        public static string FILEPNUM_26_Prompt_520 {
            get {
                // The text takes two arguments: {0} for where the error happened and {1} for the
                // message. Passing only one throws FormatException at {1}.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_520", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成重申信息表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_521", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成传热系数表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_522", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成操作费表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_523", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成控制器表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_524", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成API配置表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_525", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成换热网络对象时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_526", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成能量平衡时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_527", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成设备成本表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_528", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成公用工程成本表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_529", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:保存 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成媒体成本表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成年度成本表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_531", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成侧边匹配器对象时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_532", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成列剖面表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_533", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成逆流组合曲线时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_534", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成流股性质表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_535", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成算法性能维度表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_536", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成算法控制选项表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_537", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成算法状态表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_538", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成不匹配时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_539", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:Word键 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成初始温度时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_540", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成工艺流时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_541 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_541", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成性质评估对象时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_542 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_542", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成换热网络剖面图成本表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_543 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_543", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成保温系数表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_544 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_544", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成新的结果以后，将会清除现有的结果。
        ///您是否确定要运行计算？ 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_545 {
            get {
                // This is a confirmation question about clearing existing results before a new
                // run. The stored text includes a line break between the warning and the question.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 辅助工具的显示标题丢失。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_546 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_546", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 辅助工具的缺省标题丢失。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_547 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_547", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户界面依赖文件不存在。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_548 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_548", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安装路径下必须要存在以下文件
        ///{0}  －－  创建辅助工具用户界面的规则文档。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_549 {
            get {
                // The text has one placeholder, {0}, for the rule document. FILEPNUM_26_Prompt_557
                // holds text of the same form with slightly different spacing. Changing one in the
                // .resx leaves the other unchanged.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_549", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:Word文档 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安装用户界面文件时发生错误，从介质中复制文件 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_550 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_550", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安装用户界面文件时发生错误 {0}({1})。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_551 {
            get {
                // The text takes two arguments, {0} followed by {1}, and {1} is shown in
                // parentheses.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_551", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 组件的用户界面文件设置正确。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_552 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_552", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户界面文件存在但是用户界面文件不正确。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_553 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_553", resourceCulture);
            }
        }
        
        /// <summary>
        /// No summary is given for this key, so the text it returns is not known from this class.
        /// Check the .resx entry before using it in a message.
        /// </summary>
        public static string FILEPNUM_26_Prompt_554 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_554", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安装路径下必须要存在以下文件
        ///{0} －－  创建辅助工具用户界面的规则文档。
        ///版本不正确： 用户界面文件 [版本（{1}）]，比辅助工具要求的版本（{2}）要旧。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_555 {
            get {
                // There are three placeholders: {0} for the rule document, and {1} and {2} for the
                // two versions being compared. Swapping {1} and {2} reverses the meaning of "older
                // than" in the message.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_555", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户界面文件比辅助工具所需要的版本要旧。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_556 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_556", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安装路径下必须要存在以下文件
        ///{0} －－  创建辅助工具用户界面的规则文档。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_557", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安装路径下必须要存在以下文件
        ///{0} －－  创建辅助工具用户界面的规则文档地图文件。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_558 {
            get {
                // There is one placeholder, {0}, for the map file of the rule document.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_558", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安装路径下必须要存在以下文件
        ///{0} –辅助工具用户界面的规则文档。
        ///版本不正确: 安装号用户界面文件（版本（{1}））在安装路径中用户界面文件的版本（{2}）。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_559 {
            get {
                // There are three placeholders: {0} for the rule document, and {1} and {2} for the
                // two versions being compared. The arguments must follow that order.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_559", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:替换word键 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 工厂安装号的用户界面文件版本比工厂要求的版本旧。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_560", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告请求表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_561 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_561", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告专用术语监测表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_562", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告覆盖表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_563", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告章节报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_564", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告表格数据的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_565", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告设置管理的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_566", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告文本的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_567", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告项目报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_568", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告格式的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_569", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:取消替换 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告设置表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_570", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告参数表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_571", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告硬拷贝的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_572", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告无效 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_573", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告网站报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_574", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告关键字搜索的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_575", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:文件已修改。请保存!!. 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_576", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:已全部替换 {0} 次匹配。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_577 {
            get {
                // {0} receives the number of replacements, for example 3, which is shown as that
                // count in the message.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_577", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:设置时间 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_578", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:向导时间 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_579", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:未找到查找文字 “{0}”。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_58 {
            get {
                // {0} receives the search text. The message already places it inside quotation
                // marks, so pass it without quotes.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告纸张设置表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_580", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告可定制的设置表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_581", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告注解窃取表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_582", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告管道加载表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_583", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告内容选择的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_584", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告内容项目的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_585", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告附录管理的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_586", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告盖板文本的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_587 {
            get {
                // This text is the same as FILEPNUM_26_Prompt_588. The two keys can be translated
                // differently per culture, so keep whichever one the caller already uses.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_587", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告盖板文本的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_588", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告数据子程序的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_589", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:再试一次 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告数据方案的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_590", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告电子表格管理的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_591", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告表格方案的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_592", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告页脚文本的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_593", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告窗口的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_594", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成报告格式文本的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_595", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成博格图表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_596", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成采购订单表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_597 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_597", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成冷却设备表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_598 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_598", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成冷却剖面表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_599", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:取消 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_6 {
            get {
                // This cancel text is the same as FILEPNUM_26_Prompt_509. This key sorts after all
                // the 5xx keys because of string order.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:查找 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成盲区表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成推动力表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_601", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成经济分析表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_602", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成设备成本时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_603", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成设备成本细分表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_604", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成公用工程设计参数表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_605", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成公用工程求解表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_606 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_606", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成每个圆匹配的表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_607", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成加热设备表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_608", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成加热剖面表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_609", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:继续 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成热交换器状态信息表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_610", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成公用工程参数表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_611", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成公用工程特定表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_612", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成公共设施摘要表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_613", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成复合曲线表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_614", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成流股流动速率表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_615", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成流股单元表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_616", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成流股汇总表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_617", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成流动表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_618", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成热交换器规格中表信息时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_619", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:帮助 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_62 {
            get {
                // This help text is the same as FILEPNUM_26_Prompt_512 and FILEPNUM_26_Prompt_64.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成网络优化指挥信息表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_620", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成网络性能指数表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_621", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成设备间流股成本时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_622", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成编辑设计规格时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_623", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成公用工程成本时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_624", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成匹配器时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_625", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成参数时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_626", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成静态混合剖面表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_627", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成列清单概要表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_628", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成列图表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_629", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:词 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成产品概要表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成产品方案表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_631", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成热回收成本时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_632", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成冷却水系统表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_633", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成用户界面修整管理的报表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_634", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成设置网络图表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_635", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成设置细分表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_636", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成摘要表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_637", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成温度感知塔板时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_638", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成传播表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_639", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:帮助 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_64 {
            get {
                // This help text is the same as FILEPNUM_26_Prompt_512 and FILEPNUM_26_Prompt_62.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成列曲线表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_640 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_640", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成新模拟仿真 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_641", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:{0} [数据] 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_642 {
            get {
                // {0} receives a name, and the suffix in square brackets marks the data view. Keys
                // 643 to 645 follow the same pattern for the other views, so each takes exactly
                // one argument.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_642", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:{0} [结果] 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_643", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:{0} [结果和导出统计] 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_644", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:{0} [导出统计] 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_645", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:对不起，您未定义区域和约束。请定义并再次投放过滤器。
        /// </summary>
        public static string FILEPNUM_26_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_646", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:交互式域控制解决方法 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_647", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:数据范围内的错误： {0},解释 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_648 {
            get {
                // {0} receives the value or location within the data range that caused the error.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_648", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成模型化热交换器池化时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_649", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:不再显示此消息 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成温度驱动模块中使用的热交换器时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_650", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成工艺流网络温度表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_651", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成公用工程表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_652", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成碳排放表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_653", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成冷却器和加热器的温度表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_654", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成热交换器流程方案信息时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_655", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成资产摘要表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_656", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成库查询项时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_657", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成库查询备用项目时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_658", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成能量和冷热圆表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_659", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 HYSYS用户有责任确保质量数据值匹配的数据模型只有在模拟错误会继续过程中创建质量数据模型往往导致后续计算和错误。
        ///质量属性错误的可能来源包括：
        ///- - - - - - - - - - - - -  
        ///不正确的质量属性数据值从HYSYS输进数据模型：这可能由意外的改变质量属性值等在模拟重物质量属性配置文件表或过滤器条件严格界限。
        ///
        ///下面是检查这些潜在问题源：
        ///您应该定期审查相关的质量属性配置文件表和过滤器条件以确保期望您所看到的。
        ///属性值对物质组合是处理一个流可能会发生错误或不确定性可能发生在模拟，导致物质的属性值也不正确。
        ///在HYSYS可以做确保质量属性值和相关的数据模型的完整性。 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_66 {
            get {
                // This is the longest text in the class and includes several line breaks and a row
                // of dashes. It needs a multi-line display that can scroll.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成流股混合器表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_660", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成冷却水阻力表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_661", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成匹配表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_662", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成组合曲线时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_663 {
            get {
                // This text is the same as FILEPNUM_26_Prompt_669.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_663", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成组合曲线表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_664", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成组合设备成本时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_665", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成组合库存时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_666", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成监视对象时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_667", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成不匹配表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_668", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成组合曲线时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_669", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 V:保存 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_67 {
            get {
                // This save text is the same as FILEPNUM_26_Prompt_53.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成工艺流的温度表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_670", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成工艺流动状态表时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_671", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 加工设计方案已被修改。是否要保存改变？ 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_672 {
            get {
                // This is a yes/no question about saving changes. It pairs with the yes and no
                // button texts in FILEPNUM_26_Prompt_513 and FILEPNUM_26_Prompt_514.
                return ResourceManager.GetString("FILEPNUM_26_Prompt_672", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成原型设计时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_673", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 生成用户界面修整时出错 的本地化字符串。
        /// </summary>
        public static string FILEPNUM_26_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_26_Prompt_674", resourceCulture);
            }
        }
    }
}
