namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotStep {
        
        private string booleanFilterField;
        
        private BotInvocation botInvocationField;
        
        private BotMessage[] botMessagesField;
        
        private BotNavigation botNavigationField;
        
        private BotStepCondition[] botStepConditionsField;
        
        private BotStep[] botStepsField;
        
        private BotVariableOperation botVariableOperationField;
        
        private BotStepType typeField;
        
        public string booleanFilter {
            get {
                return this.booleanFilterField;
            }
            set {
                this.booleanFilterField = value;
            }
        }
        
        public BotInvocation botInvocation {
            get {
                return this.botInvocationField;
            }
            set {
                this.botInvocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("botMessages")]
        public BotMessage[] botMessages {
            get {
                return this.botMessagesField;
            }
            set {
                this.botMessagesField = value;
            }
        }
        
        public BotNavigation botNavigation {
            get {
                return this.botNavigationField;
            }
            set {
                this.botNavigationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("botStepConditions")]
        public BotStepCondition[] botStepConditions {
            get {
                return this.botStepConditionsField;
            }
            set {
                this.botStepConditionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("botSteps")]
        public BotStep[] botSteps {
            get {
                return this.botStepsField;
            }
            set {
                this.botStepsField = value;
            }
        }
        
        public BotVariableOperation botVariableOperation {
            get {
                return this.botVariableOperationField;
            }
            set {
                this.botVariableOperationField = value;
            }
        }
        
        public BotStepType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
