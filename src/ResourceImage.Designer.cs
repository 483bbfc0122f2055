namespace ChargeMaster3 {
    using System;
    
    
    /// <summary>
    ///   指定された型指定、ストロング タイプのリソースなどを検索するメソッド
    ///   文字列のリソースを検索する、強く型付けされたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceImage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceImage() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ChargeMaster3.ResourceImage", typeof(ResourceImage).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密な型付けを使用して、現在のスレッドの CurrentUICulture プロパティをすべてのリソース ルックアップについてオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap battery_analyzer_01_CN {
            get {
                object obj = ResourceManager.GetObject("battery_analyzer_01_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap battery_analyzer_01_EN {
            get {
                object obj = ResourceManager.GetObject("battery_analyzer_01_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap battery_analyzer_01_JP {
            get {
                object obj = ResourceManager.GetObject("battery_analyzer_01_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap battery_analyzer_02_CN {
            get {
                object obj = ResourceManager.GetObject("battery_analyzer_02_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap battery_analyzer_02_EN {
            get {
                object obj = ResourceManager.GetObject("battery_analyzer_02_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap battery_analyzer_02_JP {
            get {
                object obj = ResourceManager.GetObject("battery_analyzer_02_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap buttonBackImage {
            get {
                object obj = ResourceManager.GetObject("buttonBackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ChargeBackImage {
            get {
                object obj = ResourceManager.GetObject("ChargeBackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ChargeMain_01_CN {
            get {
                object obj = ResourceManager.GetObject("ChargeMain_01_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ChargeMain_01_EN {
            get {
                object obj = ResourceManager.GetObject("ChargeMain_01_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ChargeMain_01_JP {
            get {
                object obj = ResourceManager.GetObject("ChargeMain_01_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ChargeMain_02_CN {
            get {
                object obj = ResourceManager.GetObject("ChargeMain_02_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ChargeMain_02_EN {
            get {
                object obj = ResourceManager.GetObject("ChargeMain_02_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ChargeMain_02_JP {
            get {
                object obj = ResourceManager.GetObject("ChargeMain_02_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定されたローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Charger_Master_128 {
            get {
                object obj = ResourceManager.GetObject("Charger_Master_128", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定されたローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Charger_Master_256 {
            get {
                object obj = ResourceManager.GetObject("Charger_Master_256", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap endInfo {
            get {
                object obj = ResourceManager.GetObject("endInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap GF_100203_GSD350C {
            get {
                object obj = ResourceManager.GetObject("GF_100203_GSD350C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap GF_GMA6800SP {
            get {
                object obj = ResourceManager.GetObject("GF_GMA6800SP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap GF100203 {
            get {
                object obj = ResourceManager.GetObject("GF100203", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定されたローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Selvavo_icon_128 {
            get {
                object obj = ResourceManager.GetObject("Selvavo_icon_128", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定されたローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Selvavo_icon_256 {
            get {
                object obj = ResourceManager.GetObject("Selvavo_icon_256", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Selvavo_Logo_01 {
            get {
                object obj = ResourceManager.GetObject("Selvavo_Logo_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Selvavo_Logo_02 {
            get {
                object obj = ResourceManager.GetObject("Selvavo_Logo_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string help_EN {
            get {
                return ResourceManager.GetString("help_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string help_valdaniaJP_EN {
            get {
                return ResourceManager.GetString("help_valdaniaJP_EN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string help_valdaniaJP_JP {
            get {
                return ResourceManager.GetString("help_valdaniaJP_JP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HelpMain_01_CN {
            get {
                object obj = ResourceManager.GetObject("HelpMain_01_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HelpMain_01_EN {
            get {
                object obj = ResourceManager.GetObject("HelpMain_01_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HelpMain_01_JP {
            get {
                object obj = ResourceManager.GetObject("HelpMain_01_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HelpMain_02_CN {
            get {
                object obj = ResourceManager.GetObject("HelpMain_02_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HelpMain_02_EN {
            get {
                object obj = ResourceManager.GetObject("HelpMain_02_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HelpMain_02_JP {
            get {
                object obj = ResourceManager.GetObject("HelpMain_02_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_JP_100197_Q200neo {
            get {
                object obj = ResourceManager.GetObject("Valdania_JP_100197_Q200neo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_JP_V1000 {
            get {
                object obj = ResourceManager.GetObject("Valdania_JP_V1000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_JP_V1000_AD350 {
            get {
                object obj = ResourceManager.GetObject("Valdania_JP_V1000_AD350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_JP_X2_AC_PLUS_V1000 {
            get {
                object obj = ResourceManager.GetObject("Valdania_JP_X2_AC_PLUS_V1000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_JP_x4acplus400 {
            get {
                object obj = ResourceManager.GetObject("Valdania_JP_x4acplus400", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_logo_01 {
            get {
                object obj = ResourceManager.GetObject("Valdania_logo_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_logo_02 {
            get {
                object obj = ResourceManager.GetObject("Valdania_logo_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_US_1000 {
            get {
                object obj = ResourceManager.GetObject("Valdania_US_1000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_US_1000_350 {
            get {
                object obj = ResourceManager.GetObject("Valdania_US_1000_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Valdania_US_RDX2_1000 {
            get {
                object obj = ResourceManager.GetObject("Valdania_US_RDX2_1000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定されたローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon ValdaniaJP_charger_master_128 {
            get {
                object obj = ResourceManager.GetObject("ValdaniaJP_charger_master_128", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定されたローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon ValdaniaJP_charger_master_256 {
            get {
                object obj = ResourceManager.GetObject("ValdaniaJP_charger_master_256", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ValdaniaJP_D260 {
            get {
                object obj = ResourceManager.GetObject("ValdaniaJP_D260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Hitecjp_D260_AD350 {
            get {
                object obj = ResourceManager.GetObject("Hitecjp_D260_AD350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ValdaniaJP_D260_X2_AC_PLUS_800文字 {
            get {
                object obj = ResourceManager.GetObject("ValdaniaJP_D260_X2_AC_PLUS_800文字", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定されたローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon ValdaniaUS_ChargeMaster_128 {
            get {
                object obj = ResourceManager.GetObject("ValdaniaUS_ChargeMaster_128", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に型指定されたローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon ValdaniaUS_ChargeMaster_256 {
            get {
                object obj = ResourceManager.GetObject("ValdaniaUS_ChargeMaster_256", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HJ_100199 {
            get {
                object obj = ResourceManager.GetObject("HJ_100199", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HJ_X2AC_PLUS_200 {
            get {
                object obj = ResourceManager.GetObject("HJ_X2AC_PLUS_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HM_US_100196 {
            get {
                object obj = ResourceManager.GetObject("HM_US_100196", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HM_US_100197 {
            get {
                object obj = ResourceManager.GetObject("HM_US_100197", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap HM_US_100199 {
            get {
                object obj = ResourceManager.GetObject("HM_US_100199", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LinebackImage {
            get {
                object obj = ResourceManager.GetObject("LinebackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap LinebackImage2 {
            get {
                object obj = ResourceManager.GetObject("LinebackImage2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap No_Device_CN {
            get {
                object obj = ResourceManager.GetObject("No_Device_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap No_Device_EN {
            get {
                object obj = ResourceManager.GetObject("No_Device_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap No_Device_JP {
            get {
                object obj = ResourceManager.GetObject("No_Device_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ProgramMain_01 {
            get {
                object obj = ResourceManager.GetObject("ProgramMain_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ProgramMain_02 {
            get {
                object obj = ResourceManager.GetObject("ProgramMain_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Q200 {
            get {
                object obj = ResourceManager.GetObject("Q200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Q200neo {
            get {
                object obj = ResourceManager.GetObject("Q200neo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Q200neo图 {
            get {
                object obj = ResourceManager.GetObject("Q200neo图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RDX2_200 {
            get {
                object obj = ResourceManager.GetObject("RDX2_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RDX2_800 {
            get {
                object obj = ResourceManager.GetObject("RDX2_800", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RDX2_800_AD350 {
            get {
                object obj = ResourceManager.GetObject("RDX2_800_AD350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap RDX4 {
            get {
                object obj = ResourceManager.GetObject("RDX4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap S100neo {
            get {
                object obj = ResourceManager.GetObject("S100neo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SK100202_S100neo {
            get {
                object obj = ResourceManager.GetObject("SK100202_S100neo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_D100neo {
            get {
                object obj = ResourceManager.GetObject("WELMERA_D100neo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_D100neo图 {
            get {
                object obj = ResourceManager.GetObject("WELMERA_D100neo图", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_D200 {
            get {
                object obj = ResourceManager.GetObject("WELMERA_D200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_D200_BD350 {
            get {
                object obj = ResourceManager.GetObject("WELMERA_D200_BD350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_D200neo {
            get {
                object obj = ResourceManager.GetObject("WELMERA_D200neo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_Logo_01 {
            get {
                object obj = ResourceManager.GetObject("WELMERA_Logo_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_Logo_02 {
            get {
                object obj = ResourceManager.GetObject("WELMERA_Logo_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_T1000 {
            get {
                object obj = ResourceManager.GetObject("WELMERA_T1000", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_T1000_BD350 {
            get {
                object obj = ResourceManager.GetObject("WELMERA_T1000_BD350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WELMERA_T1000_Maestro {
            get {
                object obj = ResourceManager.GetObject("WELMERA_T1000_Maestro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap start_test {
            get {
                object obj = ResourceManager.GetObject("start_test", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap startWarning {
            get {
                object obj = ResourceManager.GetObject("startWarning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap stop_test {
            get {
                object obj = ResourceManager.GetObject("stop_test", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap stop_test_01 {
            get {
                object obj = ResourceManager.GetObject("stop_test_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SystemBackImage {
            get {
                object obj = ResourceManager.GetObject("SystemBackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SystemMain_01_CN {
            get {
                object obj = ResourceManager.GetObject("SystemMain_01_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SystemMain_01_EN {
            get {
                object obj = ResourceManager.GetObject("SystemMain_01_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SystemMain_01_JP {
            get {
                object obj = ResourceManager.GetObject("SystemMain_01_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SystemMain_02_CN {
            get {
                object obj = ResourceManager.GetObject("SystemMain_02_CN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SystemMain_02_EN {
            get {
                object obj = ResourceManager.GetObject("SystemMain_02_EN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap のよく似たプロパティを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap SystemMain_02_JP {
            get {
                object obj = ResourceManager.GetObject("SystemMain_02_JP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
