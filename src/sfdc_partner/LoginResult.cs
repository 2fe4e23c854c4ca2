namespace NordaNix.sfdc_partner {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:partner.soap.sforce.com")]
    public partial class LoginResult {
        
        private string metadataServerUrlField;
        
        private bool passwordExpiredField;
        
        private string serverUrlField;
        
        private string sessionIdField;
        
        private GetUserInfoResult userInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string metadataServerUrl {
            get {
                return this.metadataServerUrlField;
            }
            set {
                this.metadataServerUrlField = value;
            }
        }
        
        public bool passwordExpired {
            get {
                return this.passwordExpiredField;
            }
            set {
                this.passwordExpiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serverUrl {
            get {
                return this.serverUrlField;
            }
            set {
                this.serverUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        public GetUserInfoResult userInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
            }
        }
    }
}
