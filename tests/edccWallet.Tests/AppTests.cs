using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using BigGustave;
using edccWallet;
using Xamarin.Forms;
using Xunit;
using ZXing;
using ZXing.Common;
using ZXing.Net.Mobile.Forms;

namespace edccWallet.Tests
{
    /// <summary>
    /// Each test starts the app as the launcher does, in its own cache folder, and acts through
    /// the text screen's input lines. The settings are process-wide, so these run one at a time.
    /// </summary>
    public class AppTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets a fresh folder and no cache file
        /// from another test.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("edcc").FullName;
        private readonly Lines _input = new Lines();
        private readonly StringWriter _output = new StringWriter();
        private readonly TextWriter _screen;
        private Thread _mainThread;
        private int _mark;

        public AppTests()
        {
            // Screen() locks this same wrapper, which the synchronized writer's methods also lock,
            // so a read never sees half a write.
            _screen = TextWriter.Synchronized(_output);
            Environment.SetEnvironmentVariable("EDCC_CACHE", _folder);
            Environment.SetEnvironmentVariable("EDCC_CAMERA", Path.Combine(_folder, "camera.png"));
        }

        /// <summary>
        /// The tests seed this file before start and read it back to check what the app saved.
        /// </summary>
        private string CacheFile => Path.Combine(_folder, "EDCC.ct");

        [Fact]
        public void StartListsSavedCertificates()
        {
            Start(TestData.Items[0], TestData.Items[5]);

            string screen = WaitFor("row 2:");
            // The colour suffixes appear only for labels whose TextColor was set. Row 2's name and
            // date are red because item 5 has expired, matching WaningColor.
            Assert.Contains("row 1: Jan Kowalski (#FF000000) | Vaccination (#FFFFA500) | Valid until (#FFD3D3D3) | 2031-06-01 (#FF008000); swipe: [Remove]", screen);
            Assert.Contains("row 2: Giulia Rossi (#FFFF0000) | Vaccination (#FFFFA500) | Valid until (#FFD3D3D3) | 2022-01-06 (#FFFF0000)", screen);
        }

        [Fact]
        public void AddSavesAScannedCertificateOnYesOnly()
        {
            Start();
            Picture(TestData.Items[1]);
            Send("click Add certificate");
            WaitFor("alert: Information: Scanned  Test certificate for: Erika Mustermann issuad at: 2021-06-02 [YES] [NO]");
            Send("YES");
            WaitFor("row 1: Erika Mustermann");
            // After YES, the scanned code is stored as one line of the cache file.
            Assert.Equal(new[] { TestData.Items[1] }, File.ReadAllLines(CacheFile));

            Picture(TestData.Items[2]);
            Send("click Add certificate");
            WaitFor("Recovery certificate for: Marie Dupont");
            Send("NO");
            // Waits for any redraw after NO. Since the mark was taken before NO was sent, this
            // screen shows the list as it stands after the answer.
            string screen = WaitFor("== MainPage ==");
            Assert.DoesNotContain("row 2:", screen);
            Assert.Equal(new[] { TestData.Items[1] }, File.ReadAllLines(CacheFile));
        }

        [Fact]
        public void AddRefusesACodeThatIsNoCertificate()
        {
            Start();
            // The scanned text lacks the HC1: prefix, so decoding it as a certificate fails and an
            // error alert is expected.
            Picture("https://example.org");
            Send("click Add certificate");
            WaitFor("alert: Error: Cant process the code [OK]");
            Send("OK");
            Assert.DoesNotContain("row 1:", WaitFor("== MainPage =="));
        }

        [Fact]
        public void ViewShowsTheStoredCodeTheIssuerAndTheDetails()
        {
            Start(TestData.Items[0], TestData.Items[3]);
            Send("tap 1");
            string screen = WaitFor("== CertificatePage ==");
            // Removing carriage returns lets the multi-line check pass with either line ending.
            Assert.Contains("image: eu_flag.png\nlabel: PL (#FFFFFFFF)\nlabel: EU Digital COVID Certificate (#FFFFFFFF)", screen.Replace("\r", ""));
            Assert.Contains("label: Kowalski", screen);
            // The last page on the modal stack is the one shown on top, the same page TextScreen
            // prints.
            var page = (CertificatePage)Application.Current.NavigationProxy.ModalStack.Last();
            // The QR view must carry the saved code exactly as it stands in the cache file.
            Assert.Equal(File.ReadAllLines(CacheFile)[0], page.FindByName<ZXingBarcodeImageView>("qrCode").BarcodeValue);

            Send("back");
            WaitFor("== MainPage ==");
            Send("tap 2");
            screen = WaitFor("== CertificatePage ==");
            // Item 3's issuer is not in EUCodes, so the page shows another flag and a title
            // without "EU".
            Assert.Contains("image: ch_flag.png", screen);
            Assert.Contains("label: Digital COVID Certificate (#FFFFFFFF)", screen);
            Assert.Contains("label: Muster", screen);
        }

