namespace NordaNix.sfdc_metadata {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EntitlementSettings : Metadata {
        
        private bool assetLookupLimitedToActiveEntitlementsOnAccountField;
        
        private bool assetLookupLimitedToActiveEntitlementsOnAccountFieldSpecified;
        
        private bool assetLookupLimitedToActiveEntitlementsOnContactField;
        
        private bool assetLookupLimitedToActiveEntitlementsOnContactFieldSpecified;
        
        private bool assetLookupLimitedToSameAccountField;
        
        private bool assetLookupLimitedToSameAccountFieldSpecified;
        
        private bool assetLookupLimitedToSameContactField;
        
        private bool assetLookupLimitedToSameContactFieldSpecified;
        
        private bool enableEntitlementVersioningField;
        
        private bool enableEntitlementsField;
        
        private bool entitlementLookupLimitedToActiveStatusField;
        
        private bool entitlementLookupLimitedToActiveStatusFieldSpecified;
        
        private bool entitlementLookupLimitedToSameAccountField;
        
        private bool entitlementLookupLimitedToSameAccountFieldSpecified;
        
        private bool entitlementLookupLimitedToSameAssetField;
        
        private bool entitlementLookupLimitedToSameAssetFieldSpecified;
        
        private bool entitlementLookupLimitedToSameContactField;
        
        private bool entitlementLookupLimitedToSameContactFieldSpecified;
        
        public bool assetLookupLimitedToActiveEntitlementsOnAccount {
            get {
                return this.assetLookupLimitedToActiveEntitlementsOnAccountField;
            }
            set {
                this.assetLookupLimitedToActiveEntitlementsOnAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assetLookupLimitedToActiveEntitlementsOnAccountSpecified {
            get {
                return this.assetLookupLimitedToActiveEntitlementsOnAccountFieldSpecified;
            }
            set {
                this.assetLookupLimitedToActiveEntitlementsOnAccountFieldSpecified = value;
            }
        }
        
        public bool assetLookupLimitedToActiveEntitlementsOnContact {
            get {
                return this.assetLookupLimitedToActiveEntitlementsOnContactField;
            }
            set {
                this.assetLookupLimitedToActiveEntitlementsOnContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assetLookupLimitedToActiveEntitlementsOnContactSpecified {
            get {
                return this.assetLookupLimitedToActiveEntitlementsOnContactFieldSpecified;
            }
            set {
                this.assetLookupLimitedToActiveEntitlementsOnContactFieldSpecified = value;
            }
        }
        
        public bool assetLookupLimitedToSameAccount {
            get {
                return this.assetLookupLimitedToSameAccountField;
            }
            set {
                this.assetLookupLimitedToSameAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assetLookupLimitedToSameAccountSpecified {
            get {
                return this.assetLookupLimitedToSameAccountFieldSpecified;
            }
            set {
                this.assetLookupLimitedToSameAccountFieldSpecified = value;
            }
        }
        
        public bool assetLookupLimitedToSameContact {
            get {
                return this.assetLookupLimitedToSameContactField;
            }
            set {
                this.assetLookupLimitedToSameContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assetLookupLimitedToSameContactSpecified {
            get {
                return this.assetLookupLimitedToSameContactFieldSpecified;
            }
            set {
                this.assetLookupLimitedToSameContactFieldSpecified = value;
            }
        }
        
        public bool enableEntitlementVersioning {
            get {
                return this.enableEntitlementVersioningField;
            }
            set {
                this.enableEntitlementVersioningField = value;
            }
        }
        
        public bool enableEntitlements {
            get {
                return this.enableEntitlementsField;
            }
            set {
                this.enableEntitlementsField = value;
            }
        }
        
        public bool entitlementLookupLimitedToActiveStatus {
            get {
                return this.entitlementLookupLimitedToActiveStatusField;
            }
            set {
                this.entitlementLookupLimitedToActiveStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementLookupLimitedToActiveStatusSpecified {
            get {
                return this.entitlementLookupLimitedToActiveStatusFieldSpecified;
            }
            set {
                this.entitlementLookupLimitedToActiveStatusFieldSpecified = value;
            }
        }
        
        public bool entitlementLookupLimitedToSameAccount {
            get {
                return this.entitlementLookupLimitedToSameAccountField;
            }
            set {
                this.entitlementLookupLimitedToSameAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementLookupLimitedToSameAccountSpecified {
            get {
                return this.entitlementLookupLimitedToSameAccountFieldSpecified;
            }
            set {
                this.entitlementLookupLimitedToSameAccountFieldSpecified = value;
            }
        }
        
        public bool entitlementLookupLimitedToSameAsset {
            get {
                return this.entitlementLookupLimitedToSameAssetField;
            }
            set {
                this.entitlementLookupLimitedToSameAssetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementLookupLimitedToSameAssetSpecified {
            get {
                return this.entitlementLookupLimitedToSameAssetFieldSpecified;
            }
            set {
                this.entitlementLookupLimitedToSameAssetFieldSpecified = value;
            }
        }
        
        public bool entitlementLookupLimitedToSameContact {
            get {
                return this.entitlementLookupLimitedToSameContactField;
            }
            set {
                this.entitlementLookupLimitedToSameContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementLookupLimitedToSameContactSpecified {
            get {
                return this.entitlementLookupLimitedToSameContactFieldSpecified;
            }
            set {
                this.entitlementLookupLimitedToSameContactFieldSpecified = value;
            }
        }
    }
}
