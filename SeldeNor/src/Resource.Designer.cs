namespace SeldeNor {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SeldeNor.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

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
        ///   Recherche une chaîne localisée semblable à Signaler spam.
        /// </summary>
        internal static string cmdButtonCaption {
            get {
                return ResourceManager.GetString("cmdButtonCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cliquer pour envoyer le message à ObveNo.
        /// </summary>
        internal static string cmdButtonToolTipText {
            get {
                return ResourceManager.GetString("cmdButtonToolTipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Visiter le site Internet du service ObveNo.
        /// </summary>
        internal static string ConfigBoxTextVisitObveNoWebsite {
            get {
                return ResourceManager.GetString("ConfigBoxTextVisitObveNoWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La page de configuration de ObveNo n&apos;est pas encore terminée. Il ne faut pas fermer la page sinon les données risquent d&apos;être perdues..
        /// </summary>
        internal static string ConfigBoxWarningUnauthorizedClosing {
            get {
                return ResourceManager.GetString("ConfigBoxWarningUnauthorizedClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration de ObveNo.
        /// </summary>
        internal static string ConfigBoxWindowTitle {
            get {
                return ResourceManager.GetString("ConfigBoxWindowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Echec de la tentative d&apos;ajout de la barre d&apos;outils à l&apos;application..
        /// </summary>
        internal static string ErrorAddToolbarToApplication {
            get {
                return ResourceManager.GetString("ErrorAddToolbarToApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la conversion de l&apos;image Bitmap en ImageDisp..
        /// </summary>
        internal static string ErrorConvertImageToImageDisp {
            get {
                return ResourceManager.GetString("ErrorConvertImageToImageDisp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les deux champs sont obligatoires : action mise en attente sans modification des préférences utilisateur..
        /// </summary>
        internal static string ErrorFieldsRequired {
            get {
                return ResourceManager.GetString("ErrorFieldsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors du chargement des préférences utilisateur..
        /// </summary>
        internal static string ErrorLoadUserPreferences {
            get {
                return ResourceManager.GetString("ErrorLoadUserPreferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier contenant les préférences utilisateur est malformé. Il a été  supprimé pour éviter des erreurs lors des prachaines sauvegardes des préférences utilisateur..
        /// </summary>
        internal static string ErrorLoadUserPreferencesMalformedFile {
            get {
                return ResourceManager.GetString("ErrorLoadUserPreferencesMalformedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur lors de la sauvegarde des préférences utilisateur..
        /// </summary>
        internal static string ErrorSaveUserPreferences {
            get {
                return ResourceManager.GetString("ErrorSaveUserPreferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les champs sont vides : action mise en attente sans modification des préférences utilisateur..
        /// </summary>
        internal static string ErrorUserPassNotSpecified {
            get {
                return ResourceManager.GetString("ErrorUserPassNotSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une icône localisée semblable à (Icône).
        /// </summary>
        internal static System.Drawing.Icon iconTBConfigBox16 {
            get {
                object obj = ResourceManager.GetObject("iconTBConfigBox16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une icône localisée semblable à (Icône).
        /// </summary>
        internal static System.Drawing.Icon iconTBConfigBox16Mask {
            get {
                object obj = ResourceManager.GetObject("iconTBConfigBox16Mask", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap imgObveNoH35 {
            get {
                object obj = ResourceManager.GetObject("imgObveNoH35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une icône localisée semblable à (Icône).
        /// </summary>
        internal static System.Drawing.Icon vallemex {
            get {
                object obj = ResourceManager.GetObject("vallemex", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une icône localisée semblable à (Icône).
        /// </summary>
        internal static System.Drawing.Icon vallemexMask {
            get {
                object obj = ResourceManager.GetObject("vallemexMask", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Délation de spam - Erreur.
        /// </summary>
        internal static string MessageBoxCaptionError {
            get {
                return ResourceManager.GetString("MessageBoxCaptionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Délation de spam - Succès.
        /// </summary>
        internal static string MessageBoxCaptionSuccess {
            get {
                return ResourceManager.GetString("MessageBoxCaptionSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le Plug-In utilisé pour envoyer des alertes à ObveNo n&apos;est plus à jour. Une mise-à-jour doit être proposée à partir du site Web de ObveNo..
        /// </summary>
        internal static string OldVersionPlugIn {
            get {
                return ResourceManager.GetString("OldVersionPlugIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur d&apos;authentification est intervenue. Vérifier le nom d&apos;utilisateur et le mot de passe configurés pour votre compte ObveNo.
        ///De plus, il est possible que des erreurs de transmission soient ponctuellement constatées. Vérifier votre connectivité et le statut du site web de ObveNo (notamment dans la page des FAQ).
        ///Il est également possible que le site web de ObveNo soit victime d&apos;attaques.
        /// </summary>
        internal static string ResponseServerAuthenticationFailed {
            get {
                return ResourceManager.GetString("ResponseServerAuthenticationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur d&apos;envoi est intervenue. Vérifier vos paramètres : le nom d&apos;utilisateur et le mot de passe configurés pour votre compte de signalement ObveNo doivent être valides, le message que vous envoyez doit être un spam (pas un fil de discussion).
        ///De plus, il est possible que des erreurs de transmission soient ponctuellement constatées. Vérifier votre connectivité et le statut du site web de ObveNo (notamment dans la page des FAQ).
        ///Il est également possible que le site web de ObveNo soit victime d&apos;attaques..
        /// </summary>
        internal static string ResponseServerClientError {
            get {
                return ResourceManager.GetString("ResponseServerClientError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est intervenue en contactant le serveur ObveNo. Vérifier votre connectivité et le statut du site web de ObveNo (notamment dans la page des FAQ).
        ///Il est également possible que le site web de ObveNo soit victime d&apos;attaques..
        /// </summary>
        internal static string ResponseServerErrorServer {
            get {
                return ResourceManager.GetString("ResponseServerErrorServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le message transmis au site ObveNo a bien été reçu. Un email de confirmation sera envoyé en coupie (CC) à l&apos;expéditeur. Si celui-ci ne reçoit pas cet email, il pourra contacter ObveNo par l&apos;intermédiaire de la page d&apos;aide en faisant référence à ce numéro d&apos;identifiant :.
        /// </summary>
        internal static string ResponseServerOK {
            get {
                return ResourceManager.GetString("ResponseServerOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée contenant l&apos;adresse de la page d&apos;aide.
        /// </summary>
        internal static string ObveNoHelpAddress {
            get {
                return ResourceManager.GetString("ObveNoHelpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée contenant l&apos;adresse du site Internet.
        /// </summary>
        internal static string ObveNoWebsiteAddress {
            get {
                return ResourceManager.GetString("ObveNoWebsiteAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est survenue : adresse du serveur ObveNo non trouvée..
        /// </summary>
        internal static string URLToSendSpamNotFound {
            get {
                return ResourceManager.GetString("URLToSendSpamNotFound", resourceCulture);
            }
        }
    }
}
