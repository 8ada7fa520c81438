namespace Scheduler.Nucleus_WorkBreakdownStructure {

    [System.Web.Services.WebServiceBindingAttribute(Name="NWorkBreakdownStructureSoap", Namespace="http://webservices.example/")]
    public partial class NWorkBreakdownStructure : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InheritRulesettotaskOperationCompleted;
        
        /// <remarks/>
        public event InheritRulesettotaskCompletedEventHandler InheritRulesettotaskCompleted;
        

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.example/InheritRulesettotask", RequestNamespace="http://webservices.example/", ResponseNamespace="http://webservices.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InheritRulesettotask(ref string sToken, string ruleSetPath, string rulesetName, out System.Data.DataSet roDsErrors, out string[] rsError) {
            object[] results = this.Invoke("InheritRulesettotask", new object[] {
                        sToken,
                        ruleSetPath,
                        rulesetName});
            sToken = ((string)(results[1]));
            roDsErrors = ((System.Data.DataSet)(results[2]));
            rsError = ((string[])(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InheritRulesettotaskAsync(string sToken, string ruleSetPath, string rulesetName) {
            this.InheritRulesettotaskAsync(sToken, ruleSetPath, rulesetName, null);
        }
        
        /// <remarks/>
        public void InheritRulesettotaskAsync(string sToken, string ruleSetPath, string rulesetName, object userState) {
            if ((this.InheritRulesettotaskOperationCompleted == null)) {
                this.InheritRulesettotaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInheritRulesettotaskOperationCompleted);
            }
            this.InvokeAsync("InheritRulesettotask", new object[] {
                        sToken,
                        ruleSetPath,
                        rulesetName}, this.InheritRulesettotaskOperationCompleted, userState);
        }
        
        private void OnInheritRulesettotaskOperationCompleted(object arg) {
            if ((this.InheritRulesettotaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InheritRulesettotaskCompleted(this, new InheritRulesettotaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void InheritRulesettotaskCompletedEventHandler(object sender, InheritRulesettotaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InheritRulesettotaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InheritRulesettotaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string sToken {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet roDsErrors {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public string[] rsError {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[3]));
            }
        }
    }
}
