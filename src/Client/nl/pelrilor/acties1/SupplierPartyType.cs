namespace Client.nl.pelrilor.acties1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:draft:ReusableAggregateBusinessInformationEntity:2")]
    public class SupplierPartyType {
        
        private IDType primaryIDField;
        
        private IDType[] additionalIDField;

        private IDType[] taxIDField;

        private TextType nameField;
        
        private StructuredAddressType postalStructuredAddressField;
        
        private UnstructuredAddressType postalUnstructuredAddressField;
        
        private PostBoxAddressType postalPostBoxAddressField;
        
        private TradeContactType[] definedTradeContactField;
        /// <remarks/>
        public IDType PrimaryID {
            get {
                return this.primaryIDField;
            }
            set {
                this.primaryIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalID")]
        public IDType[] AdditionalID {
            get {
                return this.additionalIDField;
            }
            set {
                this.additionalIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxID")]
        public IDType[] TaxID {
            get {
                return this.taxIDField;
            }
            set {
                this.taxIDField = value;
            }
        }
        
        /// <remarks/>
        public TextType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public StructuredAddressType PostalStructuredAddress {
            get {
                return this.postalStructuredAddressField;
            }
            set {
                this.postalStructuredAddressField = value;
            }
        }
        
        /// <remarks/>
        public UnstructuredAddressType PostalUnstructuredAddress {
            get {
                return this.postalUnstructuredAddressField;
            }
            set {
                this.postalUnstructuredAddressField = value;
            }
        }
        
        /// <remarks/>
        public PostBoxAddressType PostalPostBoxAddress {
            get {
                return this.postalPostBoxAddressField;
            }
            set {
                this.postalPostBoxAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DefinedTradeContact")]
        public TradeContactType[] DefinedTradeContact {
            get {
                return this.definedTradeContactField;
            }
            set {
                this.definedTradeContactField = value;
            }
        }
    }
}
