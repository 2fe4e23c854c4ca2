namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Bot : Metadata {
        
        private LocalMlDomain botMlDomainField;
        
        private BotVersion[] botVersionsField;
        
        private ConversationContextVariable[] contextVariablesField;
        
        private string descriptionField;
        
        private string labelField;
        
        public LocalMlDomain botMlDomain {
            get {
                return this.botMlDomainField;
            }
            set {
                this.botMlDomainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("botVersions")]
        public BotVersion[] botVersions {
            get {
                return this.botVersionsField;
            }
            set {
                this.botVersionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contextVariables")]
        public ConversationContextVariable[] contextVariables {
            get {
                return this.contextVariablesField;
            }
            set {
                this.contextVariablesField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
    }
}
