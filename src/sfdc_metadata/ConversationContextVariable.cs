namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class ConversationContextVariable {
        
        private ConversationContextVariableMapping[] contextVariableMappingsField;
        
        private ConversationDataType dataTypeField;
        
        private string developerNameField;
        
        private string labelField;
        
        [System.Xml.Serialization.XmlElementAttribute("contextVariableMappings")]
        public ConversationContextVariableMapping[] contextVariableMappings {
            get {
                return this.contextVariableMappingsField;
            }
            set {
                this.contextVariableMappingsField = value;
            }
        }
        
        public ConversationDataType dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        public string developerName {
            get {
                return this.developerNameField;
            }
            set {
                this.developerNameField = value;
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
