namespace IHM_Communs {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceIHMCom {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceIHMCom() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IHM_Communs.ResourceIHMCom", typeof(ResourceIHMCom).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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

        internal static System.Drawing.Icon CyreTor_Bleu
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("CyreTor_Bleu", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon CyreTor_Gris
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("CyreTor_Gris", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon CyreTor_Jaune
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("CyreTor_Jaune", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon CyreTor_Marron
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("CyreTor_Marron", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon CyreTor_Orange
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("CyreTor_Orange", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon CyreTor_Rose
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("CyreTor_Rose", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon CyreTor_Rouge
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("CyreTor_Rouge", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon CyreTor_Vert
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("CyreTor_Vert", resourceCulture)));
            }
        }

        internal static System.Drawing.Icon Cyretor_Violet
        {
            get
            {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Cyretor_Violet", resourceCulture)));
            }
        }
    }
}
