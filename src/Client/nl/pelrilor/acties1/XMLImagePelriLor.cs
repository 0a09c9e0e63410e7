/*
 * Sends one image to a SOAP service through the Images_Service proxy and returns the service's
 * acknowledgement. PutImage sets Basic credentials for the service address, then builds the
 * message. The header holds the login, message number and current time, plus a document reference
 * when one is given. The body holds agent and supplier identifiers and a single image line.
 * LoadImage reads the whole image file into memory, and CreateTextType wraps header strings.
 * Nothing is kept between calls: each call creates a new proxy and a new message.
 */
namespace Client.nl.pelrilor.acties1
{
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Web.Services.Protocols;
    using System.Net;
    
    internal class XMLImagePelriLor
    {
        /// <summary>
        /// The handler is empty, so completion events raised by the proxy are ignored.
        /// </summary>
        public static void OnIndienenBeeldenCompleted(object sender, IndienenBeeldenCompletedEventArgs e)
        {
        }
        public static global::Client.nl.pelrilor.acties1.ImageAcknowledgement PutImage(string AgentEANNr, string AdresWebSrvc, string BerichtNr, string BedrfEANNr, string GebrNaam, string Wachtwoord, string FotoNr, string BriefNr, string VBNNr, string FotoBestand, string FotoType, string FotoSoort)    {
            Images_Service _Images_Service = new Images_Service();
            _Images_Service.IndienenBeeldenCompleted += new Client.nl.pelrilor.acties1.IndienenBeeldenCompletedEventHandler(OnIndienenBeeldenCompleted);
            ImagesMessage _ImagesMessage = new ImagesMessage();
            CredentialCache myCredentialCache = new CredentialCache();
            NetworkCredential myNetworkCredential = new NetworkCredential();
            myNetworkCredential.UserName = GebrNaam;
            myNetworkCredential.Password = Wachtwoord;
            // The credentials apply only to this exact service URI with the Basic scheme. new Uri
            // throws if AdresWebSrvc is not a valid absolute URI, and that happens before any
            // request is sent.
            myCredentialCache.Add(new Uri(AdresWebSrvc), "Basic", myNetworkCredential);
            _Images_Service.Url = AdresWebSrvc;
            _Images_Service.Credentials = myCredentialCache;
            _ImagesMessage.Header = new ImagesMessageHeader();
            // The same user name and password are also placed in the SOAP header, so they travel
            // both as HTTP authentication and inside the message.
            _ImagesMessage.Header.UserName = CreateTextType(GebrNaam);
            _ImagesMessage.Header.Password = CreateTextType(Wachtwoord);
            _ImagesMessage.Header.MessageID = new IDType();
            _ImagesMessage.Header.MessageID.Value = BerichtNr;
            _ImagesMessage.Header.MessageDateTime = System.DateTime.Now;
            // The serial is fixed at 1, because each call sends exactly one message.
            _ImagesMessage.Header.MessageSerial = new decimal(1);
            // A reference is added only when BriefNr is not the empty string. A null BriefNr is
            // not equal to "", so it still adds a reference whose value is null.
            if (BriefNr != "")
            {
                _ImagesMessage.Header.ReferencedDocument = new ReferencedDocumentType[1];
                _ImagesMessage.Header.ReferencedDocument[0] = new ReferencedDocumentType();
                _ImagesMessage.Header.ReferencedDocument[0].IssuerAssignedID = new IDType();
                _ImagesMessage.Header.ReferencedDocument[0].IssuerAssignedID.schemeName = "FLOWAV";
                _ImagesMessage.Header.ReferencedDocument[0].IssuerAssignedID.Value = BriefNr;
            }
            _ImagesMessage.Body = new ImagesMessageBody();
            _ImagesMessage.Body.Images = new ImagesDetails();
            _ImagesMessage.Body.Images.AgentParty = new EndUserPartyType();
            _ImagesMessage.Body.Images.AgentParty.PrimaryID = new IDType();
            _ImagesMessage.Body.Images.AgentParty.PrimaryID.Value = AgentEANNr;
            _ImagesMessage.Body.Images.AgentParty.PrimaryID.schemeID = "1";
            _ImagesMessage.Body.Images.AgentParty.PrimaryID.schemeAgencyName = "FEC";
            _ImagesMessage.Body.Images.SupplierParty = new SupplierPartyType();
            _ImagesMessage.Body.Images.SupplierParty.PrimaryID = new IDType();
            _ImagesMessage.Body.Images.SupplierParty.PrimaryID.Value = BedrfEANNr;
            _ImagesMessage.Body.Images.SupplierParty.PrimaryID.schemeID = "1";
            _ImagesMessage.Body.Images.SupplierParty.PrimaryID.schemeAgencyName = "GS1";
            // The array holds exactly one image line per call.
            _ImagesMessage.Body.Images.ImageLine = new ImageLine[1];
            _ImagesMessage.Body.Images.ImageLine[0] = new ImageLine();
            _ImagesMessage.Body.Images.ImageLine[0].ID = new IDType();
            _ImagesMessage.Body.Images.ImageLine[0].ID.Value = FotoNr;
            _ImagesMessage.Body.Images.ImageLine[0].ID.schemeName = "IRN";
            _ImagesMessage.Body.Images.ImageLine[0].ImageBinary = new BinaryObjectType();
            // The file is read completely here, so a missing or unreadable file throws before the
            // service is contacted.
            _ImagesMessage.Body.Images.ImageLine[0].ImageBinary.Value = LoadImage(FotoBestand);
            // The file name, MIME type and encoding codes are fixed, whatever FotoBestand's actual
            // name or content is.
            _ImagesMessage.Body.Images.ImageLine[0].ImageBinary.fileName = "SDF-Melmetro.jpg";
            _ImagesMessage.Body.Images.ImageLine[0].ImageBinary.mimeCode = MIMEMediaTypeContentType.imagejpeg;
            _ImagesMessage.Body.Images.ImageLine[0].ImageBinary.mimeCodeSpecified = true;
            _ImagesMessage.Body.Images.ImageLine[0].ImageBinary.encodingCode = CharacterSetEncodingCodeContentType.Item2;
            _ImagesMessage.Body.Images.ImageLine[0].ImageBinary.encodingCodeSpecified = true;
            _ImagesMessage.Body.Images.ImageLine[0].ImageBinary.characterSetCode = CharacterSetCodeContentType.Item6;
            _ImagesMessage.Body.Images.ImageLine[0].ImageForm = new ImageLineImageForm();
            _ImagesMessage.Body.Images.ImageLine[0].ImageForm.Value = FotoSoort;
            _ImagesMessage.Body.Images.ImageLine[0].ImageType = new ImageLineImageType();
            _ImagesMessage.Body.Images.ImageLine[0].ImageType.Value = FotoType;
            _ImagesMessage.Body.Images.ImageLine[0].ProductCode = new CodeType();
            _ImagesMessage.Body.Images.ImageLine[0].ProductCode.Value = VBNNr;
            // This call waits for the service's reply and returns its ImageAcknowledgement to the
            // caller unchanged.
            return _Images_Service.IndienenBeelden(_ImagesMessage);
        }
        private static byte[] LoadImage(string FileRef)
        {
            System.IO.FileStream _FileStream = System.IO.File.OpenRead(FileRef);
            // The requested count is capped at int.MaxValue because Read takes an int count.
            int _BytesToRead = ((_FileStream.Length > int.MaxValue) ? int.MaxValue : System.Convert.ToInt32(_FileStream.Length));
            // The buffer is sized to the full file length.
            byte[] _ByteField = new byte[_FileStream.Length];
            // _StartIndex is one-based, so the buffer offset is _StartIndex - 1. For a 10-byte
            // file, if the first Read returns 6, _StartIndex becomes 7, the offset becomes 6 and 4
            // bytes remain. If the next Read returns 4, _StartIndex becomes 11, nothing remains
            // and the loop ends.
            int _StartIndex = 1;
            while ((_BytesToRead > 0))
            {
                _StartIndex += _FileStream.Read(_ByteField, (_StartIndex - 1), _BytesToRead);
                long _RemainingLength = (_FileStream.Length - (_StartIndex - 1));
                _BytesToRead = ((_RemainingLength > int.MaxValue) ? int.MaxValue : System.Convert.ToInt32(_RemainingLength));
            }
            _FileStream.Close();
            return _ByteField;
        }
        /// <summary>
        /// Wraps a plain string in a new TextType. PutImage uses it for the header's user name and
        /// password.
        /// </summary>
        public static TextType CreateTextType(string Value)
        {
            TextType _TextType = new TextType();
            _TextType.Value = Value;
            return _TextType;
        }
    }
}
