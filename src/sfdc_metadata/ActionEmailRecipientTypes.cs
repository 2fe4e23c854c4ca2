namespace NordaNix.sfdc_metadata {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.sforce.com/2006/04/metadata")]
    public enum ActionEmailRecipientTypes {
        
        /// <remarks/>
        group,
        
        /// <remarks/>
        role,
        
        /// <remarks/>
        user,
        
        /// <remarks/>
        opportunityTeam,
        
        /// <remarks/>
        accountTeam,
        
        /// <remarks/>
        roleSubordinates,
        
        /// <remarks/>
        owner,
        
        /// <remarks/>
        creator,
        
        /// <remarks/>
        partnerUser,
        
        /// <remarks/>
        accountOwner,
        
        /// <remarks/>
        customerPortalUser,
        
        /// <remarks/>
        portalRole,
        
        /// <remarks/>
        portalRoleSubordinates,
        
        /// <remarks/>
        contactLookup,
        
        /// <remarks/>
        userLookup,
        
        /// <remarks/>
        roleSubordinatesInternal,
        
        /// <remarks/>
        email,
        
        /// <remarks/>
        caseTeam,
        
        /// <remarks/>
        campaignMemberDerivedOwner,
    }
}
