namespace Ber.Properties {
    /// <summary>
    ///   A kapcsolt sztringek keresése egy erősen típusos erőforrás-osztállyal stb.
    /// </summary>
    // Ezt az osztályt a StronglyTypedResourceBuilder
    // osztály hozta létre automatikusan a ResX-fájlból.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja a kapcsolt ResourceManager példányt, melyet ez az osztály használ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ber.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Minden erőforrás-keresési művelethez felülírja a disztribútum aktuális
        ///   szál CurrentUICulture tulajdonságát.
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
        ///   A _1 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _1 {
            get {
                object obj = ResourceManager.GetObject("_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A _2 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _2 {
            get {
                object obj = ResourceManager.GetObject("_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A _3 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _3 {
            get {
                object obj = ResourceManager.GetObject("_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A _4 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _4 {
            get {
                object obj = ResourceManager.GetObject("_4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A _5 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _5 {
            get {
                object obj = ResourceManager.GetObject("_5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A _6 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _6 {
            get {
                object obj = ResourceManager.GetObject("_6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A _7 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _7 {
            get {
                object obj = ResourceManager.GetObject("_7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A _8 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _8 {
            get {
                object obj = ResourceManager.GetObject("_8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A _9 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap _9 {
            get {
                object obj = ResourceManager.GetObject("_9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A A alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap A {
            get {
                object obj = ResourceManager.GetObject("A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A atutalasi_megbizas alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap atutalasi_megbizas {
            get {
                object obj = ResourceManager.GetObject("atutalasi_megbizas", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A B alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap B {
            get {
                object obj = ResourceManager.GetObject("B", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A background alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap background {
            get {
                object obj = ResourceManager.GetObject("background", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A belyeg alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap belyeg {
            get {
                object obj = ResourceManager.GetObject("belyeg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A C alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap C {
            get {
                object obj = ResourceManager.GetObject("C", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A calendar_1 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar_1 {
            get {
                object obj = ResourceManager.GetObject("calendar_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A calendar_2 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar_2 {
            get {
                object obj = ResourceManager.GetObject("calendar_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A calendar_3 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar_3 {
            get {
                object obj = ResourceManager.GetObject("calendar_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A calendar_4 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar_4 {
            get {
                object obj = ResourceManager.GetObject("calendar_4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A calendar1 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar1 {
            get {
                object obj = ResourceManager.GetObject("calendar1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A calendar2 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar2 {
            get {
                object obj = ResourceManager.GetObject("calendar2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A calendar3 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar3 {
            get {
                object obj = ResourceManager.GetObject("calendar3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A calendar4 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap calendar4 {
            get {
                object obj = ResourceManager.GetObject("calendar4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A D alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap D {
            get {
                object obj = ResourceManager.GetObject("D", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A down alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap down {
            get {
                object obj = ResourceManager.GetObject("down", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A E alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap E {
            get {
                object obj = ResourceManager.GetObject("E", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A F alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap F {
            get {
                object obj = ResourceManager.GetObject("F", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A figyelem alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap figyelem {
            get {
                object obj = ResourceManager.GetObject("figyelem", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A G alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap G {
            get {
                object obj = ResourceManager.GetObject("G", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A intro2 alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap intro2 {
            get {
                object obj = ResourceManager.GetObject("intro2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A left alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap left {
            get {
                object obj = ResourceManager.GetObject("left", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A LicenszPelda alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap LicenszPelda {
            get {
                object obj = ResourceManager.GetObject("LicenszPelda", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A loader alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap loader {
            get {
                object obj = ResourceManager.GetObject("loader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A loadLogoAnim alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap loadLogoAnim {
            get {
                object obj = ResourceManager.GetObject("loadLogoAnim", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A logo alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A menu_fejlec_kep alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap menu_fejlec_kep {
            get {
                object obj = ResourceManager.GetObject("menu_fejlec_kep", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A nyil alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap nyil {
            get {
                object obj = ResourceManager.GetObject("nyil", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A nyilfel alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap nyilfel {
            get {
                object obj = ResourceManager.GetObject("nyilfel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A OK_level alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap OK_level {
            get {
                object obj = ResourceManager.GetObject("OK_level", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A page_setup alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap page_setup {
            get {
                object obj = ResourceManager.GetObject("page_setup", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A report_export alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap report_export {
            get {
                object obj = ResourceManager.GetObject("report_export", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Keres egy (Ikon) típusú lokalizált erőforrást.
        /// </summary>
        internal static global::System.Drawing.Icon star {
            get {
                object obj = ResourceManager.GetObject("star", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   A up alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap up {
            get {
                object obj = ResourceManager.GetObject("up", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A winbér_parancsikon alak keresése.
        /// </summary>
        internal static global::System.Drawing.Bitmap winbér_parancsikon {
            get {
                object obj = ResourceManager.GetObject("winbér_parancsikon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
