namespace NordaNix.sfdc_metadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EmbeddedServiceQuickAction {
        
        private string embeddedServiceLiveAgentField;
        
        private int orderField;
        
        private string quickActionDefinitionField;
        
        private EmbeddedServiceQuickActionType quickActionTypeField;
        
        private bool quickActionTypeFieldSpecified;
        
        public string embeddedServiceLiveAgent {
            get {
                return this.embeddedServiceLiveAgentField;
            }
            set {
                this.embeddedServiceLiveAgentField = value;
            }
        }
        
        public int order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        public string quickActionDefinition {
            get {
                return this.quickActionDefinitionField;
            }
            set {
                this.quickActionDefinitionField = value;
            }
        }
        
        public EmbeddedServiceQuickActionType quickActionType {
            get {
                return this.quickActionTypeField;
            }
            set {
                this.quickActionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quickActionTypeSpecified {
            get {
                return this.quickActionTypeFieldSpecified;
            }
            set {
                this.quickActionTypeFieldSpecified = value;
            }
        }
    }
}
