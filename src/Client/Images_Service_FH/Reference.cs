namespace Client.Images_Service_FH {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FlorecomCommericalWebServiceofthesystemFloraHollandImageCentrefortheSupplierReleaseJul2010Soap", Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    internal class FlorecomCommericalWebServiceofthesystemFloraHollandImageCentrefortheSupplierReleaseJul2010 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public FlorecomCommericalWebServiceofthesystemFloraHollandImageCentrefortheSupplierReleaseJul2010() {
            this.Url = global::Client.Properties.Settings.Default.BeeldBankClient_com_aalsmeer_services_acc_Florecom_x0020_Commerical_x0020_Web_x0020_Service_x0020_of_x0020_the_x0020_system_x0020_FloraHolland_x0020_Image_x0020_Centre_x0020_for_x0020_the_x0020_Supplier__x0020_Release_x0020_Jul_x0020_2010_;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("PutImagesResponse", Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
        public PutImagesResponseMessage PutImage([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")] PutImagesMessage PutImagesRequest) {
            object[] results = this.Invoke("PutImage", new object[] {
                        PutImagesRequest});
            return ((PutImagesResponseMessage)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class PutImagesMessage {
        
        private PutImagesMessageHeader headerField;
        
        private PutImagesMessageBody bodyField;
        
        /// <remarks/>
        public PutImagesMessageHeader Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public PutImagesMessageBody Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class PutImagesMessageHeader {
        
        private IDType messageIDField;
        
        private System.DateTime messageDateTimeField;
        
        private decimal messageSerialField;
        
        private TextType userNameField;
        
        private TextType passwordField;
        
        private ReferencedDocumentType[] referencedDocumentField;
        
        /// <remarks/>
        public IDType MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MessageDateTime {
            get {
                return this.messageDateTimeField;
            }
            set {
                this.messageDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public decimal MessageSerial {
            get {
                return this.messageSerialField;
            }
            set {
                this.messageSerialField = value;
            }
        }
        
        /// <remarks/>
        public TextType UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public TextType Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReferencedDocument")]
        public ReferencedDocumentType[] ReferencedDocument {
            get {
                return this.referencedDocumentField;
            }
            set {
                this.referencedDocumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class PutImagesMessageBody {
        
        private ImagesType putImagesRequestDetailsField;
        
        /// <remarks/>
        public ImagesType PutImagesRequestDetails {
            get {
                return this.putImagesRequestDetailsField;
            }
            set {
                this.putImagesRequestDetailsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class ImagesType {
        
        private AgentPartyType agentPartyField;
        
        private ImageLineItemType[] imageLineField;
        
        /// <remarks/>
        public AgentPartyType AgentParty {
            get {
                return this.agentPartyField;
            }
            set {
                this.agentPartyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ImageLine")]
        public ImageLineItemType[] ImageLine {
            get {
                return this.imageLineField;
            }
            set {
                this.imageLineField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class AgentPartyType {
        
        private IDType primaryIDField;
        
        /// <remarks/>
        public IDType PrimaryID {
            get {
                return this.primaryIDField;
            }
            set {
                this.primaryIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class SupplierPartyType {
        
        private IDType primaryIDField;
        
        /// <remarks/>
        public IDType PrimaryID {
            get {
                return this.primaryIDField;
            }
            set {
                this.primaryIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class OwnerPartyType {
        
        private IDType primaryIDField;
        
        /// <remarks/>
        public IDType PrimaryID {
            get {
                return this.primaryIDField;
            }
            set {
                this.primaryIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class ImageLineItemType {
        
        private IDType iDField;
        
        private ImageCategoryCodeType categoryCodeField;
        
        private System.DateTime takenDateTimeField;
        
        private SupplierPartyType supplierPartyField;
        
        private OwnerPartyType copyrightOwnerPartyField;
        
        private ProductType productField;
        
        private PeriodType validityPeriodField;
        
        private ImageSubjectCodeType subjectCodeField;
        
        private BinaryObjectType digitalImageBinaryObjectField;
        
        /// <remarks/>
        public IDType ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        public ImageCategoryCodeType CategoryCode {
            get {
                return this.categoryCodeField;
            }
            set {
                this.categoryCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TakenDateTime {
            get {
                return this.takenDateTimeField;
            }
            set {
                this.takenDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public SupplierPartyType SupplierParty {
            get {
                return this.supplierPartyField;
            }
            set {
                this.supplierPartyField = value;
            }
        }
        
        /// <remarks/>
        public OwnerPartyType CopyrightOwnerParty {
            get {
                return this.copyrightOwnerPartyField;
            }
            set {
                this.copyrightOwnerPartyField = value;
            }
        }
        
        /// <remarks/>
        public ProductType Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public PeriodType ValidityPeriod {
            get {
                return this.validityPeriodField;
            }
            set {
                this.validityPeriodField = value;
            }
        }
        
        /// <remarks/>
        public ImageSubjectCodeType SubjectCode {
            get {
                return this.subjectCodeField;
            }
            set {
                this.subjectCodeField = value;
            }
        }
        
        /// <remarks/>
        public BinaryObjectType DigitalImageBinaryObject {
            get {
                return this.digitalImageBinaryObjectField;
            }
            set {
                this.digitalImageBinaryObjectField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class ProductType {
        
        private IDType industryAssignedIDField;
        
        private TradeItemCodeType typeCodeField;
        
        /// <remarks/>
        public IDType IndustryAssignedID {
            get {
                return this.industryAssignedIDField;
            }
            set {
                this.industryAssignedIDField = value;
            }
        }
        
        /// <remarks/>
        public TradeItemCodeType TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class PeriodType {
        
        private System.DateTime startDateTimeField;
        
        private bool startDateTimeSpecifiedField;
        
        private System.DateTime endDateTimeField;
        
        private bool endDateTimeSpecifiedField;
        
        /// <remarks/>
        public System.DateTime StartDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified {
            get {
                return this.startDateTimeSpecifiedField;
            }
            set {
                this.startDateTimeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateTimeSpecified {
            get {
                return this.endDateTimeSpecifiedField;
            }
            set {
                this.endDateTimeSpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class ReferencedDocumentType {
        
        private IDType issuerAssignedIDField;
        
        /// <remarks/>
        public IDType IssuerAssignedID {
            get {
                return this.issuerAssignedIDField;
            }
            set {
                this.issuerAssignedIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class PutImagesResponseMessage {
        
        private PutImagesResponseMessageBody bodyField;
        
        /// <remarks/>
        public PutImagesResponseMessageBody Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class PutImagesResponseMessageBody {
        
        private ArrayOfImageAcknowledgementTypeImageAcknowledgeImageAcknowledge[] putImagesResponseDetailsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ImageAcknowledge", IsNullable=false)]
        public ArrayOfImageAcknowledgementTypeImageAcknowledgeImageAcknowledge[] PutImagesResponseDetails {
            get {
                return this.putImagesResponseDetailsField;
            }
            set {
                this.putImagesResponseDetailsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class ArrayOfImageAcknowledgementTypeImageAcknowledgeImageAcknowledge {
        
        private ReferencedDocumentType referencedDocumentField;
        
        private bool imageResultField;
        
        /// <remarks/>
        public ReferencedDocumentType ReferencedDocument {
            get {
                return this.referencedDocumentField;
            }
            set {
                this.referencedDocumentField = value;
            }
        }
        
        /// <remarks/>
        public bool ImageResult {
            get {
                return this.imageResultField;
            }
            set {
                this.imageResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class ImageCategoryCodeType {
        
        private ImageCategoryCodeContentType valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ImageCategoryCodeContentType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class TradeItemCodeType {
        
        private TradeItemCodeContentType valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TradeItemCodeContentType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public class ImageSubjectCodeType {
        
        private ImageSubjectCodeContentType valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public ImageSubjectCodeContentType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:4")]
    public class IDType {
        
        private string schemeIDField;
        
        private string schemeNameField;
        
        private string schemeAgencyNameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemeID {
            get {
                return this.schemeIDField;
            }
            set {
                this.schemeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemeName {
            get {
                return this.schemeNameField;
            }
            set {
                this.schemeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemeAgencyName {
            get {
                return this.schemeAgencyNameField;
            }
            set {
                this.schemeAgencyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:4")]
    public class TextType {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:4")]
    public class BinaryObjectType {
        
        private MIMEMediaTypeContentType mimeCodeField;
        
        private bool mimeCodeSpecifiedField;
        
        private CharacterSetEncodingCodeContentType encodingCodeField;
        
        private bool encodingCodeSpecifiedField;
        
        private CharacterSetCodeContentType characterSetCodeField;
        
        private string fileNameField;
        
        private byte[] valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MIMEMediaTypeContentType mimeCode {
            get {
                return this.mimeCodeField;
            }
            set {
                this.mimeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mimeCodeSpecified {
            get {
                return this.mimeCodeSpecifiedField;
            }
            set {
                this.mimeCodeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CharacterSetEncodingCodeContentType encodingCode {
            get {
                return this.encodingCodeField;
            }
            set {
                this.encodingCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encodingCodeSpecified {
            get {
                return this.encodingCodeSpecifiedField;
            }
            set {
                this.encodingCodeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CharacterSetCodeContentType characterSetCode {
            get {
                return this.characterSetCodeField;
            }
            set {
                this.characterSetCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public enum ImageCategoryCodeContentType {
        
        /// <remarks/>
        Supplier,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public enum TradeItemCodeContentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("57")]
        Item57,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1")]
    public enum ImageSubjectCodeContentType {
        
        /// <remarks/>
        Flower,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:4")]
    public enum MIMEMediaTypeContentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("image/jpeg")]
        imagejpeg,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:4")]
    public enum CharacterSetEncodingCodeContentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3654")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:standard:UnqualifiedDataType:4")]
    public enum CharacterSetCodeContentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
    }
}
