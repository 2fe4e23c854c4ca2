namespace NordaNix.sfdc_metadata {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class Audience : Metadata {
        
        private string audienceNameField;
        
        private string containerField;
        
        private AudienceCriterion[] criterionField;
        
        private string descriptionField;
        
        private string formulaField;
        
        private FormulaFilterType formulaFilterTypeField;
        
        private bool formulaFilterTypeFieldSpecified;
        
        private bool isProtectedField;
        
        private bool isProtectedFieldSpecified;
        
        public string audienceName {
            get {
                return this.audienceNameField;
            }
            set {
                this.audienceNameField = value;
            }
        }
        
        public string container {
            get {
                return this.containerField;
            }
            set {
                this.containerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("criterion")]
        public AudienceCriterion[] criterion {
            get {
                return this.criterionField;
            }
            set {
                this.criterionField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
        
        public FormulaFilterType formulaFilterType {
            get {
                return this.formulaFilterTypeField;
            }
            set {
                this.formulaFilterTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formulaFilterTypeSpecified {
            get {
                return this.formulaFilterTypeFieldSpecified;
            }
            set {
                this.formulaFilterTypeFieldSpecified = value;
            }
        }
        
        public bool isProtected {
            get {
                return this.isProtectedField;
            }
            set {
                this.isProtectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isProtectedSpecified {
            get {
                return this.isProtectedFieldSpecified;
            }
            set {
                this.isProtectedFieldSpecified = value;
            }
        }
    }
}
