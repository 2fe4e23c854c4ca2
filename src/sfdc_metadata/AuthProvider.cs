namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;

    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class AuthProvider : Metadata {
        
        private string authorizeUrlField;
        
        private string consumerKeyField;
        
        private string consumerSecretField;
        
        private string customMetadataTypeRecordField;
        
        private string defaultScopesField;
        
        private string errorUrlField;
        
        private string executionUserField;
        
        private string friendlyNameField;
        
        private string iconUrlField;
        
        private string idTokenIssuerField;
        
        private bool includeOrgIdInIdentifierField;
        
        private bool includeOrgIdInIdentifierFieldSpecified;
        
        private string linkKickoffUrlField;
        
        private string logoutUrlField;
        
        private string oauthKickoffUrlField;
        
        private string pluginField;
        
        private string portalField;
        
        private AuthProviderType providerTypeField;
        
        private string registrationHandlerField;
        
        private bool sendAccessTokenInHeaderField;
        
        private bool sendAccessTokenInHeaderFieldSpecified;
        
        private bool sendClientCredentialsInHeaderField;
        
        private bool sendClientCredentialsInHeaderFieldSpecified;
        
        private string ssoKickoffUrlField;
        
        private string tokenUrlField;
        
        private string userInfoUrlField;
        
        public string authorizeUrl {
            get {
                return this.authorizeUrlField;
            }
            set {
                this.authorizeUrlField = value;
            }
        }
        
        public string consumerKey {
            get {
                return this.consumerKeyField;
            }
            set {
                this.consumerKeyField = value;
            }
        }
        
        public string consumerSecret {
            get {
                return this.consumerSecretField;
            }
            set {
                this.consumerSecretField = value;
            }
        }
        
        public string customMetadataTypeRecord {
            get {
                return this.customMetadataTypeRecordField;
            }
            set {
                this.customMetadataTypeRecordField = value;
            }
        }
        
        public string defaultScopes {
            get {
                return this.defaultScopesField;
            }
            set {
                this.defaultScopesField = value;
            }
        }
        
        public string errorUrl {
            get {
                return this.errorUrlField;
            }
            set {
                this.errorUrlField = value;
            }
        }
        
        public string executionUser {
            get {
                return this.executionUserField;
            }
            set {
                this.executionUserField = value;
            }
        }
        
        public string friendlyName {
            get {
                return this.friendlyNameField;
            }
            set {
                this.friendlyNameField = value;
            }
        }
        
        public string iconUrl {
            get {
                return this.iconUrlField;
            }
            set {
                this.iconUrlField = value;
            }
        }
        
        public string idTokenIssuer {
            get {
                return this.idTokenIssuerField;
            }
            set {
                this.idTokenIssuerField = value;
            }
        }
        
        public bool includeOrgIdInIdentifier {
            get {
                return this.includeOrgIdInIdentifierField;
            }
            set {
                this.includeOrgIdInIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool includeOrgIdInIdentifierSpecified {
            get {
                return this.includeOrgIdInIdentifierFieldSpecified;
            }
            set {
                this.includeOrgIdInIdentifierFieldSpecified = value;
            }
        }
        
        public string linkKickoffUrl {
            get {
                return this.linkKickoffUrlField;
            }
            set {
                this.linkKickoffUrlField = value;
            }
        }
        
        public string logoutUrl {
            get {
                return this.logoutUrlField;
            }
            set {
                this.logoutUrlField = value;
            }
        }
        
        public string oauthKickoffUrl {
            get {
                return this.oauthKickoffUrlField;
            }
            set {
                this.oauthKickoffUrlField = value;
            }
        }
        
        public string plugin {
            get {
                return this.pluginField;
            }
            set {
                this.pluginField = value;
            }
        }
        
        public string portal {
            get {
                return this.portalField;
            }
            set {
                this.portalField = value;
            }
        }
        
        public AuthProviderType providerType {
            get {
                return this.providerTypeField;
            }
            set {
                this.providerTypeField = value;
            }
        }
        
        public string registrationHandler {
            get {
                return this.registrationHandlerField;
            }
            set {
                this.registrationHandlerField = value;
            }
        }
        
        public bool sendAccessTokenInHeader {
            get {
                return this.sendAccessTokenInHeaderField;
            }
            set {
                this.sendAccessTokenInHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendAccessTokenInHeaderSpecified {
            get {
                return this.sendAccessTokenInHeaderFieldSpecified;
            }
            set {
                this.sendAccessTokenInHeaderFieldSpecified = value;
            }
        }
        
        public bool sendClientCredentialsInHeader {
            get {
                return this.sendClientCredentialsInHeaderField;
            }
            set {
                this.sendClientCredentialsInHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sendClientCredentialsInHeaderSpecified {
            get {
                return this.sendClientCredentialsInHeaderFieldSpecified;
            }
            set {
                this.sendClientCredentialsInHeaderFieldSpecified = value;
            }
        }
        
        public string ssoKickoffUrl {
            get {
                return this.ssoKickoffUrlField;
            }
            set {
                this.ssoKickoffUrlField = value;
            }
        }
        
        public string tokenUrl {
            get {
                return this.tokenUrlField;
            }
            set {
                this.tokenUrlField = value;
            }
        }
        
        public string userInfoUrl {
            get {
                return this.userInfoUrlField;
            }
            set {
                this.userInfoUrlField = value;
            }
        }
    }
}
