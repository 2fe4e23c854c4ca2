namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class BotNavigation {
        
        private BotNavigationLink[] botNavigationLinksField;
        
        private BotNavigationType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("botNavigationLinks")]
        public BotNavigationLink[] botNavigationLinks {
            get {
                return this.botNavigationLinksField;
            }
            set {
                this.botNavigationLinksField = value;
            }
        }
        
        public BotNavigationType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
