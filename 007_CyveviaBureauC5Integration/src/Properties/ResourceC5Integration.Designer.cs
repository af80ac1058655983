namespace Cyvevia.Bureau.C5Integration.Properties {
    /// <summary>
    ///   En strongly-typed resursklass för att söka efter lokaliserade strängar osv.
    /// </summary>
    // Den här klassen har genererats automatiskt av StronglyTypedResourceBuilder
    // -klass via ett verktyg som ResGen eller Visual Studio.
    // För att lägga till eller ta bort ett medlem, redigera .ResX-filen och kör sedan ResGen
    // med /str-alternativet eller skapa om VS-projektet.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ResourceC5Integration {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceC5Integration() {
        }
        
        /// <summary>
        ///   Returnerar cachelagrad ResourceManager-instans som används av den här klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cyvevia.Bureau.C5Integration.Properties.ResourceC5Integration", typeof(ResourceC5Integration).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Åsidosätter CurrentUICulture-egenskapen för aktuell tråd för alla
        ///   resurssökningar som använder den här starkt typade resursklassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar KlientID saknas; se till att utfylla KlientID för ny klient innan du sparar!.
        /// </summary>
        public static string Error_Client_Number_Mandatory {
            get {
                return ResourceManager.GetString("Error_Client_Number_Mandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar KlientID du angivit finns redan; KlientID.
        /// </summary>
        public static string Error_Client_Number_Not_Unique {
            get {
                return ResourceManager.GetString("Error_Client_Number_Not_Unique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar KlientID måste innehålla högst 8 tecken, du valde XXXX för KlientID.
        /// </summary>
        public static string Error_Client_Number_Too_Long {
            get {
                return ResourceManager.GetString("Error_Client_Number_Too_Long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Letar upp en lokaliserad sträng som liknar Filen &apos;{0}&apos; kunde inte skapas./r/n{1}/r/n/r/nÖverför ändå i standardformat utan import för specialanpassningar?.
        /// </summary>
        public static string Error_Create_Xml_File {
            get {
                return ResourceManager.GetString("Error_Create_Xml_File", resourceCulture);
            }
        }
    }
}
