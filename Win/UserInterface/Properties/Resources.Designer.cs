namespace SHARP.Advance.Win.UserInterface.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SHARP.Advance.Win.UserInterface.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap blog_a {
            get {
                object obj = ResourceManager.GetObject("blog_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap blog_b {
            get {
                object obj = ResourceManager.GetObject("blog_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap blog_c {
            get {
                object obj = ResourceManager.GetObject("blog_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap blog_d {
            get {
                object obj = ResourceManager.GetObject("blog_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cart_a {
            get {
                object obj = ResourceManager.GetObject("cart_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cart_b {
            get {
                object obj = ResourceManager.GetObject("cart_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cart_c {
            get {
                object obj = ResourceManager.GetObject("cart_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cart_d {
            get {
                object obj = ResourceManager.GetObject("cart_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cart_menu01 {
            get {
                object obj = ResourceManager.GetObject("cart_menu01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap cart_menu02 {
            get {
                object obj = ResourceManager.GetObject("cart_menu02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Company という類似した名前のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CompanyDefault {
            get {
                return ResourceManager.GetString("CompanyDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap conf_menu01 {
            get {
                object obj = ResourceManager.GetObject("conf_menu01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap conf_menu02 {
            get {
                object obj = ResourceManager.GetObject("conf_menu02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap conf_menu03 {
            get {
                object obj = ResourceManager.GetObject("conf_menu03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap conf_menu04 {
            get {
                object obj = ResourceManager.GetObject("conf_menu04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap conf_menu05 {
            get {
                object obj = ResourceManager.GetObject("conf_menu05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap config_a {
            get {
                object obj = ResourceManager.GetObject("config_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap config_b {
            get {
                object obj = ResourceManager.GetObject("config_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap config_c {
            get {
                object obj = ResourceManager.GetObject("config_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap config_d {
            get {
                object obj = ResourceManager.GetObject("config_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_a {
            get {
                object obj = ResourceManager.GetObject("data_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_b {
            get {
                object obj = ResourceManager.GetObject("data_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_c {
            get {
                object obj = ResourceManager.GetObject("data_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_d {
            get {
                object obj = ResourceManager.GetObject("data_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_menu01 {
            get {
                object obj = ResourceManager.GetObject("data_menu01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_menu02 {
            get {
                object obj = ResourceManager.GetObject("data_menu02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_menu03 {
            get {
                object obj = ResourceManager.GetObject("data_menu03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_menu031 {
            get {
                object obj = ResourceManager.GetObject("data_menu031", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_menu04 {
            get {
                object obj = ResourceManager.GetObject("data_menu04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap data_menu041 {
            get {
                object obj = ResourceManager.GetObject("data_menu041", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap default_logo {
            get {
                object obj = ResourceManager.GetObject("default_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap default_logo_gray_mat {
            get {
                object obj = ResourceManager.GetObject("default_logo_gray_mat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap default_logo_white_mat {
            get {
                object obj = ResourceManager.GetObject("default_logo_white_mat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap download_a {
            get {
                object obj = ResourceManager.GetObject("download_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap download_b {
            get {
                object obj = ResourceManager.GetObject("download_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap download_c {
            get {
                object obj = ResourceManager.GetObject("download_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap download_d {
            get {
                object obj = ResourceManager.GetObject("download_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap expand_btn {
            get {
                object obj = ResourceManager.GetObject("expand_btn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap header_bg {
            get {
                object obj = ResourceManager.GetObject("header_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_config {
            get {
                object obj = ResourceManager.GetObject("icon_config", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_data {
            get {
                object obj = ResourceManager.GetObject("icon_data", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_download {
            get {
                object obj = ResourceManager.GetObject("icon_download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_pagedesign {
            get {
                object obj = ResourceManager.GetObject("icon_pagedesign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_preview {
            get {
                object obj = ResourceManager.GetObject("icon_preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_sitedesign {
            get {
                object obj = ResourceManager.GetObject("icon_sitedesign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_upload {
            get {
                object obj = ResourceManager.GetObject("icon_upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap inside_bottom {
            get {
                object obj = ResourceManager.GetObject("inside_bottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap inside_middle {
            get {
                object obj = ResourceManager.GetObject("inside_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap lock01 {
            get {
                object obj = ResourceManager.GetObject("lock01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap lock02 {
            get {
                object obj = ResourceManager.GetObject("lock02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pagedesign_a {
            get {
                object obj = ResourceManager.GetObject("pagedesign_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pagedesign_b {
            get {
                object obj = ResourceManager.GetObject("pagedesign_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pagedesign_c {
            get {
                object obj = ResourceManager.GetObject("pagedesign_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pagedesign_d {
            get {
                object obj = ResourceManager.GetObject("pagedesign_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pd_menu01 {
            get {
                object obj = ResourceManager.GetObject("pd_menu01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pd_menu02 {
            get {
                object obj = ResourceManager.GetObject("pd_menu02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap preview_a {
            get {
                object obj = ResourceManager.GetObject("preview_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap preview_b {
            get {
                object obj = ResourceManager.GetObject("preview_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap preview_c {
            get {
                object obj = ResourceManager.GetObject("preview_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap preview_d {
            get {
                object obj = ResourceManager.GetObject("preview_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sd_menu01 {
            get {
                object obj = ResourceManager.GetObject("sd_menu01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sd_menu02 {
            get {
                object obj = ResourceManager.GetObject("sd_menu02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sd_menu03 {
            get {
                object obj = ResourceManager.GetObject("sd_menu03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sd_menu04 {
            get {
                object obj = ResourceManager.GetObject("sd_menu04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap select_icon {
            get {
                object obj = ResourceManager.GetObject("select_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap side_base {
            get {
                object obj = ResourceManager.GetObject("side_base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap side_base_middle {
            get {
                object obj = ResourceManager.GetObject("side_base_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap side_base_top {
            get {
                object obj = ResourceManager.GetObject("side_base_top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap side_bk {
            get {
                object obj = ResourceManager.GetObject("side_bk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sitedesign_a {
            get {
                object obj = ResourceManager.GetObject("sitedesign_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sitedesign_b {
            get {
                object obj = ResourceManager.GetObject("sitedesign_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sitedesign_c {
            get {
                object obj = ResourceManager.GetObject("sitedesign_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sitedesign_d {
            get {
                object obj = ResourceManager.GetObject("sitedesign_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap splash_last {
            get {
                object obj = ResourceManager.GetObject("splash_last", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap unlock {
            get {
                object obj = ResourceManager.GetObject("unlock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap upload_a {
            get {
                object obj = ResourceManager.GetObject("upload_a", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap upload_b {
            get {
                object obj = ResourceManager.GetObject("upload_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap upload_c {
            get {
                object obj = ResourceManager.GetObject("upload_c", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ビットマップ (System.Drawing.Bitmap 型) にローカライズされた他のリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap upload_d {
            get {
                object obj = ResourceManager.GetObject("upload_d", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
