namespace NordaNix.sfdc_metadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EntitlementTemplate : Metadata {
        
        private string businessHoursField;
        
        private int casesPerEntitlementField;
        
        private bool casesPerEntitlementFieldSpecified;
        
        private string entitlementProcessField;
        
        private bool isPerIncidentField;
        
        private bool isPerIncidentFieldSpecified;
        
        private int termField;
        
        private bool termFieldSpecified;
        
        private string typeField;
        
        public string businessHours {
            get {
                return this.businessHoursField;
            }
            set {
                this.businessHoursField = value;
            }
        }
        
        public int casesPerEntitlement {
            get {
                return this.casesPerEntitlementField;
            }
            set {
                this.casesPerEntitlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool casesPerEntitlementSpecified {
            get {
                return this.casesPerEntitlementFieldSpecified;
            }
            set {
                this.casesPerEntitlementFieldSpecified = value;
            }
        }
        
        public string entitlementProcess {
            get {
                return this.entitlementProcessField;
            }
            set {
                this.entitlementProcessField = value;
            }
        }
        
        public bool isPerIncident {
            get {
                return this.isPerIncidentField;
            }
            set {
                this.isPerIncidentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPerIncidentSpecified {
            get {
                return this.isPerIncidentFieldSpecified;
            }
            set {
                this.isPerIncidentFieldSpecified = value;
            }
        }
        
        public int term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool termSpecified {
            get {
                return this.termFieldSpecified;
            }
            set {
                this.termFieldSpecified = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
