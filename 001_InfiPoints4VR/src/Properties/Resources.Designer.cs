namespace InfiPoints4VR.Properties {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("InfiPoints4VR.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての resources.resx リソースの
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
        ///   about_infipoints_vr_415x138 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap about_infipoints_vr_415x138 {
            get {
                object obj = ResourceManager.GetObject("about_infipoints_vr_415x138", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   アプリケーションの確認をとる際に使用するウィンドウタイトルを検索します。
        /// </summary>
        internal static string ConfirmWindowTitle {
            get {
                return ResourceManager.GetString("ConfirmWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ドキュメントのフォルダのパスを検索します。
        /// </summary>
        internal static string DocumentPath {
            get {
                return ResourceManager.GetString("DocumentPath", resourceCulture);
            }
        }

        /// <summary>
        ///   EPCサーバに接続できませんでした。設定を見直してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorFailedToConnectServer {
            get {
                return ResourceManager.GetString("ErrorFailedToConnectServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リモートレンダリングに失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorFailedToExecuteVR {
            get {
                return ResourceManager.GetString("ErrorFailedToExecuteVR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デジタル3Dプロジェクトファイル (*.ifprojx) が見つかりません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorIfprojxFileNotFound {
            get {
                return ResourceManager.GetString("ErrorIfprojxFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デジタル3Dプロジェクトファイル (*.ifprojx) をロードできませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorIfprojxInvalidFormat {
            get {
                return ResourceManager.GetString("ErrorIfprojxInvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロジェクト中に含まれるポイントクラウドが2つ以上あります。InfiPoints4VR では使用できません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorIfprojxManyVisiblePoc {
            get {
                return ResourceManager.GetString("ErrorIfprojxManyVisiblePoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロジェクト中に点群表示用のシェーダが見つかりません。InfiPoints4VR では使用できません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorIfprojxNoShader {
            get {
                return ResourceManager.GetString("ErrorIfprojxNoShader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロジェクト中に含まれるポイントクラウドは1つも登録されていないため、InfiPoints4VR では使用できません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorIfprojxNoVisiblePoc {
            get {
                return ResourceManager.GetString("ErrorIfprojxNoVisiblePoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;{0}&apos; を数値として解釈できません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorParseReal {
            get {
                return ResourceManager.GetString("ErrorParseReal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;{0}&apos; は {1} 以上 {2} 以下の数値である必要があります に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ErrorParseRealRange {
            get {
                return ResourceManager.GetString("ErrorParseRealRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Folder に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Folder {
            get {
                object obj = ResourceManager.GetObject("Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   folder_Open_16xLG に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap folder_Open_16xLG {
            get {
                object obj = ResourceManager.GetObject("folder_Open_16xLG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Help に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   History_16xLG に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap History_16xLG {
            get {
                object obj = ResourceManager.GetObject("History_16xLG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   開発ベータ版です。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string HomeFormItemDoNotUse {
            get {
                return ResourceManager.GetString("HomeFormItemDoNotUse", resourceCulture);
            }
        }

        /// <summary>
        ///   HomeFormItemMakeGroup に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string HomeFormItemMakeGroup {
            get {
                return ResourceManager.GetString("HomeFormItemMakeGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   参加グループ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string HomeFormItemParticipate {
            get {
                return ResourceManager.GetString("HomeFormItemParticipate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IconApp に類似した型 System.Drawing.Icon のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon IconApp {
            get {
                object obj = ResourceManager.GetObject("IconApp", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   デジタル3Dプロジェクトファイル (*.ifprojx) の情報 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string InformationIfprojx {
            get {
                return ResourceManager.GetString("InformationIfprojx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポイントクラウドデータのロードに必要なビデオメモリ使用量 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string InformationIfprojxWithVideoMemory {
            get {
                return ResourceManager.GetString("InformationIfprojxWithVideoMemory", resourceCulture);
            }
        }

        /// <summary>
        ///   --位置に移動 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelJumpDistanceLong {
            get {
                return ResourceManager.GetString("LabelJumpDistanceLong", resourceCulture);
            }
        }

        /// <summary>
        ///   --位置に移動 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelJumpDistanceMiddle {
            get {
                return ResourceManager.GetString("LabelJumpDistanceMiddle", resourceCulture);
            }
        }

        /// <summary>
        ///   --位置に移動 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelJumpDistanceShort {
            get {
                return ResourceManager.GetString("LabelJumpDistanceShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キューブ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelPointShapeAdaptiveCube {
            get {
                return ResourceManager.GetString("LabelPointShapeAdaptiveCube", resourceCulture);
            }
        }

        /// <summary>
        ///   円 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelPointShapeAdaptiveRound {
            get {
                return ResourceManager.GetString("LabelPointShapeAdaptiveRound", resourceCulture);
            }
        }

        /// <summary>
        ///   四角 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelPointShapeAdaptiveSquare {
            get {
                return ResourceManager.GetString("LabelPointShapeAdaptiveSquare", resourceCulture);
            }
        }

        /// <summary>
        ///   四角 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelPointShapeFixedSquare {
            get {
                return ResourceManager.GetString("LabelPointShapeFixedSquare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unit に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelPointSizeUnitAdaptive {
            get {
                return ResourceManager.GetString("LabelPointSizeUnitAdaptive", resourceCulture);
            }
        }

        /// <summary>
        ///   m に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string LabelPointSizeUnitFixed {
            get {
                return ResourceManager.GetString("LabelPointSizeUnitFixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lock_12x68 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Lock_12x68 {
            get {
                object obj = ResourceManager.GetObject("Lock_12x68", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   services に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap services {
            get {
                object obj = ResourceManager.GetObject("services", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Settings_16x に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Settings_16x {
            get {
                object obj = ResourceManager.GetObject("Settings_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StatusCriticalError_16x に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StatusCriticalError_16x {
            get {
                object obj = ResourceManager.GetObject("StatusCriticalError_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StatusCriticalError_24x に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StatusCriticalError_24x {
            get {
                object obj = ResourceManager.GetObject("StatusCriticalError_24x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StatusInformation_16x に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StatusInformation_16x {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StatusInformation_21x20 に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StatusInformation_21x20 {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_21x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StatusWarning_16x に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StatusWarning_16x {
            get {
                object obj = ResourceManager.GetObject("StatusWarning_16x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   StatusWarning_24x に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap StatusWarning_24x {
            get {
                object obj = ResourceManager.GetObject("StatusWarning_24x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   デジタル3Dプロジェクトファイル (*.ifprojx) を指定してください。
        ///（点群データをカラーリングする場合は画像ファイル (*.png) も指定してください）
        ///テレプレゼンスと使用する場合は全ての機材の接続を確認して立体視を開始してください に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SuggestionEmptyIfprojx {
            get {
                return ResourceManager.GetString("SuggestionEmptyIfprojx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   EPC接続するサーバの名称を空にする事はできません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SuggestionEmptyServerName {
            get {
                return ResourceManager.GetString("SuggestionEmptyServerName", resourceCulture);
            }
        }

        /// <summary>
        ///   このオプションを使用するにはオプションライセンスが必要です に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TooltipRequireOptionLicense {
            get {
                return ResourceManager.GetString("TooltipRequireOptionLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   VR68x68_blue に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap VR68x68_blue {
            get {
                object obj = ResourceManager.GetObject("VR68x68_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   VR68x68_blue_lock に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap VR68x68_blue_lock {
            get {
                object obj = ResourceManager.GetObject("VR68x68_blue_lock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   古いフォーマットのデジタル3Dプロジェクトファイルのため、開けませんでした に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WarningIfprojxOldFormat {
            get {
                return ResourceManager.GetString("WarningIfprojxOldFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポイントクラウドデータのロードにより、ビデオメモリが枯渇するおそれがあります。所要ビデオメモリをご確認ください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WarningVideoMemory {
            get {
                return ResourceManager.GetString("WarningVideoMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポイントクラウドデータのロードにより、ビデオメモリが枯渇するおそれがあります。所要ビデオメモリは InfiPoints Professional にてご確認ください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WarningVideoMemoryViewerMode {
            get {
                return ResourceManager.GetString("WarningVideoMemoryViewerMode", resourceCulture);
            }
        }
    }
}
