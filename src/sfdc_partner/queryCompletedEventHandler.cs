namespace NordaNix.sfdc_partner {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void queryCompletedEventHandler(object sender, queryCompletedEventArgs e);
}
