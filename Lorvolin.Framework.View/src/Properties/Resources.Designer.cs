namespace Lorvolin.Framework.View.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されてるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Lorvolin.Framework.View.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてに対し、現在のスレッドの CurrentUICulture プロパティをオーバーライドします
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
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap arrowLeft {
            get {
                object obj = ResourceManager.GetObject("arrowLeft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap arrowRight {
            get {
                object obj = ResourceManager.GetObject("arrowRight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap battery {
            get {
                object obj = ResourceManager.GetObject("battery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap computer {
            get {
                object obj = ResourceManager.GetObject("computer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap control {
            get {
                object obj = ResourceManager.GetObject("control", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap controller14F {
            get {
                object obj = ResourceManager.GetObject("controller14F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap motor {
            get {
                object obj = ResourceManager.GetObject("motor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap motor14F {
            get {
                object obj = ResourceManager.GetObject("motor14F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap motorErrorInfo {
            get {
                object obj = ResourceManager.GetObject("motorErrorInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap motorErrorInfoReal {
            get {
                object obj = ResourceManager.GetObject("motorErrorInfoReal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap motorInfo {
            get {
                object obj = ResourceManager.GetObject("motorInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap motorInfoReal {
            get {
                object obj = ResourceManager.GetObject("motorInfoReal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PeripheralLengthReadInfo {
            get {
                object obj = ResourceManager.GetObject("PeripheralLengthReadInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PeripheralLengthSettingInfo {
            get {
                object obj = ResourceManager.GetObject("PeripheralLengthSettingInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PeripheralLengthWriteInfo {
            get {
                object obj = ResourceManager.GetObject("PeripheralLengthWriteInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap shortConnect {
            get {
                object obj = ResourceManager.GetObject("shortConnect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap torque14F {
            get {
                object obj = ResourceManager.GetObject("torque14F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TransmissionBottomVolt {
            get {
                object obj = ResourceManager.GetObject("TransmissionBottomVolt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TransmissionCurrent {
            get {
                object obj = ResourceManager.GetObject("TransmissionCurrent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (Bitmap) という型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap TransmissionInit {
            get {
                object obj = ResourceManager.GetObject("TransmissionInit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
