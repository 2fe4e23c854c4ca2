namespace NordaNix.sfdc_metadata {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public partial class EmbeddedServiceConfig : Metadata {
        
        private bool areGuestUsersAllowedField;
        
        private bool areGuestUsersAllowedFieldSpecified;
        
        private EmbeddedServiceAuthMethod authMethodField;
        
        private bool authMethodFieldSpecified;
        
        private string customMinimizedComponentField;
        
        private EmbeddedServiceCustomComponent[] embeddedServiceCustomComponentsField;
        
        private EmbeddedServiceCustomLabel[] embeddedServiceCustomLabelsField;
        
        private EmbeddedServiceFlowConfig embeddedServiceFlowConfigField;
        
        private EmbeddedServiceFlow[] embeddedServiceFlowsField;
        
        private EmbeddedServiceLayout[] embeddedServiceLayoutsField;
        
        private string masterLabelField;
        
        private bool shouldHideAuthDialogField;
        
        private bool shouldHideAuthDialogFieldSpecified;
        
        private string siteField;
        
        public bool areGuestUsersAllowed {
            get {
                return this.areGuestUsersAllowedField;
            }
            set {
                this.areGuestUsersAllowedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool areGuestUsersAllowedSpecified {
            get {
                return this.areGuestUsersAllowedFieldSpecified;
            }
            set {
                this.areGuestUsersAllowedFieldSpecified = value;
            }
        }
        
        public EmbeddedServiceAuthMethod authMethod {
            get {
                return this.authMethodField;
            }
            set {
                this.authMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authMethodSpecified {
            get {
                return this.authMethodFieldSpecified;
            }
            set {
                this.authMethodFieldSpecified = value;
            }
        }
        
        public string customMinimizedComponent {
            get {
                return this.customMinimizedComponentField;
            }
            set {
                this.customMinimizedComponentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("embeddedServiceCustomComponents")]
        public EmbeddedServiceCustomComponent[] embeddedServiceCustomComponents {
            get {
                return this.embeddedServiceCustomComponentsField;
            }
            set {
                this.embeddedServiceCustomComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("embeddedServiceCustomLabels")]
        public EmbeddedServiceCustomLabel[] embeddedServiceCustomLabels {
            get {
                return this.embeddedServiceCustomLabelsField;
            }
            set {
                this.embeddedServiceCustomLabelsField = value;
            }
        }
        
        public EmbeddedServiceFlowConfig embeddedServiceFlowConfig {
            get {
                return this.embeddedServiceFlowConfigField;
            }
            set {
                this.embeddedServiceFlowConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("embeddedServiceFlows")]
        public EmbeddedServiceFlow[] embeddedServiceFlows {
            get {
                return this.embeddedServiceFlowsField;
            }
            set {
                this.embeddedServiceFlowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("embeddedServiceLayouts")]
        public EmbeddedServiceLayout[] embeddedServiceLayouts {
            get {
                return this.embeddedServiceLayoutsField;
            }
            set {
                this.embeddedServiceLayoutsField = value;
            }
        }
        
        public string masterLabel {
            get {
                return this.masterLabelField;
            }
            set {
                this.masterLabelField = value;
            }
        }
        
        public bool shouldHideAuthDialog {
            get {
                return this.shouldHideAuthDialogField;
            }
            set {
                this.shouldHideAuthDialogField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shouldHideAuthDialogSpecified {
            get {
                return this.shouldHideAuthDialogFieldSpecified;
            }
            set {
                this.shouldHideAuthDialogFieldSpecified = value;
            }
        }
        
        public string site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
    }
}
