namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;

    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotVariableOperand {
        
        private bool disableAutoFillField;
        
        private bool disableAutoFillFieldSpecified;
        
        private string sourceNameField;
        
        private ConversationVariableOperandSourceType sourceTypeField;
        
        private bool sourceTypeFieldSpecified;
        
        private string sourceValueField;
        
        private string targetNameField;
        
        private ConversationVariableType targetTypeField;
        
        public bool disableAutoFill {
            get {
                return this.disableAutoFillField;
            }
            set {
                this.disableAutoFillField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableAutoFillSpecified {
            get {
                return this.disableAutoFillFieldSpecified;
            }
            set {
                this.disableAutoFillFieldSpecified = value;
            }
        }
        
        public string sourceName {
            get {
                return this.sourceNameField;
            }
            set {
                this.sourceNameField = value;
            }
        }
        
        public ConversationVariableOperandSourceType sourceType {
            get {
                return this.sourceTypeField;
            }
            set {
                this.sourceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sourceTypeSpecified {
            get {
                return this.sourceTypeFieldSpecified;
            }
            set {
                this.sourceTypeFieldSpecified = value;
            }
        }
        
        public string sourceValue {
            get {
                return this.sourceValueField;
            }
            set {
                this.sourceValueField = value;
            }
        }
        
        public string targetName {
            get {
                return this.targetNameField;
            }
            set {
                this.targetNameField = value;
            }
        }
        
        public ConversationVariableType targetType {
            get {
                return this.targetTypeField;
            }
            set {
                this.targetTypeField = value;
            }
        }
    }
}
