namespace Client.Images_Service_oud {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Client.nl.pelrilor.acties1;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:draft:ReusableAggregateBusinessInformationEntity:2")]
    public class EndUserPartyType {
        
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
namespace Client.nl.pelrilor.acties1 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:fec:messages:data:final:ImagesStandardMessage:0_1")]
    public class ImagesDetails {
        
        private EndUserPartyType agentPartyField;
        
        private SupplierPartyType supplierPartyField;
        
        private ImageLine[] imageLineField;

        /// <remarks/>
        public EndUserPartyType AgentParty {
            get {
                return this.agentPartyField;
            }
            set {
                this.agentPartyField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("ImageLine")]
        public ImageLine[] ImageLine {
            get {
                return this.imageLineField;
            }
            set {
                this.imageLineField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:fec:messages:data:final:ImagesStandardMessage:0_1")]
    public class ImagesMessageBody {
        
        private ImagesDetails imagesField;

        /// <remarks/>
        public ImagesDetails Images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:fec:messages:data:final:ImagesStandardMessage:0_1")]
    public class ImageAcknowledgement {
        
        private ReferencedDocumentType[] referencedDocumentField;
        
        private bool imageResultField;
        
        private ArrayOfErrorListErrorError[] errorListField;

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
        
        /// <remarks/>
        public bool ImageResult {
            get {
                return this.imageResultField;
            }
            set {
                this.imageResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ArrayOfErrorListErrorError[] ErrorList {
            get {
                return this.errorListField;
            }
            set {
                this.errorListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:fec:messages:data:final:ImagesStandardMessage:0_1")]
    public class ArrayOfErrorListErrorError {
        
        private CodeType errorLevelField;
        
        private CodeType sevirityField;
        
        private CodeType errorCodeField;
        
        private IDType errorLocationField;
        
        private TextType descriptionTextField;

        /// <remarks/>
        public CodeType ErrorLevel {
            get {
                return this.errorLevelField;
            }
            set {
                this.errorLevelField = value;
            }
        }
        
        /// <remarks/>
        public CodeType Sevirity {
            get {
                return this.sevirityField;
            }
            set {
                this.sevirityField = value;
            }
        }
        
        /// <remarks/>
        public CodeType ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        public IDType ErrorLocation {
            get {
                return this.errorLocationField;
            }
            set {
                this.errorLocationField = value;
            }
        }
        
        /// <remarks/>
        public TextType DescriptionText {
            get {
                return this.descriptionTextField;
            }
            set {
                this.descriptionTextField = value;
            }
        }
    }
}
namespace Client.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:49669/Images_Service.asmx")]
        public string Client_Images_Service_Images_Service {
            get {
                return ((string)(this["Client_Images_Service_Images_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services-acc.aalsmeer.com/ccxcbb/commercialsupplierwebservice.asmx")]
        public string BeeldBankClient_com_aalsmeer_services_acc_Florecom_x0020_Commerical_x0020_Web_x0020_Service_x0020_of_x0020_the_x0020_system_x0020_FloraHolland_x0020_Image_x0020_Centre_x0020_for_x0020_the_x0020_Supplier__x0020_Release_x0020_Jul_x0020_2010_ {
            get {
                return ((string)(this["BeeldBankClient_com_aalsmeer_services_acc_Florecom_x0020_Commerical_x0020_Web_x0020_Service_x0020_of_x0020_the_x0020_system_x0020_FloraHolland_x0020_Image_x0020_Centre_x0020_for_x0020_the_x0020_Supplier__x0020_Release_x0020_Jul_x0020_2010_"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://MYWEBSERVICEURL")]
        public string BeeldBankClient_org_florecom_schemas_CommercialSupplier {
            get {
                return ((string)(this["BeeldBankClient_org_florecom_schemas_CommercialSupplier"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://acties.pelrilor.nl/imageservice/Images_Service.asmx")]
        public string BeeldBankClient_nl_pelrilor_acties1_Images_Service {
            get {
                return ((string)(this["BeeldBankClient_nl_pelrilor_acties1_Images_Service"]));
            }
        }
    }
}
namespace Florecom.SDK.Client {
    using System;
    using System.Net.Mail;
    using System.IO;

    class XmlImage
    {
        public static global::Client.Images_Service_FH.PutImagesResponseMessage PutImage(
                string AgentEANNr,
                string AdresWebSrvc,
                string BerichtNr,
                string BedrfEANNr,
                string GebrNaam,
                string Wachtwoord,
                string FotoNr,
                string BriefNr,
                string VBNNr,
                string FotoBestand,
                int DaysValid
            )
        {
            // define web service proxy.
            global::Client.Images_Service_FH.FlorecomCommericalWebServiceofthesystemFloraHollandImageCentrefortheSupplierReleaseJul2010 m_MI_PutImage = new global::Client.Images_Service_FH.FlorecomCommericalWebServiceofthesystemFloraHollandImageCentrefortheSupplierReleaseJul2010();
            global::Client.Images_Service_FH.PutImagesMessage MI = new global::Client.Images_Service_FH.PutImagesMessage();
            System.Net.CredentialCache fh_credential = new System.Net.CredentialCache();
            fh_credential.Add(new Uri(AdresWebSrvc), "Basic", new System.Net.NetworkCredential(GebrNaam, Wachtwoord));

            m_MI_PutImage.Url = AdresWebSrvc;
            m_MI_PutImage.Credentials = fh_credential;

            MI.Header = new global::Client.Images_Service_FH.PutImagesMessageHeader();
            MI.Header.UserName = CreateTextType(GebrNaam);
            MI.Header.Password = CreateTextType(Wachtwoord);
            MI.Header.MessageID = new global::Client.Images_Service_FH.IDType();
            MI.Header.MessageID.Value = BerichtNr;
            MI.Header.MessageDateTime = DateTime.Now;
            MI.Header.MessageSerial = 1;
            if (BriefNr != "")
            {
                MI.Header.ReferencedDocument = new global::Client.Images_Service_FH.ReferencedDocumentType[1];
                MI.Header.ReferencedDocument[0] = new global::Client.Images_Service_FH.ReferencedDocumentType();
                MI.Header.ReferencedDocument[0].IssuerAssignedID = new global::Client.Images_Service_FH.IDType();
                MI.Header.ReferencedDocument[0].IssuerAssignedID.schemeName = "FLOWAV";
                MI.Header.ReferencedDocument[0].IssuerAssignedID.Value = BriefNr;
            }

            MI.Body = new global::Client.Images_Service_FH.PutImagesMessageBody();
            MI.Body.PutImagesRequestDetails = new global::Client.Images_Service_FH.ImagesType();
            MI.Body.PutImagesRequestDetails.AgentParty = new global::Client.Images_Service_FH.AgentPartyType();
            MI.Body.PutImagesRequestDetails.AgentParty.PrimaryID = new global::Client.Images_Service_FH.IDType();
            MI.Body.PutImagesRequestDetails.AgentParty.PrimaryID.Value = AgentEANNr;
            MI.Body.PutImagesRequestDetails.AgentParty.PrimaryID.schemeID = "1";
            MI.Body.PutImagesRequestDetails.AgentParty.PrimaryID.schemeAgencyName = "FEC";
            MI.Body.PutImagesRequestDetails.ImageLine = new global::Client.Images_Service_FH.ImageLineItemType[1];
            MI.Body.PutImagesRequestDetails.ImageLine[0] = new global::Client.Images_Service_FH.ImageLineItemType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].ID = new global::Client.Images_Service_FH.IDType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].ID.Value = FotoNr;
            MI.Body.PutImagesRequestDetails.ImageLine[0].ID.schemeName = "IRN";
            MI.Body.PutImagesRequestDetails.ImageLine[0].CategoryCode = new global::Client.Images_Service_FH.ImageCategoryCodeType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].CategoryCode.Value = global::Client.Images_Service_FH.ImageCategoryCodeContentType.Supplier;
            MI.Body.PutImagesRequestDetails.ImageLine[0].TakenDateTime = System.DateTime.Now;
            MI.Body.PutImagesRequestDetails.ImageLine[0].SupplierParty = new global::Client.Images_Service_FH.SupplierPartyType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].SupplierParty.PrimaryID = new global::Client.Images_Service_FH.IDType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].SupplierParty.PrimaryID.Value = BedrfEANNr;
            MI.Body.PutImagesRequestDetails.ImageLine[0].SupplierParty.PrimaryID.schemeID = "1";
            MI.Body.PutImagesRequestDetails.ImageLine[0].SupplierParty.PrimaryID.schemeAgencyName = "FEC";
            MI.Body.PutImagesRequestDetails.ImageLine[0].CopyrightOwnerParty = new global::Client.Images_Service_FH.OwnerPartyType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].CopyrightOwnerParty.PrimaryID = new global::Client.Images_Service_FH.IDType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].CopyrightOwnerParty.PrimaryID.Value = BedrfEANNr;
            MI.Body.PutImagesRequestDetails.ImageLine[0].CopyrightOwnerParty.PrimaryID.schemeID = "1";
            MI.Body.PutImagesRequestDetails.ImageLine[0].CopyrightOwnerParty.PrimaryID.schemeAgencyName = "FEC";
            MI.Body.PutImagesRequestDetails.ImageLine[0].Product = new global::Client.Images_Service_FH.ProductType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].Product.IndustryAssignedID = new global::Client.Images_Service_FH.IDType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].Product.IndustryAssignedID.Value = VBNNr;
            MI.Body.PutImagesRequestDetails.ImageLine[0].Product.IndustryAssignedID.schemeID = "1";
            MI.Body.PutImagesRequestDetails.ImageLine[0].Product.IndustryAssignedID.schemeAgencyName = "VBN";
            MI.Body.PutImagesRequestDetails.ImageLine[0].Product.TypeCode = new global::Client.Images_Service_FH.TradeItemCodeType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].Product.TypeCode.Value = global::Client.Images_Service_FH.TradeItemCodeContentType.Item57;
            MI.Body.PutImagesRequestDetails.ImageLine[0].ValidityPeriod = new global::Client.Images_Service_FH.PeriodType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].ValidityPeriod.StartDateTimeSpecified = true;
            MI.Body.PutImagesRequestDetails.ImageLine[0].ValidityPeriod.StartDateTime = System.DateTime.Now.AddMinutes(2);
            MI.Body.PutImagesRequestDetails.ImageLine[0].ValidityPeriod.EndDateTimeSpecified = true;
            MI.Body.PutImagesRequestDetails.ImageLine[0].ValidityPeriod.EndDateTime = System.DateTime.Now.AddDays(DaysValid);
            MI.Body.PutImagesRequestDetails.ImageLine[0].SubjectCode = new global::Client.Images_Service_FH.ImageSubjectCodeType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].SubjectCode.Value = global::Client.Images_Service_FH.ImageSubjectCodeContentType.Flower;
            MI.Body.PutImagesRequestDetails.ImageLine[0].DigitalImageBinaryObject = new global::Client.Images_Service_FH.BinaryObjectType();
            MI.Body.PutImagesRequestDetails.ImageLine[0].DigitalImageBinaryObject.Value = LoadImage(FotoBestand);
            MI.Body.PutImagesRequestDetails.ImageLine[0].DigitalImageBinaryObject.fileName = "Melmetro Software.jpg";
            MI.Body.PutImagesRequestDetails.ImageLine[0].DigitalImageBinaryObject.mimeCode = global::Client.Images_Service_FH.MIMEMediaTypeContentType.imagejpeg;
            MI.Body.PutImagesRequestDetails.ImageLine[0].DigitalImageBinaryObject.mimeCodeSpecified = true;
            MI.Body.PutImagesRequestDetails.ImageLine[0].DigitalImageBinaryObject.encodingCode = global::Client.Images_Service_FH.CharacterSetEncodingCodeContentType.Item7;
            MI.Body.PutImagesRequestDetails.ImageLine[0].DigitalImageBinaryObject.encodingCodeSpecified = true;
            MI.Body.PutImagesRequestDetails.ImageLine[0].DigitalImageBinaryObject.characterSetCode = global::Client.Images_Service_FH.CharacterSetCodeContentType.Item6;


            return m_MI_PutImage.PutImage(MI);

        }

        private static byte[] LoadImage(string FileRef)
        {
            FileStream fs = System.IO.File.OpenRead(FileRef);
            int pos=1, read_block, to_read;
            if (fs.Length > Int32.MaxValue)
            {
                to_read = Int32.MaxValue;
            }
            else
            {
                to_read = System.Convert.ToInt32(fs.Length);
            }

            read_block = to_read;
            byte[] imgbytes = new byte[fs.Length];
            while (read_block > 0)
            {
                pos = pos + fs.Read(imgbytes, pos - 1, read_block);
                long remaining = fs.Length - (pos - 1);
                if (remaining > Int32.MaxValue)
                {
                    read_block = Int32.MaxValue;
                }
                else
                {
                    read_block = System.Convert.ToInt32(remaining);
                }
            }

            fs.Close();
            return (imgbytes);
        }

        public static global::Client.Images_Service_FH.TextType CreateTextType(string Value)
        {
            global::Client.Images_Service_FH.TextType tekst = new global::Client.Images_Service_FH.TextType();
            tekst.Value = Value;
            return (tekst);
        }

    }
}
