using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace BeeldBankClient.Tests
{
    /// <summary>
    /// Runs the built program as a user starts it: under Mono with MONO_IOMAP=all, with
    /// MONO_REGISTRY_PATH pointing at a registry folder of its own, in a working folder of its own.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        private static readonly string BinDir = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly byte[] Jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 0x00, 0x10, 0x4A, 0x46, 0x49, 0x46 };
        /// <summary>
        /// The GUID in the folder name keeps tests that run in parallel, or files left by earlier
        /// runs, from sharing folders.
        /// </summary>
        private readonly string Root = Path.Combine(Path.GetTempPath(), "beeldbank-" + Guid.NewGuid().ToString("N"));
        private readonly string Work;
        private readonly string Uit;
        private readonly string Received;
        /// <summary>
        /// Only StartStub sets this, so null tells Dispose that there is no stub process to kill.
        /// </summary>
        private Process Stub;
        private int StubPort;

        public ProgramTests()
        {
            Work = Directory.CreateDirectory(Path.Combine(Root, "work")).FullName;
            Uit = Directory.CreateDirectory(Path.Combine(Root, "Uit")).FullName;
            // Received is not created here; the stub creates it when it starts, and only tests
            // that start the stub read it.
            Received = Path.Combine(Root, "received");
        }

        public void Dispose()
        {
            // The stub loops forever on GetContext, so it must be killed or it would keep running
            // after the test.
            if (Stub != null) Stub.Kill();
            Directory.Delete(Root, true);
        }

        private string KeyDir
        {
            // Follows the folder-per-key layout of Mono's file-based registry under
            // MONO_REGISTRY_PATH, so it is the LocalMachine key software\melmetro\beeldveilen as
            // the program sees it.
            get { return Path.Combine(Root, "registry", "LocalMachine", "software", "melmetro", "beeldveilen"); }
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system pick an unused loopback port; the listener is
            // stopped at once so that the stub or an inline listener can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static ProcessStartInfo Mono(string exe, string arguments, string workingDir)
        {
            // The exe path is quoted so that a BinDir containing spaces stays one argument;
            // standard output is redirected so callers can read what the process prints.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(BinDir, exe) + "\" " + arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.WorkingDirectory = workingDir;
            return start;
        }

        /// <summary>Runs the program once and returns what it wrote to the console.</summary>
        private string Run()
        {
            ProcessStartInfo start = Mono("BeeldBankClient.exe", "", Work);
            // MONO_IOMAP=all makes Mono accept backslashes and ignore case in paths, which the
            // program needs for the Windows-style paths it builds.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Root, "registry");
            using (Process program = Process.Start(start))
            {
                // The output is read to the end before waiting, so the child cannot block on a
                // full pipe; the 60-second limit fails the test instead of letting it hang.
                string output = program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(60000));
                return output;
            }
        }

        private void Settings(int daysValid)
        {
            Directory.CreateDirectory(KeyDir);
            // values.xml uses the Mono registry value format: EKTOutDir as a string and DaysValid
            // as an int.
            File.WriteAllText(Path.Combine(KeyDir, "values.xml"),
                "<values><value name=\"EKTOutDir\" type=\"string\">" + Uit + "</value>"
                + "<value name=\"DaysValid\" type=\"int\">" + daysValid + "</value></values>");
        }

        /// <summary>Starts the stand-in of the two image services and returns its address.</summary>
        private string StartStub()
        {
            StubPort = FreePort();
            // The stub is started with the credentials kweker and geheim, which match the GEBRNAAM
            // and the default WACHTWOORD that Job writes; a job with any other password therefore
            // gets a 401.
            Stub = Process.Start(Mono("ImageServiceStub.exe", StubPort + " kweker geheim \"" + Received + "\"", Root));
            // Waiting for the stub's first console line makes sure its listener has started before
            // the program sends anything to it.
            Assert.StartsWith("Luistert", Stub.StandardOutput.ReadLine());
            return "http://127.0.0.1:" + StubPort + "/";
        }

        private string Photo(string name, byte[] content)
        {
            string path = Path.Combine(Root, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>Writes a job file into Uit; a null photo leaves FOTOBESTAND out.</summary>
        private void Job(string name, string address, string photo, string password = "geheim", bool old = false)
        {
            // FOTONR is set to the job name, and the stub saves a received photo under that ID, so
            // a job named 1001 shows up as received/1001.jpg.
            string path = Path.Combine(Uit, name + ".xml");
            File.WriteAllText(path, "<OPDRACHT><AGENTEANNR>8712345000003</AGENTEANNR><ADRESWEBSRVC>" + address
                + "</ADRESWEBSRVC><BERICHTNR>1</BERICHTNR><BEDRFEANNR>8712345000010</BEDRFEANNR><GEBRNAAM>kweker</GEBRNAAM><WACHTWOORD>"
                + password + "</WACHTWOORD><FOTONR>" + name + "</FOTONR>"
                + (photo == null ? "" : "<FOTOBESTAND>" + photo + "</FOTOBESTAND>")
                + "<VBNNR>107</VBNNR><BRIEFNR>42</BRIEFNR><FOTOTYPE>1</FOTOTYPE><FOTOSOORT>1</FOTOSOORT></OPDRACHT>");
            // Backdating the file by two days makes the job more than a day old, which is the age
            // at which the program stops retrying it.
            if (old) File.SetLastWriteTime(path, DateTime.Now.AddDays(-2));
        }

        private void AssertIn(string folder, params string[] names)
        {
            // Passing "" as the folder checks Uit itself, because Path.Combine skips an empty
            // part.
            foreach (string name in names)
                Assert.True(File.Exists(Path.Combine(Uit, folder, name + ".xml")), name + " is not in " + folder);
        }

        [Fact]
        public void FirstRunCreatesTheKeyAndALaterRunUsesEKTOutDir()
        {
            string output = Run();
            Assert.Contains("Begin programma", output);
            // The log file is written in the working folder, with a name ending in
            // _beeldbankclient_log.txt.
            Assert.Contains("Begin programma", File.ReadAllText(Directory.GetFiles(Work, "*_beeldbankclient_log.txt")[0]));
            Assert.True(Directory.Exists(KeyDir));

            Settings(365);
            output = Run();
            // The program reports EKTOutDir with a trailing backslash added, followed by the
            // DaysValid value.
            Assert.Contains("EKTOutDir: " + Uit + "\\ DaysValid: 365", output);
            Assert.True(Directory.Exists(Path.Combine(Uit, "Send")));
            Assert.True(Directory.Exists(Path.Combine(Uit, "Fout")));
        }

        [Fact]
        public void LogsOlderThanThirtyDaysAreDeleted()
        {
            // The old file follows the program's log-name pattern and is 31 days old; the recent
            // file has a fresh write time, so only the old one should be deleted.
            string oldLog = Path.Combine(Work, "20200101_beeldbankclient_log.txt");
            string recentLog = Path.Combine(Work, "recent_log.txt");
            File.WriteAllText(oldLog, "");
            File.WriteAllText(recentLog, "");
            File.SetLastWriteTime(oldLog, DateTime.Now.AddDays(-31));

            Run();

            Assert.False(File.Exists(oldLog));
            Assert.True(File.Exists(recentLog));
        }

        [Fact]
        public void JobWithoutPhotoFileStaysInUitUntilItIsADayOld()
        {
            Settings(365);
            // The photo path does not exist, so the job fails before anything is sent; the address
            // on port 1 only needs to be well formed.
            Job("nieuw", "http://127.0.0.1:1/pelrilor", Path.Combine(Root, "ontbreekt.jpg"));
            Job("oud", "http://127.0.0.1:1/pelrilor", Path.Combine(Root, "ontbreekt.jpg"), old: true);

            Assert.Contains("Fotobestand is niet aangetroffen.", Run());

            AssertIn("", "nieuw");
            AssertIn("Fout", "oud");
        }

        /// <summary>
        /// A path that contains "pelrilor" gets the stub's Pelrilor answer; any other path gets the
        /// Image Centre answer.
        /// </summary>
        [Theory]
        [InlineData("pelrilor/Images_Service.asmx")]
        [InlineData("imagecentre/commercialsupplierwebservice.asmx")]
        public void AcceptedPhotoArchivesTheJobInSend(string path)
        {
            Settings(365);
            Job("1001", StartStub() + path, Photo("foto.jpg", Jpeg));

            Assert.Contains("De foto is goed verstuurd.", Run());

            AssertIn("Send", "1001");
            Assert.Equal(Jpeg, File.ReadAllBytes(Path.Combine(Received, "1001.jpg")));
        }

        /// <summary>
        /// In the Pelrilor row, non-JPEG bytes fail the stub's FF D8 check, so it answers
        /// ImageResult false with an error list; in the Image Centre row the JPEG passes, and the
        /// rejection relies on DaysValid 0 giving a validity period whose end is not after its
        /// start.
        /// </summary>
        [Theory]
        [InlineData("pelrilor/Images_Service.asmx", false, 365, "Pelrilor heeft foto")]
        [InlineData("imagecentre/commercialsupplierwebservice.asmx", true, 0, "De veiling heeft foto nieuw niet geaccepteerd.")]
        public void RejectedPhotoIsRetriedUntilTheJobIsADayOld(string path, bool jpeg, int daysValid, string logged)
        {
            Settings(daysValid);
            string address = StartStub() + path;
            string photo = Photo("foto.jpg", jpeg ? Jpeg : Encoding.ASCII.GetBytes("geen jpeg"));
            Job("nieuw", address, photo);
            Job("oud", address, photo, old: true);

            Assert.Contains(logged, Run());

            AssertIn("", "nieuw");
            AssertIn("Fout", "oud");
            // A rejected photo is never written, so the received folder stays empty.
            Assert.Empty(Directory.GetFiles(Received));
        }

        /// <summary>
        /// The rows map the fault's code and severity to where a day-old job ends up: 2001/ERROR
        /// goes to Fout, 2002/ERROR stays in Uit for a retry, and 2002/WARNING goes to Send.
        /// </summary>
        [Theory]
        [InlineData("2001", "ERROR", "Fout")]
        [InlineData("2002", "ERROR", "")]
        [InlineData("2002", "WARNING", "Send")]
        public void ImageCentreFaultDecidesWhereADayOldJobGoes(string code, string severity, string folder)
        {
            int port = FreePort();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // The listener answers exactly one request, because the test queues exactly one
                // job.
                Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] fault = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>"
                        + "<faultcode>soap:Server</faultcode><faultstring>fout</faultstring><detail><ErrorList><Error><ErrorCode>" + code
                        + "</ErrorCode><Severity>" + severity + "</Severity><DescriptionText>melding</DescriptionText></Error></ErrorList></detail>"
                        + "</soap:Fault></soap:Body></soap:Envelope>");
                    context.Response.StatusCode = 500;
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(fault, 0, fault.Length);
                    context.Response.Close();
                });
                Settings(365);
                Job("oud", "http://127.0.0.1:" + port + "/imagecentre", Photo("foto.jpg", Jpeg), old: true);

                Assert.Contains("[Code: " + code + "] - melding", Run());
            }

            AssertIn(folder, "oud");
        }

        [Fact]
        public void WrongPasswordOrUnknownHostKeepsADayOldJobInUit()
        {
            Settings(365);
            string address = StartStub();
            string photo = Photo("foto.jpg", Jpeg);
            // The wrong password makes the stub answer 401 on both paths; the .invalid top-level
            // domain never resolves, which gives a name-resolution error; even though all four
            // jobs are a day old, they stay in Uit.
            Job("pelrilor401", address + "pelrilor/Images_Service.asmx", photo, "fout", old: true);
            Job("imagecentre401", address + "imagecentre", photo, "fout", old: true);
            Job("pelrilordns", "http://beelden.invalid/pelrilor/Images_Service.asmx", photo, old: true);
            Job("imagecentredns", "http://beelden.invalid/imagecentre", photo, old: true);

            string output = Run();

            Assert.Contains("Protocolfout. U bent niet geautoriseerd.", output);
            Assert.Contains("Naamresolutiefout.", output);
            AssertIn("", "pelrilor401", "imagecentre401", "pelrilordns", "imagecentredns");
            Assert.Empty(Directory.GetFiles(Received));
        }

        [Fact]
        public void JobWithoutPhotoFileDoesNotSendThePhotoOfTheJobBeforeIt()
        {
            Settings(365);
            string address = StartStub() + "imagecentre";
            // The program takes the job files in the order the folder lists them.
            File.WriteAllText(Path.Combine(Uit, "a.xml"), "");
            File.WriteAllText(Path.Combine(Uit, "b.xml"), "");
            // The two empty placeholder files exist only to learn the folder's listing order; Job
            // then overwrites them, so first is the job the program handles first.
            FileInfo[] order = new DirectoryInfo(Uit).GetFiles("*.xml");
            string first = Path.GetFileNameWithoutExtension(order[0].Name);
            string second = Path.GetFileNameWithoutExtension(order[1].Name);
            Job(first, address, Photo("foto.jpg", Jpeg));
            Job(second, address, null);

            string output = Run();

            // Searching only the output after the second job's file name ties the missing-photo
            // message to that job.
            Assert.Contains("Fotobestand is niet aangetroffen.", output.Substring(output.IndexOf(second + ".xml")));
            AssertIn("Send", first);
            AssertIn("", second);
            // Only the first job's photo arrives, so the second job did not send the photo of the
            // job before it.
            Assert.Equal(new[] { first + ".jpg" }, Array.ConvertAll(Directory.GetFiles(Received), Path.GetFileName));
        }
    }
}
