namespace NordaNix.sfdc_metadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EmbeddedServiceCustomComponent {
        
        private string customComponentField;
        
        private EmbeddedServiceCustomComponentType customComponentTypeField;
        
        private bool customComponentTypeFieldSpecified;
        
        public string customComponent {
            get {
                return this.customComponentField;
            }
            set {
                this.customComponentField = value;
            }
        }
        
        public EmbeddedServiceCustomComponentType customComponentType {
            get {
                return this.customComponentTypeField;
            }
            set {
                this.customComponentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customComponentTypeSpecified {
            get {
                return this.customComponentTypeFieldSpecified;
            }
            set {
                this.customComponentTypeFieldSpecified = value;
            }
        }
    }
}
