// Stand-in for the two image services that the client sends photos to, the Pelrilor image service
// (IndienenBeelden) and the FloraHolland Image Centre (PutImage), for runs and tests on a machine
// that cannot reach them. It is not either service: it listens on 127.0.0.1, checks the Basic
// credentials it was started with, saves each JPEG photo it receives and answers as those services
// answer the client.
// Usage: mono ImageServiceStub.exe PORT USERNAME PASSWORD FOLDER
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace ImageServiceStub
{
    class Program
    {
        private const string NS_PELRILOR = "urn:fec:messages:data:final:ImagesStandardMessage:0_1";
        private const string NS_FH = "urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1";
        private const string CANNOT_STORE_IMAGE = "<Error><ErrorCode>2001</ErrorCode><Severity>ERROR</Severity><DescriptionText>cannot store image</DescriptionText></Error>";

        static void Main(string[] args)
        {
            Directory.CreateDirectory(args[3]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Luistert op http://127.0.0.1:" + args[0] + "/");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, args[1], args[2], args[3]);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    context.Response.StatusCode = 400;
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        /// <summary>
        /// Answers one SOAP request. A path that contains "pelrilor" is answered as the Pelrilor
        /// service, any other path as the Image Centre.
        /// </summary>
        private static void Answer(HttpListenerContext context, string userName, string password, string folder)
        {
            string authorization = context.Request.Headers["Authorization"];
            if (authorization == null || !authorization.StartsWith("Basic ")
                || Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))) != userName + ":" + password)
            {
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"images\"");
                context.Response.StatusCode = 401;
                return;
            }

            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNode imageLine = request.SelectSingleNode("//*[local-name()='ImageLine']");
            bool pelrilor = context.Request.Url.AbsolutePath.ToLower().Contains("pelrilor");
            string id = Child(imageLine, "ID").InnerText;
            byte[] photo = Convert.FromBase64String(Child(imageLine, pelrilor ? "ImageBinary" : "DigitalImageBinaryObject").InnerText);
            bool accepted = photo.Length > 1 && photo[0] == 0xFF && photo[1] == 0xD8;
            string body;

            if (pelrilor)
            {
                body = "<ImageAcknowledgement xmlns=\"" + NS_PELRILOR + "\"><ImageResult>" + (accepted ? "true" : "false")
                    + "</ImageResult>" + (accepted ? "" : "<ErrorList>" + CANNOT_STORE_IMAGE.Replace("Severity", "Sevirity") + "</ErrorList>")
                    + "</ImageAcknowledgement>";
            }
            else if (!accepted)
            {
                context.Response.StatusCode = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>cannot store image</faultstring><detail><ErrorList>"
                    + CANNOT_STORE_IMAGE + "</ErrorList></detail></soap:Fault>";
            }
            else
            {
                XmlNode period = Child(imageLine, "ValidityPeriod");
                accepted = XmlConvert.ToDateTime(Child(period, "EndDateTime").InnerText, XmlDateTimeSerializationMode.Utc)
                    > XmlConvert.ToDateTime(Child(period, "StartDateTime").InnerText, XmlDateTimeSerializationMode.Utc);
                body = "<PutImagesResponse xmlns=\"" + NS_FH + "\"><Body><PutImagesResponseDetails><ImageAcknowledge><ReferencedDocument><IssuerAssignedID>"
                    + SecurityElement.Escape(id) + "</IssuerAssignedID></ReferencedDocument><ImageResult>" + (accepted ? "true" : "false")
                    + "</ImageResult></ImageAcknowledge></PutImagesResponseDetails></Body></PutImagesResponse>";
            }

            if (accepted)
            {
                File.WriteAllBytes(Path.Combine(folder, id + ".jpg"), photo);
                Console.WriteLine("Foto " + id + " is opgeslagen.");
            }
            else
            {
                Console.WriteLine("Foto " + id + " is afgewezen.");
            }

            byte[] answer = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + body + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(answer, 0, answer.Length);
        }

        private static XmlNode Child(XmlNode parent, string localName)
        {
            return parent.SelectSingleNode("*[local-name()='" + localName + "']");
        }
    }
}
