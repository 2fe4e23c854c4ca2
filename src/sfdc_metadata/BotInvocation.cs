namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotInvocation {
        
        private string invocationActionNameField;
        
        private ConversationInvocableTargetType invocationActionTypeField;
        
        private bool invocationActionTypeFieldSpecified;
        
        private BotInvocationMapping[] invocationMappingsField;
        
        public string invocationActionName {
            get {
                return this.invocationActionNameField;
            }
            set {
                this.invocationActionNameField = value;
            }
        }
        
        public ConversationInvocableTargetType invocationActionType {
            get {
                return this.invocationActionTypeField;
            }
            set {
                this.invocationActionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invocationActionTypeSpecified {
            get {
                return this.invocationActionTypeFieldSpecified;
            }
            set {
                this.invocationActionTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("invocationMappings")]
        public BotInvocationMapping[] invocationMappings {
            get {
                return this.invocationMappingsField;
            }
            set {
                this.invocationMappingsField = value;
            }
        }
    }
}
