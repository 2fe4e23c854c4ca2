namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotStepCondition {
        
        private string leftOperandNameField;
        
        private ConversationVariableType leftOperandTypeField;
        
        private BotStepConditionOperatorType operatorTypeField;
        
        private string rightOperandValueField;
        
        public string leftOperandName {
            get {
                return this.leftOperandNameField;
            }
            set {
                this.leftOperandNameField = value;
            }
        }
        
        public ConversationVariableType leftOperandType {
            get {
                return this.leftOperandTypeField;
            }
            set {
                this.leftOperandTypeField = value;
            }
        }
        
        public BotStepConditionOperatorType operatorType {
            get {
                return this.operatorTypeField;
            }
            set {
                this.operatorTypeField = value;
            }
        }
        
        public string rightOperandValue {
            get {
                return this.rightOperandValueField;
            }
            set {
                this.rightOperandValueField = value;
            }
        }
    }
}
