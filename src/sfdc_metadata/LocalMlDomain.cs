namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class LocalMlDomain {
        
        private string labelField;
        
        private MlIntent[] mlIntentsField;
        
        private MlSlotClass[] mlSlotClassesField;

        private string nameField;

        public string label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mlIntents")]
        public MlIntent[] mlIntents {
            get {
                return this.mlIntentsField;
            }
            set {
                this.mlIntentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mlSlotClasses")]
        public MlSlotClass[] mlSlotClasses {
            get {
                return this.mlSlotClassesField;
            }
            set {
                this.mlSlotClassesField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
