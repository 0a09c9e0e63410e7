namespace Client.nl.pelrilor.acties1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Images_ServiceSoap", Namespace="http://beeldcentrale.nl/XML/service")]
    internal class Images_Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback IndienenBeeldenOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Images_Service() {
            this.Url = global::Client.Properties.Settings.Default.BeeldBankClient_nl_pelrilor_acties1_Images_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event IndienenBeeldenCompletedEventHandler IndienenBeeldenCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://beeldcentrale.nl/Beelden", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ImageAcknowledgement", Namespace="urn:fec:messages:data:final:ImagesStandardMessage:0_1")]
        public ImageAcknowledgement IndienenBeelden([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:fec:messages:data:final:ImagesStandardMessage:0_1")] ImagesMessage PutImages) {
            object[] results = this.Invoke("IndienenBeelden", new object[] {
                        PutImages});
            return ((ImageAcknowledgement)(results[0]));
        }
        
        public void IndienenBeeldenAsync(ImagesMessage PutImages) {
            this.IndienenBeeldenAsync(PutImages, null);
        }
        
        public void IndienenBeeldenAsync(ImagesMessage PutImages, object userState) {
            if ((this.IndienenBeeldenOperationCompleted == null)) {
                this.IndienenBeeldenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIndienenBeeldenOperationCompleted);
            }
            this.InvokeAsync("IndienenBeelden", new object[] {
                        PutImages}, this.IndienenBeeldenOperationCompleted, userState);
        }
        
        private void OnIndienenBeeldenOperationCompleted(object arg) {
            if ((this.IndienenBeeldenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IndienenBeeldenCompleted(this, new IndienenBeeldenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