        [Fact]
        public void RemoveAsksAndRemovesOnYesOnly()
        {
            Start(TestData.Items[0], TestData.Items[1]);
            Send("swipe 1 Remove");
            WaitFor("alert: Warning: Do You really want to remove this certificate ? [Yes] [No]");
            Send("No");
            Assert.Contains("row 2: Erika Mustermann", WaitFor("== MainPage =="));
            Assert.Equal(2, File.ReadAllLines(CacheFile).Length);

            Send("swipe 1 Remove");
            WaitFor("alert: Warning:");
            Send("Yes");
            Assert.DoesNotContain("row 2:", WaitFor("row 1: Erika Mustermann"));
            Assert.Equal(new[] { TestData.Items[1] }, File.ReadAllLines(CacheFile));
        }

        [Fact]
        public void ToolbarAddsTenTestCertificates()
        {
            Start();
            Send("click Add 10 test certificates");
            WaitFor("row 10: Ola Nordmann");
            // The ten certificates are expected in the cache file in TestData order, one per line.
            Assert.Equal(TestData.Items, File.ReadAllLines(CacheFile));
        }

        [Fact]
        public void ToolbarClearsListAndFile()
        {
            Start(TestData.Items[0], TestData.Items[1]);
            Send("click Clear certificates");
            Assert.DoesNotContain("row 1:", WaitFor("== MainPage =="));
            // After clearing, the file still exists but is empty.
            Assert.Empty(File.ReadAllText(CacheFile));
        }

        /// <summary>
        /// Completing the queue makes ReadLine return null, so the reader posts the quit action and
        /// Run returns. The Join stops the next test from starting while this app's main thread
        /// still runs.
        /// </summary>
        public void Dispose()
        {
            _input.Queue.CompleteAdding();
            _mainThread?.Join();
        }

        private void Start(params string[] saved)
        {
            if (saved.Length > 0)
                File.WriteAllLines(CacheFile, saved);
            // Run blocks until quit, so it gets a thread of its own. Forms.Init makes that thread
            // the app's main thread.
            _mainThread = new Thread(() => Launcher.Program.Run(_input, _screen));
            _mainThread.Start();
            // Waits until the first page has been printed, so later Sends see a started app.
            WaitFor("== MainPage ==");
        }

        private void Send(string line)
        {
            // The mark is taken before the line is queued, so everything the line causes is
            // printed after the mark.
            _mark = Screen().Length;
            _input.Queue.Add(line);
        }

        /// <summary>
        /// What the screen printed since the last input line, once it holds the text.
        /// </summary>
        private string WaitFor(string text)
        {
            // 300 tries at 50 ms each give about 15 seconds. The timeout message shows the whole
            // screen to help find the cause.
            for (int i = 0; i < 300; i++)
            {
                string screen = Screen().Substring(_mark);
                if (screen.Contains(text))
                    return screen;
                Thread.Sleep(50);
            }
            throw new TimeoutException($"The screen did not show \"{text}\":\n{Screen()}");
        }

        private string Screen()
        {
            lock (_screen)
                return _output.ToString();
        }

        /// <summary>
        /// Puts a picture of the text's QR code before the camera.
        /// </summary>
        private void Picture(string text)
        {
            var writer = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 400, Height = 400 } };
            var pixels = writer.Write(text);
            // A half-written file fails to decode in the scanner and is simply tried again on its
            // next poll.
            File.WriteAllBytes(Environment.GetEnvironmentVariable("EDCC_CAMERA"), PngBuilder.FromBgra32Pixels(pixels.Pixels, pixels.Width, pixels.Height, false).Save());
        }

        private class Lines : TextReader
        {
            public BlockingCollection<string> Queue { get; } = new BlockingCollection<string>();

            /// <summary>
            /// Blocks until a line arrives. Once CompleteAdding has been called and the queue is
            /// empty, TryTake fails and null signals the end of input.
            /// </summary>
            public override string ReadLine() => Queue.TryTake(out string line, Timeout.Infinite) ? line : null;
        }
    }
}
