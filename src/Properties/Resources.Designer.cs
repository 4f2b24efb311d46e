namespace IXDETEC.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IXDETEC.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをすべてのリソース参照に対してオーバーライドします。
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての参照ルックアップに対して
        ///   CurrentUICulture プロパティをオーバーライドします。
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
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string DpForm_Channel_001 {
            get {
                return ResourceManager.GetString("DpForm_Channel_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string DpForm_Channel_002 {
            get {
                return ResourceManager.GetString("DpForm_Channel_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_001 {
            get {
                return ResourceManager.GetString("Error_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_002 {
            get {
                return ResourceManager.GetString("Error_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_003 {
            get {
                return ResourceManager.GetString("Error_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_004 {
            get {
                return ResourceManager.GetString("Error_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_005 {
            get {
                return ResourceManager.GetString("Error_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_006 {
            get {
                return ResourceManager.GetString("Error_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_007 {
            get {
                return ResourceManager.GetString("Error_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Error_999 {
            get {
                return ResourceManager.GetString("Error_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap extencion_64 {
            get {
                object obj = ResourceManager.GetObject("extencion_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_001 {
            get {
                return ResourceManager.GetString("Form001_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_002 {
            get {
                return ResourceManager.GetString("Form001_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_btn001_connect {
            get {
                return ResourceManager.GetString("Form001_btn001_connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_btn001_disconnect {
            get {
                return ResourceManager.GetString("Form001_btn001_disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_btn002_connect {
            get {
                return ResourceManager.GetString("Form001_btn002_connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_btn002_disconnect {
            get {
                return ResourceManager.GetString("Form001_btn002_disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_stsLbl001_001 {
            get {
                return ResourceManager.GetString("Form001_stsLbl001_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_stsLbl001_002 {
            get {
                return ResourceManager.GetString("Form001_stsLbl001_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_stsLbl001_003 {
            get {
                return ResourceManager.GetString("Form001_stsLbl001_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_stsLbl001_004 {
            get {
                return ResourceManager.GetString("Form001_stsLbl001_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_ttpnl001_001 {
            get {
                return ResourceManager.GetString("Form001_ttpnl001_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form001_ttpnl001_002 {
            get {
                return ResourceManager.GetString("Form001_ttpnl001_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form101_001 {
            get {
                return ResourceManager.GetString("Form101_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form102_001 {
            get {
                return ResourceManager.GetString("Form102_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Form102_002 {
            get {
                return ResourceManager.GetString("Form102_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormChannel_001 {
            get {
                return ResourceManager.GetString("FormChannel_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormDoubleTI_001 {
            get {
                return ResourceManager.GetString("FormDoubleTI_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormDoubleTI_002 {
            get {
                return ResourceManager.GetString("FormDoubleTI_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormDoubleTI_0031 {
            get {
                return ResourceManager.GetString("FormDoubleTI_0031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormDoubleTI_0032 {
            get {
                return ResourceManager.GetString("FormDoubleTI_0032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormJudgementID_001 {
            get {
                return ResourceManager.GetString("FormJudgementID_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormMakerSetting_001 {
            get {
                return ResourceManager.GetString("FormMakerSetting_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormMakerSetting_002 {
            get {
                return ResourceManager.GetString("FormMakerSetting_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormMakerSetting_003 {
            get {
                return ResourceManager.GetString("FormMakerSetting_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_0011 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_0011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_0012 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_0012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_002 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_003 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_0041 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_0041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_0042 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_0042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_0043 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_0043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_005 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_006 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_007 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_008 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string FormTorqueAdjustment_009 {
            get {
                return ResourceManager.GetString("FormTorqueAdjustment_009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gif_communicating_01 {
            get {
                object obj = ResourceManager.GetObject("gif_communicating_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gif_communicating_02 {
            get {
                object obj = ResourceManager.GetObject("gif_communicating_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gif_communicating_03 {
            get {
                object obj = ResourceManager.GetObject("gif_communicating_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gif_communicating_04 {
            get {
                object obj = ResourceManager.GetObject("gif_communicating_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gif_communicating_05 {
            get {
                object obj = ResourceManager.GetObject("gif_communicating_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gif_communicating_06 {
            get {
                object obj = ResourceManager.GetObject("gif_communicating_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gif_communicating_07 {
            get {
                object obj = ResourceManager.GetObject("gif_communicating_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gif_communicating_08 {
            get {
                object obj = ResourceManager.GetObject("gif_communicating_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ic001 {
            get {
                object obj = ResourceManager.GetObject("ic001", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ic002 {
            get {
                object obj = ResourceManager.GetObject("ic002", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap image_32 {
            get {
                object obj = ResourceManager.GetObject("image_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string InputResTxt_001 {
            get {
                return ResourceManager.GetString("InputResTxt_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string InputResTxt_002 {
            get {
                return ResourceManager.GetString("InputResTxt_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string InputResTxt_003 {
            get {
                return ResourceManager.GetString("InputResTxt_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string ItemName_Alphanumeric {
            get {
                return ResourceManager.GetString("ItemName_Alphanumeric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string ItemName_AutoResetTimer {
            get {
                return ResourceManager.GetString("ItemName_AutoResetTimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string JudgeCodeCmb001 {
            get {
                return ResourceManager.GetString("JudgeCodeCmb001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string JudgeCodeCmb002 {
            get {
                return ResourceManager.GetString("JudgeCodeCmb002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string JudgeCodeCmb003 {
            get {
                return ResourceManager.GetString("JudgeCodeCmb003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string JudgeCodeCmb004 {
            get {
                return ResourceManager.GetString("JudgeCodeCmb004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon Logo_64x64 {
            get {
                object obj = ResourceManager.GetObject("Logo_64x64", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされた文字列を検索します。
        /// </summary>
        internal static string Message_001 {
            get {
                return ResourceManager.GetString("Message_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_02_B {
            get {
                object obj = ResourceManager.GetObject("PKYK_02_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_02_W {
            get {
                object obj = ResourceManager.GetObject("PKYK_02_W", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_03_B {
            get {
                object obj = ResourceManager.GetObject("PKYK_03_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_03_W {
            get {
                object obj = ResourceManager.GetObject("PKYK_03_W", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_04_B {
            get {
                object obj = ResourceManager.GetObject("PKYK_04_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_04_W {
            get {
                object obj = ResourceManager.GetObject("PKYK_04_W", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_05_B {
            get {
                object obj = ResourceManager.GetObject("PKYK_05_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_05_W {
            get {
                object obj = ResourceManager.GetObject("PKYK_05_W", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_06_B {
            get {
                object obj = ResourceManager.GetObject("PKYK_06_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PKYK_06_W {
            get {
                object obj = ResourceManager.GetObject("PKYK_06_W", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap R_CM_M_FH {
            get {
                object obj = ResourceManager.GetObject("R_CM_M_FH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap R_FHD256 {
            get {
                object obj = ResourceManager.GetObject("R_FHD256", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap radio_OFF {
            get {
                object obj = ResourceManager.GetObject("radio_OFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap radio_ON {
            get {
                object obj = ResourceManager.GetObject("radio_ON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap T_FDFDD {
            get {
                object obj = ResourceManager.GetObject("T_FDFDD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap T_FHD_FHDS {
            get {
                object obj = ResourceManager.GetObject("T_FHD_FHDS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap T_FHM_FH {
            get {
                object obj = ResourceManager.GetObject("T_FHM_FH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap T_FHW {
            get {
                object obj = ResourceManager.GetObject("T_FHW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TPC {
            get {
                object obj = ResourceManager.GetObject("TPC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
