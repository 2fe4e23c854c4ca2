namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotVariableOperation {
        
        private BotInvocation botInvocationField;
        
        private BotMessage[] botMessagesField;
        
        private BotQuickReplyOption[] botQuickReplyOptionsField;
        
        private BotVariableOperand[] botVariableOperandsField;
        
        private BotNavigation invalidInputBotNavigationField;
        
        private string quickReplyOptionTemplateField;
        
        private BotQuickReplyType quickReplyTypeField;
        
        private bool quickReplyTypeFieldSpecified;
        
        private BotWidgetType quickReplyWidgetTypeField;
        
        private bool quickReplyWidgetTypeFieldSpecified;
        
        private BotVariableOperationType typeField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("botQuickReplyOptions")]
        public BotQuickReplyOption[] botQuickReplyOptions {
            get {
                return this.botQuickReplyOptionsField;
            }
            set {
                this.botQuickReplyOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("botVariableOperands")]
        public BotVariableOperand[] botVariableOperands {
            get {
                return this.botVariableOperandsField;
            }
            set {
                this.botVariableOperandsField = value;
            }
        }
        
        public BotNavigation invalidInputBotNavigation {
            get {
                return this.invalidInputBotNavigationField;
            }
            set {
                this.invalidInputBotNavigationField = value;
            }
        }
        
        public string quickReplyOptionTemplate {
            get {
                return this.quickReplyOptionTemplateField;
            }
            set {
                this.quickReplyOptionTemplateField = value;
            }
        }
        
        public BotQuickReplyType quickReplyType {
            get {
                return this.quickReplyTypeField;
            }
            set {
                this.quickReplyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quickReplyTypeSpecified {
            get {
                return this.quickReplyTypeFieldSpecified;
            }
            set {
                this.quickReplyTypeFieldSpecified = value;
            }
        }
        
        public BotWidgetType quickReplyWidgetType {
            get {
                return this.quickReplyWidgetTypeField;
            }
            set {
                this.quickReplyWidgetTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quickReplyWidgetTypeSpecified {
            get {
                return this.quickReplyWidgetTypeFieldSpecified;
            }
            set {
                this.quickReplyWidgetTypeFieldSpecified = value;
            }
        }
        
        public BotVariableOperationType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
