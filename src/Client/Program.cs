/*
 * Sends photos to an image web service, one job at a time, driven by XML job files in an outbox
 * folder. Main gets the outbox folder and the validity days from the registry through
 * ReadSettings. It then reads each job file's text elements into the shared static fields, and one
 * of two send methods passes those fields to its web service proxy. The send methods report back
 * through two out flags: whether the job file may leave the outbox, and whether the send
 * succeeded. Main's finally block then archives the file in Send, moves it to Fout once it is over
 * a day old, or leaves it for the next run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace Client
{
    /// <summary>
    /// Holds all state in static fields, so the send methods read the values Main has just parsed
    /// instead of taking parameters; one job is in progress at a time.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Default outbox folder. ReadSettings replaces it with the registry value and appends a
        /// trailing backslash, so the paths Main builds from it can append folder and file names
        /// directly.
        /// </summary>
        public static string EKTOutDir = @"C:\Melmetro\Edi\Data\Uit";
        /// <summary>
        /// Send and Fout equal the outbox folder itself until Main rebuilds them as its subfolders,
        /// which happens only after ReadSettings has run.
        /// </summary>
        public static string EKTSendDir = @"C:\Melmetro\Edi\Data\Uit";
        public static string EKTFoutDir = @"C:\Melmetro\Edi\Data\Uit";
        private const string DEFAULT_EDI_UIT_DIR = @"C:\Melmetro\Edi\Data\Uit";
        /// <summary>
        /// Number of validity days passed to the image call of the default send method; the other
        /// send method's call does not receive it. It is replaced by the registry value when one
        /// exists.
        /// </summary>
        public static int DaysValid = 365;
        private const int DEFAULT_DAYS_VALID = 365;
        private const string KEY_EKT_OUT_DIR = "EKTOutDir";
        private const string KEY_DAYS_VALID = "DaysValid";
        /// <summary>
        /// Tried in array order by GetBeeldveilenKey: the first path that opens is used, so the
        /// 32-bit path wins when both exist.
        /// </summary>
        private const string KEY_BEELDVEILEN_32BIT = @"Software\Melmetro\Beeldveilen";
        private const string KEY_BEELDVEILEN_64BIT = @"Software\Wow6432Node\Melmetro\Beeldveilen";

        /// <summary>
        /// These hold the values of the job file being processed. Only the reader loop in Main sets
        /// them, and they are cleared before each file. A tag missing from a file therefore
        /// leaves its value empty.
        /// </summary>
        public static string CurrentElement = "";
        public static string AgentEANNr = "";
        public static string AdresWebSrvc = "";
        public static string BerichtNr = "";
        public static string BedrfEANNr = "";
        public static string GebrNaam = "";
        public static string Wachtwoord = "";
        public static string FotoNr = "";
        public static string BriefNr = "";
        public static string VBNNr = "";
        public static string FotoBestand = "";
        public static string FotoType = "";
        public static string FotoSoort = "";

        // Registry keys to try (search on HKLM)
        public static readonly string[] SettingsRegKeys =
        {
            KEY_BEELDVEILEN_32BIT,  // HKLM 32-bit
            KEY_BEELDVEILEN_64BIT   // HKLM 64-bit
        };

        #region Public methods

        /// <summary>
        /// Retrieves the right-most characters from a string
        /// </summary>
        /// <param name="param"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string RightStr(string param, int length)
        {
            // Takes the last length characters, e.g. RightStr("abc", 1) gives "c". An empty string
            // with length 1 gives a start index of -1, which makes Substring throw
            // ArgumentOutOfRangeException, so an empty EKTOutDir ends ReadSettings with that
            // exception.
            return param.Substring(param.Length - length, length);
        }

        /// <summary>
        /// Locate the Beeldveiling-related registry key (search on HKLM)
        /// </summary>
        /// <returns>The registry key if found, or null</returns>
        private static RegistryKey GetBeeldveilenKey()
        {
            // Stays null if every open attempt returns null or is refused, which sends control to
            // the creation branch below.
            RegistryKey kSettings = null;

            foreach (string sKey in SettingsRegKeys)
            {
                try
                {
                    Trace.WriteLine(string.Format("Registersleutel {0} wordt geopend.", sKey));
                    // Opened writable because ReadSettings writes missing defaults with SetValue,
                    // which a read-only key would refuse; asking for write access is also what can
                    // raise the permission exceptions handled below.
                    kSettings = Registry.LocalMachine.OpenSubKey(sKey, true);
                    if (kSettings != null)
                    {
                        Trace.WriteLine(string.Format("Registersleutel {0} is geopend en wordt gebruikt.", sKey));
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // Only permission failures move on to the next path; any other exception
                    // leaves the method and reaches the caller.
                    if (ex is System.Security.SecurityException || ex is UnauthorizedAccessException)
                    {
                        Trace.WriteLine(string.Format("U heeft geen rechten voor registersleutel {0}", sKey));
                        continue;   // to next key in the list
                    }
                    else
                        throw;  // rethrow
                }
            }

            // When no key could be opened, creation is tried. The created key is closed and null
            // is returned, so the first run uses the built-in defaults.
            if (kSettings == null)
            {
                // 1st time: create the registry key
                Trace.WriteLine("Registersleutel bestaat niet, wordt nu gemaakt");
                // Creation follows the same order, so the 32-bit path is created when permitted
                // and the 64-bit path only when that attempt is refused.
                foreach (string sKey in SettingsRegKeys)
                {
                    try
                    {
                        kSettings = Registry.LocalMachine.CreateSubKey(sKey);
                        if (kSettings != null) break;
                    }
                    catch (Exception e2)
                    {
                        if (e2 is System.Security.SecurityException || e2 is UnauthorizedAccessException)
                        {
                            Trace.WriteLine(string.Format("U heeft geen rechten voor registersleutel {0}", sKey));
                            continue;   // to next key in the list
                        }
                        else
                            throw;  // rethrow
                    }
                }

                // The values themselves are not written now. On the next run the key opens,
                // ReadSettings finds them absent, and it writes the defaults then.
                if (kSettings != null) kSettings.Close();
                return null;
            }

            // The caller owns the open key and must close it, as ReadSettings does after reading.
            return kSettings;
        }

        /// <summary>
        /// Reads the (application-specific) settings from the registry.
        /// Creates the needed registry key(s) if they don't exist.
        /// </summary>
        public static void ReadSettings()
        {
            Trace.WriteLine("Registersleutel wordt opgezocht");
            // A null key skips both reads, leaving EKTOutDir and DaysValid at their in-code
            // defaults.
            RegistryKey kSettings = GetBeeldveilenKey();
            if (kSettings != null)
            {
                Trace.WriteLine(string.Format("De gegevens onder registersleutel {0} worden gelezen.", kSettings.Name));

                // An absent value is written with the default, which already equals the field's
                // starting value, so that branch needs no assignment.
                object ob = kSettings.GetValue(KEY_EKT_OUT_DIR);
                if (ob == null)
                {
                    // 1st time: create the registry key with default value
                    kSettings.SetValue(KEY_EKT_OUT_DIR, DEFAULT_EDI_UIT_DIR);
                    Trace.WriteLine(string.Format("{0} is niet aangetroffen, is zojuist aangemaakt met waarde {1}",
                        KEY_EKT_OUT_DIR, DEFAULT_EDI_UIT_DIR));
                }
                else
                    EKTOutDir = (string)ob;

                // The cast below expects a DWORD value, which the registry API returns as an int;
                // a value stored as a string makes the cast throw InvalidCastException.
                ob = kSettings.GetValue(KEY_DAYS_VALID);
                if (ob == null)
                {
                    // 1st time: create the registry key with default value
                    kSettings.SetValue(KEY_DAYS_VALID, DEFAULT_DAYS_VALID);
                    Trace.WriteLine(string.Format("{0} is niet aangetroffen, is zojuist aangemaakt met waarde {1}.",
                        KEY_DAYS_VALID, DEFAULT_DAYS_VALID));
                }
                else
                    DaysValid = (int)ob;

                // Closed only after both values are read or written, since SetValue needs the key
                // still open.
                kSettings.Close();
            }

            // Normalises the folder so Main can append Send\, Fout\ and file names: D:\In becomes
            // D:\In\, while a value already ending in a backslash is left as it is.
            if (RightStr(EKTOutDir, 1) != "\\")
            {
                EKTOutDir = EKTOutDir + "\\";
            }

            Trace.WriteLine(string.Format("EKTOutDir: {0} DaysValid: {1}", EKTOutDir, DaysValid));
        }

        /// <summary>
        /// Deletes the log files that are older than 30 days
        /// </summary>
        /// <param name="logDir"></param>
        public static void CleanLogDir(string logDir)
        {
            // Only files matching *_log.txt directly in the given folder are considered, not its
            // subfolders; this pattern includes the daily files Main writes.
            string[] logFiles = Directory.GetFiles(logDir, "*_log.txt");
            FileInfo tempFileInfo;

            foreach (string logFile in logFiles)
            {
                tempFileInfo = new FileInfo(logFile);
                // Age is measured by last write time against the current clock: a file last
                // written 31 days ago is deleted, one written 29 days ago is kept.
                if (tempFileInfo.LastWriteTime < DateTime.Now.AddDays(-30))
                {
                    tempFileInfo.Delete(); //Log older than 30 days
                }
            }
        }
       
        /// <summary>
        /// Sends images to FloraHolland ImageCenter by calling a webservice (SOAP) at FH.
        /// </summary>
        /// <param name="VerplaatsXML">True when the webcall succeeded or a sendingerror occured.</param>
        /// <param name="GoedVerzonden">True when the file is transmitted successfully</param>
        public static void StuurFotoNaarFloraHolland(out bool VerplaatsXML, out bool GoedVerzonden)
        {
            // Both flags are set before the call. If an exception escapes this method, Main
            // therefore sees a movable but unsent job, which is retried and moved to Fout once
            // older than a day.
            VerplaatsXML = true;    // move the XML-file from Uit-directory to Send-directory?
            GoedVerzonden = false;

            Client.Images_Service_FH.PutImagesResponseMessage RetourVeilImages;

            try
            {
                // Every job value comes from the static fields Main filled from the job file, so
                // this method must run only after the reader loop.
                RetourVeilImages = Florecom.SDK.Client.XmlImage.PutImage(
                    AgentEANNr, AdresWebSrvc, BerichtNr, BedrfEANNr, GebrNaam, Wachtwoord,
                    FotoNr, BriefNr, VBNNr, FotoBestand, DaysValid);

                // A single accepted acknowledgement marks the send as good even when others in the
                // same response are rejected; with no acknowledgements at all it stays false while
                // the file remains movable.
                foreach (Client.Images_Service_FH.ArrayOfImageAcknowledgementTypeImageAcknowledgeImageAcknowledge Images in RetourVeilImages.Body.PutImagesResponseDetails)
                {
                    // PutImagesResponseDetails = ImageAcknowledge
                    if (Images.ImageResult == false)
                    {
                        // image rejected by the auction
                        Trace.WriteLine(string.Format("De veiling heeft foto {0} niet geaccepteerd.", Images.ReferencedDocument.IssuerAssignedID.Value));
                    }
                    else
                    {
                        // image accepted by the auction
                        GoedVerzonden = true;
                        Trace.WriteLine("De foto is goed verstuurd.");
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException SE)
            {
                // The fault detail is loaded into its own document so it can be queried with
                // namespace prefixes, with external resolution switched off.
                XmlDocument FhXMLDoc = new XmlDocument();
                FhXMLDoc.XmlResolver = null;
                FhXMLDoc.LoadXml(SE.Detail.OuterXml);

                XmlNamespaceManager FhNameSpcMngr = new XmlNamespaceManager(FhXMLDoc.NameTable);
                // The udt prefix binds the field queries below; a field element in another
                // namespace falls through to the unprefixed child lookup.
                FhNameSpcMngr.AddNamespace("feram", "urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1");
                FhNameSpcMngr.AddNamespace("udt", "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:4");

                // Only a fault whose detail root element is named detail, with no namespace, is
                // parsed; any other shape is rethrown to Main's per-file handler.
                XmlNode FhXmlNode = FhXMLDoc.SelectSingleNode("/detail", FhNameSpcMngr);

                bool Afwijzing = false;

                if (FhXmlNode == null)
                {
                    // other exception
                    throw;
                }

                // Entries are the grandchildren of detail: each child of detail is a container,
                // and each of its children is read as one error entry.
                foreach (XmlNode FhChildNode in FhXmlNode)
                {
                    foreach (XmlNode FhErrorNode in FhChildNode)
                    {
                        string Melding = "";
                        string Severity = "";
                        string FhErrorCode = "";
                        string ErrorLevel = "";
                        string ErrorLocation = "";

                        // Each field is looked up first as a udt-qualified child, then as a child
                        // whose name has no prefix; when both are absent the field stays empty.
                        if (FhErrorNode.SelectSingleNode("udt:DescriptionText", FhNameSpcMngr) == null)
                            { if (FhErrorNode["DescriptionText"] != null) Melding = FhErrorNode["DescriptionText"].InnerText; }
                        else
                            { Melding = FhErrorNode.SelectSingleNode("udt:DescriptionText", FhNameSpcMngr).InnerText; }

                        if (FhErrorNode.SelectSingleNode("udt:ErrorLevel", FhNameSpcMngr) == null)
                            { if (FhErrorNode["ErrorLevel"] != null) ErrorLevel = FhErrorNode["ErrorLevel"].InnerText; }
                        else
                            { ErrorLevel = FhErrorNode.SelectSingleNode("udt:ErrorLevel", FhNameSpcMngr).InnerText; }

                        if (FhErrorNode.SelectSingleNode("udt:ErrorCode", FhNameSpcMngr) == null)
                            { if (FhErrorNode["ErrorCode"] != null) FhErrorCode = FhErrorNode["ErrorCode"].InnerText; }
                        else
                            { FhErrorCode = FhErrorNode.SelectSingleNode("udt:ErrorCode", FhNameSpcMngr).InnerText; }

                        if (FhErrorNode.SelectSingleNode("udt:Severity", FhNameSpcMngr) == null)
                            { if (FhErrorNode["Severity"] != null) Severity = FhErrorNode["Severity"].InnerText; }
                        else
                            { Severity = FhErrorNode.SelectSingleNode("udt:Severity", FhNameSpcMngr).InnerText; }

                        if (FhErrorNode.SelectSingleNode("udt:ErrorLocation", FhNameSpcMngr) == null)
                            { if (FhErrorNode["ErrorLocation"] != null) ErrorLocation = FhErrorNode["ErrorLocation"].InnerText; }
                        else
                            { ErrorLocation = FhErrorNode.SelectSingleNode("udt:ErrorLocation", FhNameSpcMngr).InnerText; }

                        // FhErrorCode = 2001 : application exception		cannot store image
                        // FhErrorCode = 2006 : application exception		cannot deliver Metadata	 
                        // FhErrorCode = 2013 : data acces error			cannot archive image

                        if (Severity.ToUpper() == "ERROR" && FhErrorCode != "2001" && FhErrorCode != "2006" && FhErrorCode != "2013")
                            { VerplaatsXML = false; }

                        // The code check above holds for an ERROR only. An ERROR with code 2001,
                        // 2006 or 2013 leaves the file movable but unsent, so it is retried and
                        // later moved to Fout. An ERROR with any other code, even an empty one,
                        // keeps it in the Uit folder. Severities other than WARNING and ERROR are
                        // neither logged nor counted as a rejection.
                        switch (Severity.ToUpper())
                        {
                            // Warnings are only logged and never change either flag.
                            case ("WARNING"):
                                Trace.WriteLine("Waarschuwing van FH ImageCentre: [Code: " + FhErrorCode + "] - " + Melding);
                                break;

                            // An ERROR entry marks the send as failed; whether the file may still
                            // move was settled by the code check above.
                            case ("ERROR"):
                                Trace.WriteLine("Foutmelding van FH ImageCentre: [Code: " + FhErrorCode + "] - " + Melding);
                                Afwijzing = true;
                                break;
                        }
                    }
                }

                // A fault with no ERROR entries, only warnings whatever their codes, still counts
                // as a successful send and the file is archived.
                GoedVerzonden = !Afwijzing;
            }
            catch (System.Net.WebException WE)
            {
                // A failed name lookup keeps the job file in the outbox with no age limit, so it
                // is retried on every run until the address resolves. Other statuses, such as a
                // timeout, are rethrown to Main, where the file counts as movable but unsent and
                // goes to Fout after a day.
                if (WE.Status == System.Net.WebExceptionStatus.NameResolutionFailure)
                {
                    VerplaatsXML = false;
                    Trace.WriteLine("Naamresolutiefout. Verbindingsprobleem of ongeldige domeinnaam webservice.");
                }
                else if (WE.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    // An HTTP error status also keeps the file in place. The cast relies on the
                    // response of an HTTP call being an HttpWebResponse.
                    VerplaatsXML = false;
                    System.Net.HttpWebResponse HttpResponse = (System.Net.HttpWebResponse)WE.Response;

                    Trace.WriteLine(HttpResponse.StatusDescription);

                    // Only 404, 503 and 401 get an explanatory line; any other status is logged by
                    // its description alone.
                    if (HttpResponse.StatusCode == System.Net.HttpStatusCode.NotFound)
                        { Trace.WriteLine("Protocolfout. De webservice is niet aangetroffen."); }
                    else if (HttpResponse.StatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
                        { Trace.WriteLine("Protocolfout. De webservice is momenteel niet beschikbaar."); }
                    else if (HttpResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                        { Trace.WriteLine("Protocolfout. U bent niet geautoriseerd. Controleer gebruikersnaam en wachtwoord."); }
                }
                else
                { throw; }
            }

        }

        /// <summary>
        /// Sends images to Pelrilor by calling a webservice (SOAP) at Pelrilor.
        /// </summary>
        /// <param name="VerplaatsXML">True when the webcall succeeded or a sendingerror occured.</param>
        /// <param name="GoedVerzonden">True when the file is transmitted successfully</param>
        public static void StuurFotoNaarPelriLor(out bool VerplaatsXML, out bool GoedVerzonden)
        {
            // Same flag contract as the other send method, including what Main sees when an
            // exception escapes.
            VerplaatsXML = true;    // move the XML-file from Uit-directory to Send-directory?
            GoedVerzonden = false;

            Client.nl.pelrilor.acties1.ImageAcknowledgement RetourVeilImages;

            try
            {
                // This call receives the photo type and kind fields but not DaysValid.
                RetourVeilImages = Client.nl.pelrilor.acties1.XMLImagePelriLor.PutImage(
                    AgentEANNr, AdresWebSrvc, BerichtNr, BedrfEANNr,
                    GebrNaam, Wachtwoord, FotoNr, BriefNr, VBNNr, FotoBestand, FotoType, FotoSoort);

                // The response holds one acknowledgement, so its result alone decides the outcome.
                if (RetourVeilImages.ImageResult == true)
                {
                    // image accepted by the auction
                    GoedVerzonden = true;
                    Trace.WriteLine("De foto is goed verstuurd.");
                }
                else
                {
                    // image rejected by the auction
                    Trace.WriteLine(string.Format("Pelrilor heeft foto {0} niet geaccepteerd.", FotoBestand));
                }
            }
            catch (System.Web.Services.Protocols.SoapException SE)
            {
                // Fault parsing matches the other send method field for field, except that no
                // error code is exempt.
                XmlDocument FhXMLDoc = new XmlDocument();
                FhXMLDoc.XmlResolver = null;
                FhXMLDoc.LoadXml(SE.Detail.OuterXml);

                XmlNamespaceManager FhNameSpcMngr = new XmlNamespaceManager(FhXMLDoc.NameTable);
                FhNameSpcMngr.AddNamespace("feram", "urn:fec:florecom:xml:data:draft:ReusableAggregateBusinessInformationEntity:1");
                FhNameSpcMngr.AddNamespace("udt", "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:4");

                XmlNode FhXmlNode = FhXMLDoc.SelectSingleNode("/detail", FhNameSpcMngr);

                bool Afwijzing = false;

                if (FhXmlNode == null)
                {
                    // other exception
                    throw;
                }

                foreach (XmlNode FhChildNode in FhXmlNode)
                {
                    foreach (XmlNode FhErrorNode in FhChildNode)
                    {
                        string Melding = "";
                        string Severity = "";
                        string FhErrorCode = "";
                        string ErrorLevel = "";
                        string ErrorLocation = "";

                        if (FhErrorNode.SelectSingleNode("udt:DescriptionText", FhNameSpcMngr) == null)
                        { if (FhErrorNode["DescriptionText"] != null) Melding = FhErrorNode["DescriptionText"].InnerText; }
                        else
                        { Melding = FhErrorNode.SelectSingleNode("udt:DescriptionText", FhNameSpcMngr).InnerText; }

                        if (FhErrorNode.SelectSingleNode("udt:ErrorLevel", FhNameSpcMngr) == null)
                        { if (FhErrorNode["ErrorLevel"] != null) ErrorLevel = FhErrorNode["ErrorLevel"].InnerText; }
                        else
                        { ErrorLevel = FhErrorNode.SelectSingleNode("udt:ErrorLevel", FhNameSpcMngr).InnerText; }

                        if (FhErrorNode.SelectSingleNode("udt:ErrorCode", FhNameSpcMngr) == null)
                        { if (FhErrorNode["ErrorCode"] != null) FhErrorCode = FhErrorNode["ErrorCode"].InnerText; }
                        else
                        { FhErrorCode = FhErrorNode.SelectSingleNode("udt:ErrorCode", FhNameSpcMngr).InnerText; }

                        if (FhErrorNode.SelectSingleNode("udt:Severity", FhNameSpcMngr) == null)
                        { if (FhErrorNode["Severity"] != null) Severity = FhErrorNode["Severity"].InnerText; }
                        else
                        { Severity = FhErrorNode.SelectSingleNode("udt:Severity", FhNameSpcMngr).InnerText; }

                        if (FhErrorNode.SelectSingleNode("udt:ErrorLocation", FhNameSpcMngr) == null)
                        { if (FhErrorNode["ErrorLocation"] != null) ErrorLocation = FhErrorNode["ErrorLocation"].InnerText; }
                        else
                        { ErrorLocation = FhErrorNode.SelectSingleNode("udt:ErrorLocation", FhNameSpcMngr).InnerText; }

                        // Unlike the other send method, an ERROR here never clears VerplaatsXML,
                        // so a rejected file is retried on later runs and moved to Fout once older
                        // than a day, whatever its code.
                        switch (Severity.ToUpper())
                        {
                            case ("WARNING"):
                                Trace.WriteLine("Waarschuwing van FH ImageCentre: [Code: " + FhErrorCode + "] - " + Melding);
                                break;

                            case ("ERROR"):
                                Trace.WriteLine("Foutmelding van FH ImageCentre: [Code: " + FhErrorCode + "] - " + Melding);
                                Afwijzing = true;
                                break;
                        }
                    }
                }

                // A fault made only of warnings, or of entries with other severities, counts as a
                // good send, and the file is archived.
                GoedVerzonden = !Afwijzing;

            }
            catch (System.Net.WebException WE)
            {
                // Network failures are handled as in the other send method: name lookup and HTTP
                // status errors keep the file in the outbox, and other statuses are rethrown to
                // Main.
                if (WE.Status == System.Net.WebExceptionStatus.NameResolutionFailure)
                {
                    VerplaatsXML = false;
                    Trace.WriteLine("Naamresolutiefout. Verbindingsprobleem of ongeldige domeinnaam webservice.");
                }
                else if (WE.Status == System.Net.WebExceptionStatus.ProtocolError)
                {
                    VerplaatsXML = false;
                    System.Net.HttpWebResponse HttpResponse = (System.Net.HttpWebResponse)WE.Response;

                    Trace.WriteLine(HttpResponse.StatusDescription);

                    if (HttpResponse.StatusCode == System.Net.HttpStatusCode.NotFound)
                    { Trace.WriteLine("Protocolfout. De webservice is niet aangetroffen."); }
                    else if (HttpResponse.StatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
                    { Trace.WriteLine("Protocolfout. De webservice is momenteel niet beschikbaar."); }
                    else if (HttpResponse.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    { Trace.WriteLine("Protocolfout. U bent niet geautoriseerd. Controleer gebruikersnaam en wachtwoord."); }
                }
                else
                { throw; }
            }

        }

        #endregion

        #region Main
        /// <summary>
        /// Program entry point.
        /// </summary>
        /// <param name="args"></param>
        static void Main(string[] args)
        {
            // Delete all log files older than 30 days
            DirectoryInfo AppDir = new DirectoryInfo(".");
            // Runs before any listener is added, so deletions are not logged. It uses the current
            // working directory, which is also where the daily log file is written, so old logs
            // are found by their *_log.txt ending.
            CleanLogDir(AppDir.FullName);

            // Log everything to the console.
            TextWriterTraceListener tw = new TextWriterTraceListener(Console.Out);
            // From here on every Trace.WriteLine reaches the console, and after the next listener
            // is added it also reaches the daily file.
            Trace.Listeners.Add(tw);

            // Log everything to a text file.
            string fullLogFileName = Path.Combine(AppDir.FullName, $"{DateTime.Today:yyyyMMdd}" + "_beeldbankclient_log.txt");
            // The file is named after today's date in yyyyMMdd form and opened for appending, so
            // several runs on one day write to the same file; its text is buffered until the
            // Trace.Flush in the final block.
            TextWriterTraceListener tw2 = new TextWriterTraceListener(File.AppendText(fullLogFileName));
            Trace.Listeners.Add(tw2);

            // Declare our variables
            string TempBestandNaam = "";
            string Archief = "";
            string moveToPathXml = "";

            // These flags live across the loop but are reset at the top of each file, so one
            // file's outcome never carries into the next.
            bool VerplaatsXML = true;
            bool GoedVerzonden = false;

            // read and process the .xml file
            try
            {
                // Annotate time
                Trace.WriteLine($"{DateTime.Now:HH:mm:ss}" + " - Begin programma");
                Trace.Indent();

                // Read the settings from the registry
                ReadSettings();

                // The application expects 2 subdirs for input (1:EKTOutDir) and output files.
                // Paste Send and Fout to default 'uit' path
                EKTSendDir = EKTOutDir + @"Send\";
                // Both are built from the normalised outbox path, e.g. D:\In\ gives D:\In\Send\
                // and D:\In\Fout\.
                EKTFoutDir = EKTOutDir + @"Fout\";

                Trace.Indent();
                Trace.WriteLine("Verzonden-map: " + EKTSendDir);
                Trace.WriteLine("Foutmap      : " + EKTFoutDir);

                // When the configured folder does not exist, nothing is processed and no
                // subfolders are created.
                if (System.IO.Directory.Exists(EKTOutDir))
                {
                    Trace.WriteLine(EKTOutDir + " is gevonden.");

                    // Create subdirectories, if not already there
                    if (!Directory.Exists(EKTSendDir)) Directory.CreateDirectory(EKTSendDir);
                    // The subfolders must exist before any file is moved, because File.Move does
                    // not create a destination folder.
                    if (!Directory.Exists(EKTFoutDir)) Directory.CreateDirectory(EKTFoutDir);

                    // Process every xml file in EKT UIT directory
                    DirectoryInfo dir = new DirectoryInfo(EKTOutDir);
                    // Only the top level of the outbox is listed, so files already moved to Send
                    // or Fout are not picked up again.
                    FileInfo[] Files = dir.GetFiles("*.xml");
                    foreach (FileInfo XmlFile in Files)
                    {
                        // The outcome flags and the field values read from the job file are
                        // reset per file.
                        VerplaatsXML = true;
                        GoedVerzonden = false;
                        AgentEANNr = AdresWebSrvc = BerichtNr = BedrfEANNr = GebrNaam = Wachtwoord = "";
                        FotoNr = BriefNr = VBNNr = FotoBestand = FotoType = FotoSoort = "";

                        // Three full paths for the same file name: its place in the outbox, in
                        // Send and in Fout.
                        TempBestandNaam = EKTOutDir + XmlFile.Name;
                        Archief = EKTSendDir + XmlFile.Name;
                        moveToPathXml = EKTFoutDir + XmlFile.Name;

                        // Process this xml file
                        XmlTextReader EKTReader = new XmlTextReader(TempBestandNaam);
                        // With the resolver set to null, the reader does not load external
                        // resources that the job file names.
                        EKTReader.XmlResolver = null;

                            try
                            {
                                Trace.WriteLine($"Bezig met verwerken van de informatie in bestand {TempBestandNaam}.");
                                Trace.Indent();

                                // All blocks in the .xml file will cause one Foto transmission to FH
                                while (EKTReader.Read())
                                {
                                    switch (EKTReader.NodeType)
                                    {
                                        case XmlNodeType.Element:
                                            // Each element start records its name, and the next
                                            // text node is credited to that name, so in
                                            // <FOTONR>12</FOTONR> the text 12 sets FotoNr.
                                            CurrentElement = EKTReader.Name;
                                            break;

                                        // Only Text nodes are read: whitespace between elements
                                        // arrives as separate node types and is skipped, and a
                                        // value written as CDATA is ignored as well.
                                        case XmlNodeType.Text:
                                            // The password is masked in the log, while every other
                                            // value is written as read.
                                            if (CurrentElement == "WACHTWOORD")
                                                Trace.WriteLine(CurrentElement + " - ********");
                                            else
                                                Trace.WriteLine(CurrentElement + " - " + EKTReader.Value);

                                            // Names match case-sensitively in upper case. A tag
                                            // that appears more than once keeps the last text
                                            // read, and unknown tags are only logged.
                                            if (CurrentElement == "AGENTEANNR")
                                                AgentEANNr = EKTReader.Value;
                                            if (CurrentElement == "ADRESWEBSRVC")
                                                AdresWebSrvc = EKTReader.Value;
                                            if (CurrentElement == "BERICHTNR")
                                                BerichtNr = EKTReader.Value;
                                            if (CurrentElement == "BEDRFEANNR")
                                                BedrfEANNr = EKTReader.Value;
                                            if (CurrentElement == "GEBRNAAM")
                                                GebrNaam = EKTReader.Value;
                                            if (CurrentElement == "WACHTWOORD")
                                                Wachtwoord = EKTReader.Value;
                                            if (CurrentElement == "FOTONR")
                                                FotoNr = EKTReader.Value;
                                            if (CurrentElement == "FOTOBESTAND")
                                                FotoBestand = EKTReader.Value;
                                            if (CurrentElement == "VBNNR")
                                                VBNNr = EKTReader.Value;
                                            if (CurrentElement == "BRIEFNR")
                                                BriefNr = EKTReader.Value;
                                            if (CurrentElement == "FOTOTYPE")
                                                FotoType = EKTReader.Value;
                                            if (CurrentElement == "FOTOSOORT")
                                                FotoSoort = EKTReader.Value;
                                            break;
                                    }
                                }

                                Trace.Unindent();

                                // file has been read successfully; now send it to the web service
                                if (File.Exists(FotoBestand))
                                {
                                    // The address is matched case-insensitively by upper-casing
                                    // it; any address without this text goes to the default send
                                    // method.
                                    if (AdresWebSrvc.ToUpper().Contains("PELRILOR"))
                                    {
                                        StuurFotoNaarPelriLor(out VerplaatsXML, out GoedVerzonden);
                                    }
                                    else
                                    {
                                        StuurFotoNaarFloraHolland(out VerplaatsXML, out GoedVerzonden);
                                    }
                                }
                                else
                                {
                                    Trace.WriteLine("Fotobestand is niet aangetroffen.");
                                }
                            }
                            catch (Exception ex)
                            {
                                // A read or send failure is logged, and the flags keep whatever
                                // values they held when it was thrown.
                                Trace.WriteLine(ex.StackTrace);
                                Trace.WriteLine(ex.Message);
                            }
                            finally
                            {
                                // The reader keeps the job file open, so it is closed before the
                                // file is moved.
                                EKTReader.Close();

                                // Depending on the output of the webservice and the nature of an exception,
                                // remove the .xml-file from we-need-to-send-this list (EKTOutDir) and 
                                // move it to the EKTSendDir directory or the EKTFoutDir directory.

                                if (VerplaatsXML == true)
                                {
                                    // With VerplaatsXML false the file stays in the outbox with no
                                    // age limit. On the good path, File.Move refuses an existing
                                    // destination, so an older copy with the same name in Send is
                                    // deleted first.
                                    if (GoedVerzonden == true)
                                    {
                                        // image accepted by auction
                                        if (File.Exists(Archief)) File.Delete(Archief);
                                        File.Move(TempBestandNaam, Archief);
                                    }
                                    else
                                    {
                                        // keep retrying until the file is older than one day, then move it to the Fout directory.
                                        var fileInfo = new FileInfo(TempBestandNaam);
                                        // Creation time decides the age: a file created 25 hours
                                        // ago is moved to Fout, while one created 23 hours ago
                                        // stays for the next run.
                                        if (fileInfo.CreationTime < DateTime.Now.AddDays(-1))
                                        {
                                            // Same replace-then-move step as for Send.
                                            if (File.Exists(moveToPathXml)) File.Delete(moveToPathXml);
                                            File.Move(TempBestandNaam, moveToPathXml);
                                        }
                                    }
                                }
                            } // finally
                    }
                }
                else
                {
                    Trace.WriteLine($"De ingestelde EKT-uit-directory {EKTOutDir} bestaat niet!");
                }

                Trace.Unindent();

            }   // end of outer try
            catch (Exception ex)
            {
                // Reached by failures outside a single file's handler, such as reading settings,
                // creating folders or a failed move in the per-file final block, any of which ends
                // the whole run.
                Trace.WriteLine(ex.StackTrace);
                Trace.WriteLine(ex.Message);
            }
            finally
            {
                Trace.Unindent();
                // Pushes the buffered text of the file listener to disk; it runs even when the
                // outer block failed.
                Trace.Flush();
            }
        }
        #endregion
    }
}
