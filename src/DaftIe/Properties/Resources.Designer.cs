namespace Obsalin.DaftIe.Properties
{
    

    /// <summary>
    ///   Kelas resource berkekuatan khusus, untuk mencari berdasarkan jenis, dan sebagainya.
    /// </summary>
    // Kelas ini dihasilkan secara otomatis oleh kelas StronglyTypedResourceBuilder
    // melalui sebuah alat seperti ResGen atau Visual Studio.
    // Untuk menambah atau menghapus anggota, edit berkas .ResX Anda, kemudian jalankan ulang ResGen
    // dengan opsi /str, atau bangun ulang proyek VS Anda.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Mengembalikan instance ResourceManager cache-an yang digunakan kelas ini.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(global::Module1.SERT("ﱮﱏﱂﱏﱘﰎﱤﱁﱆﱔﱩﱅﰎﱰﱒﱏﱐﱅﱒﱔﱉﱅﱓﰎﱲﱅﱓﱏﱕﱒﱃﱅﱓ", 1147468832), typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Menimpa properti CurrentUICulture dari thread saat ini untuk semua
        ///   pencarian sumber daya yang menggunakan kelas berkekuatan khusus ini.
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
    }
}
