namespace DorvaLin.App.Resources {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée, pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MobileResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MobileResources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorvaLin.App.Resources.MobileResources", typeof(MobileResources).Assembly);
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
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à * Application v{0}.
        /// </summary>
        internal static string AboutPage_AboutText {
            get {
                return ResourceManager.GetString("AboutPage_AboutText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A propos.
        /// </summary>
        internal static string AboutPage_Title {
            get {
                return ResourceManager.GetString("AboutPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajouter.
        /// </summary>
        internal static string ButtonAdd {
            get {
                return ResourceManager.GetString("ButtonAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fermer.
        /// </summary>
        internal static string ButtonClose {
            get {
                return ResourceManager.GetString("ButtonClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer.
        /// </summary>
        internal static string ButtonDelete {
            get {
                return ResourceManager.GetString("ButtonDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ne plus poser cette question.
        /// </summary>
        internal static string ButtonDoNotAsk {
            get {
                return ResourceManager.GetString("ButtonDoNotAsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non.
        /// </summary>
        internal static string ButtonNo {
            get {
                return ResourceManager.GetString("ButtonNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui.
        /// </summary>
        internal static string ButtonYes {
            get {
                return ResourceManager.GetString("ButtonYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commentaire.
        /// </summary>
        internal static string Comment_Label {
            get {
                return ResourceManager.GetString("Comment_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Destinataire.
        /// </summary>
        internal static string CONSIGNEE {
            get {
                return ResourceManager.GetString("CONSIGNEE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Expéditeur.
        /// </summary>
        internal static string CONSIGNOR {
            get {
                return ResourceManager.GetString("CONSIGNOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Login ou mot de passe invalide.
        /// </summary>
        internal static string ConsumerService_GetToken_InvalidGrant {
            get {
                return ResourceManager.GetString("ConsumerService_GetToken_InvalidGrant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission(s) chargée(s) hors ligne. Il ne sera pas possible de les envoyer tant que vous ne serez pas connecté.
        /// </summary>
        internal static string ConsumerService_GetToken_UnableReconnect {
            get {
                return ResourceManager.GetString("ConsumerService_GetToken_UnableReconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Appeler.
        /// </summary>
        internal static string ContactButtonsControl_Call_Label {
            get {
                return ResourceManager.GetString("ContactButtonsControl_Call_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horodatage.
        /// </summary>
        internal static string Date_Label {
            get {
                return ResourceManager.GetString("Date_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contrôle d&apos;accès.
        /// </summary>
        internal static string DOCK {
            get {
                return ResourceManager.GetString("DOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le document e-CMR n&apos;est pas encore actif.
        /// </summary>
        internal static string Ecmr_NotActive_Body {
            get {
                return ResourceManager.GetString("Ecmr_NotActive_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accès e-CMR.
        /// </summary>
        internal static string Ecmr_NotActive_Title {
            get {
                return ResourceManager.GetString("Ecmr_NotActive_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choisir le document.
        /// </summary>
        internal static string EcmrOptionPopup_ChooseButton_Label {
            get {
                return ResourceManager.GetString("EcmrOptionPopup_ChooseButton_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoyer l&apos;evenement.
        /// </summary>
        internal static string EcmrOptionPopup_RetryButton_Label {
            get {
                return ResourceManager.GetString("EcmrOptionPopup_RetryButton_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valider l&apos;evenement.
        /// </summary>
        internal static string EcmrOptionPopup_ValidateButton_Label {
            get {
                return ResourceManager.GetString("EcmrOptionPopup_ValidateButton_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fin opérationnelle.
        /// </summary>
        internal static string END {
            get {
                return ResourceManager.GetString("END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valider l&apos;événement.
        /// </summary>
        internal static string Event_Valid_Label {
            get {
                return ResourceManager.GetString("Event_Valid_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souhaitez-vous engendrer une renonciation à l&apos;enlèvement ?.
        /// </summary>
        internal static string EventSelectionPage_Cancel_Message {
            get {
                return ResourceManager.GetString("EventSelectionPage_Cancel_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Facultatif.
        /// </summary>
        internal static string EventSelectionPage_Comment_Tooltip {
            get {
                return ResourceManager.GetString("EventSelectionPage_Comment_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Joindre un document e-CMR ?.
        /// </summary>
        internal static string EventSelectionPage_Ecmr_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Ecmr_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Évènements.
        /// </summary>
        internal static string EventSelectionPage_General_Title {
            get {
                return ResourceManager.GetString("EventSelectionPage_General_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez corriger les erreurs suivantes.
        /// </summary>
        internal static string EventSelectionPage_Mandatory_Error {
            get {
                return ResourceManager.GetString("EventSelectionPage_Mandatory_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Données invalides.
        /// </summary>
        internal static string EventSelectionPage_Mandatory_Title {
            get {
                return ResourceManager.GetString("EventSelectionPage_Mandatory_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fin de mission.
        /// </summary>
        internal static string EventSelectionPage_Mission_End_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Mission_End_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Début de mission.
        /// </summary>
        internal static string EventSelectionPage_Mission_Start_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Mission_Start_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nb. packages.
        /// </summary>
        internal static string EventSelectionPage_Packages_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Packages_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prendre photos.
        /// </summary>
        internal static string EventSelectionPage_Photo_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Photo_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Traitement des documents.
        /// </summary>
        internal static string EventSelectionPage_Picture_Processing {
            get {
                return ResourceManager.GetString("EventSelectionPage_Picture_Processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Joindre une signature ?.
        /// </summary>
        internal static string EventSelectionPage_Signature_Label {
            get {
                return ResourceManager.GetString("EventSelectionPage_Signature_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Optionnel.
        /// </summary>
        internal static string EventSelectionPage_Signature_Tooltip {
            get {
                return ResourceManager.GetString("EventSelectionPage_Signature_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valider.
        /// </summary>
        internal static string EventSelectionPage_Title {
            get {
                return ResourceManager.GetString("EventSelectionPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Documents de transport.
        /// </summary>
        internal static string EventSelectionPage_TransportParameter_Title {
            get {
                return ResourceManager.GetString("EventSelectionPage_TransportParameter_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun document e-CMR n&apos;est disponible pour la mission saisie.
        /// </summary>
        internal static string EventViewModel_Ecmr_NoDocument_Body {
            get {
                return ResourceManager.GetString("EventViewModel_Ecmr_NoDocument_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autorisez l&apos;accès à votre localisation et veuillez activer les paramètres d&apos;énergie maximale lorsque votre application est en cours d&apos;exécution. Ensuite, redémarrez l&apos;application..
        /// </summary>
        internal static string EventViewModel_Gps_PermissionMissing_Body {
            get {
                return ResourceManager.GetString("EventViewModel_Gps_PermissionMissing_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de localisation.
        /// </summary>
        internal static string EventViewModel_Gps_PermissionMissing_Title {
            get {
                return ResourceManager.GetString("EventViewModel_Gps_PermissionMissing_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valider.
        /// </summary>
        internal static string EventViewModel_Insert_Label {
            get {
                return ResourceManager.GetString("EventViewModel_Insert_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à J&apos;ai lu et compris les conditions générales d&apos;utilisation .
        /// </summary>
        internal static string GCUPage_Button_Label {
            get {
                return ResourceManager.GetString("GCUPage_Button_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dans le cadre de l&apos;utilisation de cette application, vous acceptez la collecte et le traitement des données personnelles telles que décrites dans notre politique de confidentialité. Veuillez lire attentivement cette politique avant d&apos;accepter, car elle fournit des informations sur la façon dont vos données sont utilisées, stockées, et protégées.
        ///Vous pouvez consulter notre politique de confidentialité à tout moment en accédant à la section suivante .
        /// </summary>
        internal static string GCUPage_ContentText {
            get {
                return ResourceManager.GetString("GCUPage_ContentText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour continuer, vous devez accepter les conditions suivantes : .
        /// </summary>
        internal static string GCUPage_Header {
            get {
                return ResourceManager.GetString("GCUPage_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à I. Politique de confidentialité .
        /// </summary>
        internal static string GCUPage_PrivacyPolicy {
            get {
                return ResourceManager.GetString("GCUPage_PrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string GCUPage_PrivacyPolicyUrl {
            get {
                return ResourceManager.GetString("GCUPage_PrivacyPolicyUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conditions Générales d&apos;Utilisation .
        /// </summary>
        internal static string GCUPage_Title {
            get {
                return ResourceManager.GetString("GCUPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version en vigueur : 1.2.0.0.
        /// </summary>
        internal static string GCUPage_Version {
            get {
                return ResourceManager.GetString("GCUPage_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à J&apos;accepte.
        /// </summary>
        internal static string GeneralConditionsUsePage_Accept_Label {
            get {
                return ResourceManager.GetString("GeneralConditionsUsePage_Accept_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Je refuse.
        /// </summary>
        internal static string GeneralConditionsUsePage_Reject_Label {
            get {
                return ResourceManager.GetString("GeneralConditionsUsePage_Reject_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Retour.
        /// </summary>
        internal static string Generic_Back_Label {
            get {
                return ResourceManager.GetString("Generic_Back_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        internal static string Generic_Cancel_Label {
            get {
                return ResourceManager.GetString("Generic_Cancel_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur.
        /// </summary>
        internal static string Generic_Error_Label {
            get {
                return ResourceManager.GetString("Generic_Error_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Valider.
        /// </summary>
        internal static string Generic_Validate_Label {
            get {
                return ResourceManager.GetString("Generic_Validate_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Annuler.
        /// </summary>
        internal static string HandlingUnitsScanPage_Action_Cancel {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Action_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Veuillez désactiver vos paramètres NFC afin de permettre l&apos;utilisation du scanneur de l&apos;application.
        ///&lt;br/&gt;La page sera automatiquement fermée à la fin du scan..
        /// </summary>
        internal static string HandlingUnitsScanPage_BarcodeNotFound_Body {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_BarcodeNotFound_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activation du NFC requise.
        /// </summary>
        internal static string HandlingUnitsScanPage_BarcodeNotFound_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_BarcodeNotFound_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Manutention introuvable .
        /// </summary>
        internal static string HandlingUnitsScanPage_BarcodeNotFoundAdd_Body {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_BarcodeNotFoundAdd_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souhaitez-vous vraiment annuler le scan de l&apos;événement ?.
        /// </summary>
        internal static string HandlingUnitsScanPage_Cancel_Message {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Cancel_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Evènement(s).
        /// </summary>
        internal static string HandlingUnitsScanPage_Event_Label {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Event_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission(s) et/ou article(s) scanné(s) {0} sur {1}..
        /// </summary>
        internal static string HandlingUnitsScanPage_EventScanned_Info_Text {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_EventScanned_Info_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Êtes-vous sûr de vouloir annuler le scan de l&apos;entité en cours ?.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_Cancel_Body {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_Cancel_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une mission en attente se trouve dans votre quai ou dans votre camion. Si vous ne pouvez pas récupérer votre mission, veuillez la renoncer pour continuer à scanner. Cette action est irréversible..
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_EventReplace_Body {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_EventReplace_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mission(s) et/ou article(s) non scanné(s).
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_EventReplace_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_EventReplace_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avez-vous rempli toutes les opérations de déchargement de vos missions et articles ?.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_ForceValid_Question {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_ForceValid_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Informations.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_Infos_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_Infos_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun colis n&apos;a été trouvé, veuillez rescanner un conteneur..
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_Missing_Text {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_Missing_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Constatations de conteneur non identifié.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_Missing_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_Missing_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Constatations d&apos;oublis .
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_MissingScan_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_MissingScan_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de scanner le code barre..
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_Order_Body {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_Order_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code barre incorrect.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_Order_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_Order_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La mission sélectionnée est remplaçable par une autre, pour ce type d&apos;événement, uniquement.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_UniqueEventReplace_Body {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_UniqueEventReplace_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souhaitez-vous vraiment déscanner la manutention ? .
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_UnloadAddOnFlyDisabled_Body {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_UnloadAddOnFlyDisabled_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Manutention déjà chargée.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_UnloadAddOnFlyDisabled_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_UnloadAddOnFlyDisabled_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toutes les missions et articles de ce conteneur ont déjà été chargés.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_UnloadCanScanMoreUmDisabled_Body {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_UnloadCanScanMoreUmDisabled_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conteneur déjà pris en charge.
        /// </summary>
        internal static string HandlingUnitsScanPage_Popup_UnloadCanScanMoreUmDisabled_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Popup_UnloadCanScanMoreUmDisabled_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Scanner le conteneur ou le colis :.
        /// </summary>
        internal static string HandlingUnitsScanPage_Scan_Info_Text {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Scan_Info_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à NFC Scan.
        /// </summary>
        internal static string HandlingUnitsScanPage_Scan_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Scan_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code barre.
        /// </summary>
        internal static string HandlingUnitsScanPage_ScanEntry_Text {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_ScanEntry_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} scannée sur {1}..
        /// </summary>
        internal static string HandlingUnitsScanPage_Scanned_Info_Text {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Scanned_Info_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à NFC Scan.
        /// </summary>
        internal static string HandlingUnitsScanPage_Title {
            get {
                return ResourceManager.GetString("HandlingUnitsScanPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Historique.
        /// </summary>
        internal static string HistoryPage_Title {
            get {
                return ResourceManager.GetString("HistoryPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun élément s&apos;il vous plaît.
        /// </summary>
        internal static string ListSelectionPopup_Empty_Label {
            get {
                return ResourceManager.GetString("ListSelectionPopup_Empty_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SVP, cliquez sur le bouton &apos;Actualiser&apos;.
        /// </summary>
        internal static string ListSelectionPopup_EmptyList_Label {
            get {
                return ResourceManager.GetString("ListSelectionPopup_EmptyList_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Actualiser.
        /// </summary>
        internal static string ListSelectionPopup_Refresh_Label {
            get {
                return ResourceManager.GetString("ListSelectionPopup_Refresh_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de la réponse HTTP 200 - {0}\r\n {1}. Il peut y avoir un problème avec le back-end. Veuillez réessayer plus tard, ou contacter le dev..
        /// </summary>
        internal static string ListSelectionPopup_Swagger200_ErrorMessage {
            get {
                return ResourceManager.GetString("ListSelectionPopup_Swagger200_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur de la réponse HTTP 400 - {0}\r\n {1}. Requête invalide..
        /// </summary>
        internal static string ListSelectionPopup_Swagger400_ErrorMessage {
            get {
                return ResourceManager.GetString("ListSelectionPopup_Swagger400_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionnez svp.
        /// </summary>
        internal static string ListSelectionPopup_Title_Label {
            get {
                return ResourceManager.GetString("ListSelectionPopup_Title_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Début opérationnel.
        /// </summary>
        internal static string LOAD {
            get {
                return ResourceManager.GetString("LOAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion.
        /// </summary>
        internal static string LoadingPage_LoginConnection_Label {
            get {
                return ResourceManager.GetString("LoadingPage_LoginConnection_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déconnexion.
        /// </summary>
        internal static string LoadingPage_LogoutConnection_Label {
            get {
                return ResourceManager.GetString("LoadingPage_LogoutConnection_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouverture de la mission.
        /// </summary>
        internal static string LoadingPage_MissionEventOpen_Label {
            get {
                return ResourceManager.GetString("LoadingPage_MissionEventOpen_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouverture de la mission.
        /// </summary>
        internal static string LoadingPage_MissionOpen_Label {
            get {
                return ResourceManager.GetString("LoadingPage_MissionOpen_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion hors-ligne.
        /// </summary>
        internal static string LoadingPage_OfflineConnection_Label {
            get {
                return ResourceManager.GetString("LoadingPage_OfflineConnection_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Validation login.
        /// </summary>
        internal static string LoadingPage_Validate_Label {
            get {
                return ResourceManager.GetString("LoadingPage_Validate_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mauvaise Requête.
        /// </summary>
        internal static string Login_SwaggerException_400_ErrorTitle {
            get {
                return ResourceManager.GetString("Login_SwaggerException_400_ErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le serveur ne peut pas trouver la ressource demandée..
        /// </summary>
        internal static string Login_SwaggerException_404_ErrorMessage {
            get {
                return ResourceManager.GetString("Login_SwaggerException_404_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ressource introuvable.
        /// </summary>
        internal static string Login_SwaggerException_404_ErrorTitle {
            get {
                return ResourceManager.GetString("Login_SwaggerException_404_ErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous pouvez réessayer ultérieurement, ou contactez le support. Si le problème persiste (Code erreur : 500).
        /// </summary>
        internal static string Login_SwaggerException_500_ErrorMessage {
            get {
                return ResourceManager.GetString("Login_SwaggerException_500_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur interne du serveur.
        /// </summary>
        internal static string Login_SwaggerException_500_ErrorTitle {
            get {
                return ResourceManager.GetString("Login_SwaggerException_500_ErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le serveur n&apos;arrive pas à répliquer. Veuillez réessayer ultérieurement ou contactez le support. Si le problème persiste (Code erreur : 502)..
        /// </summary>
        internal static string Login_SwaggerException_502_ErrorMessage {
            get {
                return ResourceManager.GetString("Login_SwaggerException_502_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mauvaise passerelle.
        /// </summary>
        internal static string Login_SwaggerException_502_ErrorTitle {
            get {
                return ResourceManager.GetString("Login_SwaggerException_502_ErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion.
        /// </summary>
        internal static string LoginPage_Button_Login {
            get {
                return ResourceManager.GetString("LoginPage_Button_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant Société.
        /// </summary>
        internal static string LoginPage_CompanyId_Text {
            get {
                return ResourceManager.GetString("LoginPage_CompanyId_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missing Company Id.
        /// </summary>
        internal static string LoginPage_CompanyIdEmpty_Label {
            get {
                return ResourceManager.GetString("LoginPage_CompanyIdEmpty_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion invalide.
        /// </summary>
        internal static string LoginPage_LoginValidation_Title {
            get {
                return ResourceManager.GetString("LoginPage_LoginValidation_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe.
        /// </summary>
        internal static string LoginPage_Password_Text {
            get {
                return ResourceManager.GetString("LoginPage_Password_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant utilisateur.
        /// </summary>
        internal static string LoginPage_UserId_Text {
            get {
                return ResourceManager.GetString("LoginPage_UserId_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missing Username.
        /// </summary>
        internal static string LoginPage_UsernameEmpty_Label {
            get {
                return ResourceManager.GetString("LoginPage_UsernameEmpty_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A propos de DorvaLin.
        /// </summary>
        internal static string Menu_About_Label {
            get {
                return ResourceManager.GetString("Menu_About_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Débug.
        /// </summary>
        internal static string Menu_Debug_Label {
            get {
                return ResourceManager.GetString("Menu_Debug_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déconnecter.
        /// </summary>
        internal static string Menu_Disconnect_Label {
            get {
                return ResourceManager.GetString("Menu_Disconnect_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Historique des événements scannés.
        /// </summary>
        internal static string Menu_History_Label {
            get {
                return ResourceManager.GetString("Menu_History_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mes missions.
        /// </summary>
        internal static string Menu_MyMissions_Label {
            get {
                return ResourceManager.GetString("Menu_MyMissions_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missions en attentes .
        /// </summary>
        internal static string Menu_Pending_Label {
            get {
                return ResourceManager.GetString("Menu_Pending_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Préférences.
        /// </summary>
        internal static string Menu_Preferences_Label {
            get {
                return ResourceManager.GetString("Menu_Preferences_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre événement est déjà présent dans la queue d&apos;envoi. Il sera envoyé dès que possible..
        /// </summary>
        internal static string MessagePopup_NoEvent_Message {
            get {
                return ResourceManager.GetString("MessagePopup_NoEvent_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun événement envoyé.
        /// </summary>
        internal static string MessagePopup_NoEvent_Title {
            get {
                return ResourceManager.GetString("MessagePopup_NoEvent_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre scan n&apos;avait pas d&apos;intention ouverte. Veuillez relancer le scan..
        /// </summary>
        internal static string MessagePopup_NoIntent_Body {
            get {
                return ResourceManager.GetString("MessagePopup_NoIntent_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun code barre trouvé.
        /// </summary>
        internal static string MessagePopup_NoIntent_Title {
            get {
                return ResourceManager.GetString("MessagePopup_NoIntent_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autorisez votre application à accéder à votre appareil photo..
        /// </summary>
        internal static string MessagePopup_PermissionRequired_Photo_Text {
            get {
                return ResourceManager.GetString("MessagePopup_PermissionRequired_Photo_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accès requis.
        /// </summary>
        internal static string MessagePopup_PermissionRequired_Title {
            get {
                return ResourceManager.GetString("MessagePopup_PermissionRequired_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kilométrage.
        /// </summary>
        internal static string Mileage_Label {
            get {
                return ResourceManager.GetString("Mileage_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur survenue lors du traitement de votre action.
        /// </summary>
        internal static string MissionDetail_Action_Error_Title {
            get {
                return ResourceManager.GetString("MissionDetail_Action_Error_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun document e-CMR n&apos;est disponible pour la mission saisie.
        /// </summary>
        internal static string MissionDetail_Ecmr_None_MessageBody {
            get {
                return ResourceManager.GetString("MissionDetail_Ecmr_None_MessageBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accès eCMR.
        /// </summary>
        internal static string MissionDetail_Ecmr_None_MessageTitle {
            get {
                return ResourceManager.GetString("MissionDetail_Ecmr_None_MessageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Charger.
        /// </summary>
        internal static string MissionDetail_Ecmr_Popup_Load {
            get {
                return ResourceManager.GetString("MissionDetail_Ecmr_Popup_Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner.
        /// </summary>
        internal static string MissionDetail_Ecmr_Popup_Select {
            get {
                return ResourceManager.GetString("MissionDetail_Ecmr_Popup_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Décharger.
        /// </summary>
        internal static string MissionDetail_Ecmr_Popup_Unload {
            get {
                return ResourceManager.GetString("MissionDetail_Ecmr_Popup_Unload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code Article.
        /// </summary>
        internal static string MissionDetailArticlesPage_Article_Label {
            get {
                return ResourceManager.GetString("MissionDetailArticlesPage_Article_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unité de mesure.
        /// </summary>
        internal static string MissionDetailArticlesPage_UM_Label {
            get {
                return ResourceManager.GetString("MissionDetailArticlesPage_UM_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mes contacts.
        /// </summary>
        internal static string MissionDetailGeneralPage_Contact_Label {
            get {
                return ResourceManager.GetString("MissionDetailGeneralPage_Contact_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fin d&apos;opération.
        /// </summary>
        internal static string MissionDetailGeneralPage_EndEvent_Label {
            get {
                return ResourceManager.GetString("MissionDetailGeneralPage_EndEvent_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commande.
        /// </summary>
        internal static string MissionDetailGeneralPage_Order_Label {
            get {
                return ResourceManager.GetString("MissionDetailGeneralPage_Order_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Début d&apos;opération.
        /// </summary>
        internal static string MissionDetailGeneralPage_StartEvent_Label {
            get {
                return ResourceManager.GetString("MissionDetailGeneralPage_StartEvent_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marchandises dangereuses.
        /// </summary>
        internal static string MissionDetailHazardousPage_Hazardous_Label {
            get {
                return ResourceManager.GetString("MissionDetailHazardousPage_Hazardous_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Notes.
        /// </summary>
        internal static string MissionDetailMemoPage_Memo_Label {
            get {
                return ResourceManager.GetString("MissionDetailMemoPage_Memo_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun numéro.
        /// </summary>
        internal static string MissionDetailPage_Phone_NoAvail_Label {
            get {
                return ResourceManager.GetString("MissionDetailPage_Phone_NoAvail_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Document sécurité .
        /// </summary>
        internal static string MissionDetailPage_Popup_SecurityDocument_Title {
            get {
                return ResourceManager.GetString("MissionDetailPage_Popup_SecurityDocument_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Détail de la mission.
        /// </summary>
        internal static string MissionDetailPage_Title {
            get {
                return ResourceManager.GetString("MissionDetailPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune mission trouvée.
        /// </summary>
        internal static string MissionsHistoryPage_NoMission {
            get {
                return ResourceManager.GetString("MissionsHistoryPage_NoMission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste historique des missions.
        /// </summary>
        internal static string MissionsHistoryPage_Title {
            get {
                return ResourceManager.GetString("MissionsHistoryPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missions.
        /// </summary>
        internal static string MissionsHistoryPage_Toolbar_Missions_Label {
            get {
                return ResourceManager.GetString("MissionsHistoryPage_Toolbar_Missions_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affichage des missions.
        /// </summary>
        internal static string MissionsPage_ActivityIndicator_Label {
            get {
                return ResourceManager.GetString("MissionsPage_ActivityIndicator_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune mission trouvée.
        /// </summary>
        internal static string MissionsPage_NoMission {
            get {
                return ResourceManager.GetString("MissionsPage_NoMission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Traiter les missions.
        /// </summary>
        internal static string MissionsPage_Popup_Scenario_Mission {
            get {
                return ResourceManager.GetString("MissionsPage_Popup_Scenario_Mission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Traiter puis scanner.
        /// </summary>
        internal static string MissionsPage_Popup_Scenario_Scan {
            get {
                return ResourceManager.GetString("MissionsPage_Popup_Scenario_Scan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Que voulez-vous faire ?.
        /// </summary>
        internal static string MissionsPage_Popup_Scenario_Title {
            get {
                return ResourceManager.GetString("MissionsPage_Popup_Scenario_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Recherche .
        /// </summary>
        internal static string MissionsPage_Searchbar_PlaceHolder {
            get {
                return ResourceManager.GetString("MissionsPage_Searchbar_PlaceHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mes missions.
        /// </summary>
        internal static string MissionsPage_Title {
            get {
                return ResourceManager.GetString("MissionsPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Désélectionner.
        /// </summary>
        internal static string MissionsPage_Toolbar_Deselect_Items {
            get {
                return ResourceManager.GetString("MissionsPage_Toolbar_Deselect_Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Historique.
        /// </summary>
        internal static string MissionsPage_Toolbar_History_Label {
            get {
                return ResourceManager.GetString("MissionsPage_Toolbar_History_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner.
        /// </summary>
        internal static string MissionsPage_Toolbar_Select_Items {
            get {
                return ResourceManager.GetString("MissionsPage_Toolbar_Select_Items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Evénements.
        /// </summary>
        internal static string MultipleEventSelectionPage_Title {
            get {
                return ResourceManager.GetString("MultipleEventSelectionPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L&apos;application requiert un accès à votre réseau. Veuillez vérifier votre connexion internet..
        /// </summary>
        internal static string Network_NoNetwork_Message {
            get {
                return ResourceManager.GetString("Network_NoNetwork_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réseau non-accessible.
        /// </summary>
        internal static string Network_NoNetwork_Title {
            get {
                return ResourceManager.GetString("Network_NoNetwork_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun événement.
        /// </summary>
        internal static string No_Events_Available_Label {
            get {
                return ResourceManager.GetString("No_Events_Available_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Envoyer.
        /// </summary>
        internal static string PendingPage_Button_SendEvent_Label {
            get {
                return ResourceManager.GetString("PendingPage_Button_SendEvent_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Scan effectué.
        /// </summary>
        internal static string PendingPage_Detail_ScanDone_Label {
            get {
                return ResourceManager.GetString("PendingPage_Detail_ScanDone_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Renvoyer l&apos;événement.
        /// </summary>
        internal static string PendingPage_SendAgain_Label {
            get {
                return ResourceManager.GetString("PendingPage_SendAgain_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souhaitez-vous renvoyer les événements en attente ?.
        /// </summary>
        internal static string PendingPage_SendAgainAll_Question_Message {
            get {
                return ResourceManager.GetString("PendingPage_SendAgainAll_Question_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souhaitez-vous renvoyer l&apos;événement en attente ?.
        /// </summary>
        internal static string PendingPage_SendAgainOne_Question_Message {
            get {
                return ResourceManager.GetString("PendingPage_SendAgainOne_Question_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missions en attente .
        /// </summary>
        internal static string PendingPage_Title {
            get {
                return ResourceManager.GetString("PendingPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Appeler.
        /// </summary>
        internal static string PhonePopup_Call_Label {
            get {
                return ResourceManager.GetString("PhonePopup_Call_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléphone mobile.
        /// </summary>
        internal static string PhonePopup_CellPhoneNumber_Label {
            get {
                return ResourceManager.GetString("PhonePopup_CellPhoneNumber_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Envoyer un SMS.
        /// </summary>
        internal static string PhonePopup_Message_Label {
            get {
                return ResourceManager.GetString("PhonePopup_Message_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Téléphone fixe.
        /// </summary>
        internal static string PhonePopup_PhoneNumber_Label {
            get {
                return ResourceManager.GetString("PhonePopup_PhoneNumber_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Transit.
        /// </summary>
        internal static string POINT {
            get {
                return ResourceManager.GetString("POINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souhaitez-vous vraiment envoyer l&apos;événement ?.
        /// </summary>
        internal static string Popup_EventAuto_Question {
            get {
                return ResourceManager.GetString("Popup_EventAuto_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Signature.
        /// </summary>
        internal static string Popup_Signature_Title {
            get {
                return ResourceManager.GetString("Popup_Signature_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utiliser les modèles par défaut.
        /// </summary>
        internal static string PreferencesPage_ApplyDefaultModels_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_ApplyDefaultModels_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher les événements déjà envoyés dans la liste des missions en attente.
        /// </summary>
        internal static string PreferencesPage_CanSeeAlreadySentEvents_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_CanSeeAlreadySentEvents_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modèle par défaut.
        /// </summary>
        internal static string PreferencesPage_DefaultModel_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_DefaultModel_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Recevoir les réglages.
        /// </summary>
        internal static string PreferencesPage_GetSettingButtonLabel {
            get {
                return ResourceManager.GetString("PreferencesPage_GetSettingButtonLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modèle détail mission.
        /// </summary>
        internal static string PreferencesPage_MissionDetailModel_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_MissionDetailModel_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Template détail mission.
        /// </summary>
        internal static string PreferencesPage_MissionDetailTemplate_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_MissionDetailTemplate_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modèle liste missions.
        /// </summary>
        internal static string PreferencesPage_MissionListModel_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_MissionListModel_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Template liste missions.
        /// </summary>
        internal static string PreferencesPage_MissionListTemplate_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_MissionListTemplate_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Envoyer les événements immédiatement après la validation.
        /// </summary>
        internal static string PreferencesPage_RequestSendEventImmediate_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_RequestSendEventImmediate_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Action.
        /// </summary>
        internal static string PreferencesPage_Section_Action_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_Section_Action_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration.
        /// </summary>
        internal static string PreferencesPage_Section_Configuration_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_Section_Configuration_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affichage Mission.
        /// </summary>
        internal static string PreferencesPage_Section_MissionDetail_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_Section_MissionDetail_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affichage Liste Missions.
        /// </summary>
        internal static string PreferencesPage_Section_MissionList_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_Section_MissionList_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Templates.
        /// </summary>
        internal static string PreferencesPage_Section_Model_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_Section_Model_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paramétrage.
        /// </summary>
        internal static string PreferencesPage_Section_Parameter_Label {
            get {
                return ResourceManager.GetString("PreferencesPage_Section_Parameter_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de recevoir de nouveaux paramètres. Veuillez réessayer ultérieurement..
        /// </summary>
        internal static string PreferencesPage_SyncSettings_Failure {
            get {
                return ResourceManager.GetString("PreferencesPage_SyncSettings_Failure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Synchronisation des paramètres processeur.
        /// </summary>
        internal static string PreferencesPage_SyncSettings_Pending {
            get {
                return ResourceManager.GetString("PreferencesPage_SyncSettings_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vos nouveaux paramètres ont été reçus..
        /// </summary>
        internal static string PreferencesPage_SyncSettings_Success {
            get {
                return ResourceManager.GetString("PreferencesPage_SyncSettings_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Préférences.
        /// </summary>
        internal static string PreferencesPage_Title {
            get {
                return ResourceManager.GetString("PreferencesPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} nouvelles missions .
        /// </summary>
        internal static string Push_Mission_Text_Plural {
            get {
                return ResourceManager.GetString("Push_Mission_Text_Plural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1 nouvelle mission .
        /// </summary>
        internal static string Push_Mission_Text_Single {
            get {
                return ResourceManager.GetString("Push_Mission_Text_Single", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouvelle mission (s).
        /// </summary>
        internal static string Push_Mission_Title {
            get {
                return ResourceManager.GetString("Push_Mission_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Plus tard.
        /// </summary>
        internal static string QuestionUpdatePopup_Later {
            get {
                return ResourceManager.GetString("QuestionUpdatePopup_Later", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ok.
        /// </summary>
        internal static string QuestionUpdatePopup_Ok {
            get {
                return ResourceManager.GetString("QuestionUpdatePopup_Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Souhaitez-vous mettre à jour l&apos;application ?.
        /// </summary>
        internal static string QuestionUpdatePopup_Text {
            get {
                return ResourceManager.GetString("QuestionUpdatePopup_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rebond.
        /// </summary>
        internal static string RELAY {
            get {
                return ResourceManager.GetString("RELAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reset.
        /// </summary>
        internal static string SignaturePopup_Clear {
            get {
                return ResourceManager.GetString("SignaturePopup_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Signer.
        /// </summary>
        internal static string SignaturePopup_Label {
            get {
                return ResourceManager.GetString("SignaturePopup_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Début des opérations.
        /// </summary>
        internal static string START {
            get {
                return ResourceManager.GetString("START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur survenue lors de la synchronisation des paramètres processeur..
        /// </summary>
        internal static string SyncSettings_SwaggerException_200_ErrorMessage {
            get {
                return ResourceManager.GetString("SyncSettings_SwaggerException_200_ErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur.
        /// </summary>
        internal static string SyncSettings_SwaggerException_200_ErrorTitle {
            get {
                return ResourceManager.GetString("SyncSettings_SwaggerException_200_ErrorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Client.
        /// </summary>
        internal static string ThirdParty_Type_Client {
            get {
                return ResourceManager.GetString("ThirdParty_Type_Client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Livrée à.
        /// </summary>
        internal static string ThirdParty_Type_Delivery {
            get {
                return ResourceManager.GetString("ThirdParty_Type_Delivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chargeur.
        /// </summary>
        internal static string ThirdParty_Type_Load {
            get {
                return ResourceManager.GetString("ThirdParty_Type_Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déchargement.
        /// </summary>
        internal static string UNLOAD {
            get {
                return ResourceManager.GetString("UNLOAD", resourceCulture);
            }
        }
    }
}
