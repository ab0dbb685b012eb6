/*
 * Tests the four scan-service contracts end to end over HTTP against the stub host, which one
 * StandIn fixture opens at a fixed localhost address for this class and closes afterwards. Each
 * test gets channels and clients for the base address and the Scan, ScanRepository and JobExporter
 * suffixes. Most tests first scan the Feeder folder to get a fresh job ticket, then check results
 * only through the service calls. The host serves a single ScanService instance, so the uploaded
 * version, settings and jobs carry over from one test to the next.
 */
namespace SSConnector.Tests {
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using SSConnector.SWScanService;
    using Xunit;

    public class StandIn : IDisposable {
        public const string Address = "http://localhost:8735/ScanService/";
        /// <summary>
        /// Goes four folders up from the test output directory to stubs/scanners, whose subfolders
        /// Feeder and Flatbed are the scanner names the tests expect.
        /// </summary>
        public static readonly string Feed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/scanners");
        /// <summary>
        /// The field initializer opens the host when xUnit builds the fixture, before the first
        /// test of the class; Dispose closes it after the last one.
        /// </summary>
        readonly ServiceHost host = ScanServiceStub.ScanService.Open(Address, Feed);
        public void Dispose() {
            host.Close();
        }
    }

    /// <summary>
    /// xUnit makes one StandIn for the whole class but a new ConnectorTests per test, so every test
    /// has its own channels to the same host.
    /// </summary>
    public class ConnectorTests : IClassFixture<StandIn> {
        static readonly BasicHttpBinding Binding = new BasicHttpBinding();
        readonly IScanService service = new ChannelFactory<IScanService>(Binding, StandIn.Address).CreateChannel();
        readonly IScan scan = new ChannelFactory<IScan>(Binding, StandIn.Address + "Scan").CreateChannel();
        readonly ScanRepositoryClient repository = new ScanRepositoryClient(Binding, new EndpointAddress(StandIn.Address + "ScanRepository"));
        readonly JobExporterClient exporter = new JobExporterClient(Binding, new EndpointAddress(StandIn.Address + "JobExporter"));

        /// <summary>
        /// Each call starts a new job with its own ticket, so tests that remove or edit pages don't
        /// disturb one another.
        /// </summary>
        Guid ScanFeeder() {
            Guid ticket;
            Assert.Equal(JobStatus.JobComplete, scan.Start(out ticket, new ScanParameters { ScannerName = "Feeder", Resolution = 150 }).Status);
            return ticket;
        }

        static Bitmap Decode(byte[] data) {
            return new Bitmap(new MemoryStream(data));
        }

        static void AssertWritten(ExportResult result, int files) {
            Assert.Equal(JobStatus.JobComplete, result.Status);
            Assert.Equal(files, result.Files.Length);
            Assert.All(result.Files, file => Assert.True(File.Exists(file)));
        }

        [Fact]
        public void Version() {
            // This holds only while the uploaded version equals the service's own, which is why
            // Update puts that version back.
            Assert.Equal(service.GetVersion(), service.GetVersionEx().Version);
        }

        [Fact]
        public void Update() {
            var version = service.GetVersion();
            service.UploadSharedScannerUpdate(new SharedScannerUpdate { Version = "9.9", Data = new byte[] { 1 } });
            // This upload has no Data, so the stub ignores it and the version stays "9.9" from the
            // upload before.
            service.UploadSharedScannerUpdate(new SharedScannerUpdate { Version = "1.0" });
            Assert.Equal("9.9", service.GetVersionEx().Version);
            // Back to the service's own version for the test Version.
            service.UploadSharedScannerUpdate(new SharedScannerUpdate { Version = version, Data = new byte[] { 1 } });
        }

        [Fact]
        public void ScannersAndPrinters() {
            // The stub sorts names ordinally, which puts Feeder before Flatbed.
            Assert.Equal(new[] { "Feeder", "Flatbed" }, service.GetAvailableScannerNames());
            // The stub and the test run on the same machine, so both read the same installed
            // printer list.
            Assert.Equal(PrinterSettings.InstalledPrinters.Cast<string>(), service.GetAvailablePrinterNames());
        }

        [Fact]
        public void Licence() {
            Assert.Null(service.GetKey());
            Assert.False(service.Register("owner", "backend", "owner@localhost", "serial"));
            Assert.False(service.GetLicenseInformation("owner", "backend").Registered);
        }

        [Fact]
        public void SettingsAndDebugInfo() {
            service.SetSetting("Duplex", "on");
            service.SetSetting("Color", "gray");
            var settings = service.GetDebugInfo().Settings;
            // The stub formats each setting as name=value.
            Assert.Contains("Duplex=on", settings);
            Assert.Contains("Color=gray", settings);
        }

        [Fact]
        public void Capabilities() {
            Assert.Equal(new[] { 75, 150, 300 }, scan.GetScannerCapabilities("Flatbed").Resolutions);
        }

        [Fact]
        public void Scan() {
            var ticket = ScanFeeder();
            Assert.Equal(JobStatus.JobComplete, scan.GetStatus(ticket));
            // Cancel returns the ticket, drops the job's pages and marks it Cancelled, so the job
            // no longer shows among the available jobs.
            Assert.Equal(ticket, scan.Cancel(ticket));
            Assert.Equal(JobStatus.Cancelled, scan.GetStatus(ticket));
            Assert.DoesNotContain(ticket.ToString(), repository.GetAvailableJobs());
            Guid none;
            // An unknown scanner fails the capability check, so Start returns Error and leaves
            // none as Guid.Empty.
            Assert.Equal(JobStatus.Error, scan.Start(out none, new ScanParameters { ScannerName = "Unknown", Resolution = 150 }).Status);
        }

        [Fact]
        public void Browse() {
            var job = ScanFeeder();
            Assert.Contains(job.ToString(), repository.GetAvailableJobs());
            Assert.Equal(2, repository.GetJobImageCount(job));
            TransferImage image;
            // Index is left at 0, which is the first file of the feed in ordinal order, page1.png.
            Assert.Equal(ScanImageStatus.Ready, repository.GetJobImage(out image, new RequestImageParameters { JobId = job, Parts = ImageParts.Both }));
            using (var feed = Image.FromFile(Path.Combine(StandIn.Feed, "Feeder/page1.png")))
            using (var full = Decode(image.FullImage))
            using (var thumbnail = Decode(image.Thumbnail)) {
                // Scanning at 150 of 300 dpi halves each side, and the thumbnail is a quarter of
                // that: a 1000 x 1400 feed gives 500 x 700 and then 125 x 175.
                Assert.Equal(new Size(feed.Width / 2, feed.Height / 2), full.Size);
                Assert.Equal(new Size(full.Width / 4, full.Height / 4), thumbnail.Size);
            }
            // An unknown job gives NoScanJob, and the out image is left null.
            Assert.Equal(ScanImageStatus.NoScanJob, repository.GetJobImage(out image, new RequestImageParameters { JobId = Guid.NewGuid() }));
            Assert.Null(image);
        }

        [Fact]
        public void Edit() {
            var job = ScanFeeder();
            var request = new RequestImageParameters { JobId = job, Parts = ImageParts.FullImage };
            TransferImage before, after;
            repository.GetJobImage(out before, request);
            // Landscape turns the page 90 degrees, so width and height swap.
            Assert.Equal(before.ItemId, repository.ModifyJobImage(job, before.ItemId, new Transformation { Rotation = Rotation.Landscape }));
            repository.GetJobImage(out after, request);
            using (var page = Decode(before.FullImage))
            using (var turned = Decode(after.FullImage)) {
                Assert.Equal(new Size(page.Height, page.Width), turned.Size);
            }
            Assert.Equal(before.ItemId, repository.RemoveJobItem(job, before.ItemId));
            // Removing one of the Feeder's two pages leaves 1.
            Assert.Equal(1, repository.GetJobImageCount(job));
            Assert.Equal(job, repository.RemoveJob(job));
            Assert.DoesNotContain(job.ToString(), repository.GetAvailableJobs());
        }

        [Fact]
        public void Export() {
            var job = ScanFeeder();
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // A Png export writes one file per page, so this gives 2 files.
            AssertWritten(exporter.GetExportResult(exporter.Export("File", new ExportParameters { JobId = job, FileType = FileType.Png, Folder = folder })), 2);
            // Without a folder, the export waits for input; SendUserInput passes the folder as its
            // text and reruns the export under the same ticket.
            var waiting = exporter.Export("File", new ExportParameters { JobId = job, FileType = FileType.Jpg });
            Assert.Equal(JobStatus.WaitUserInput, exporter.GetExportResult(waiting).Status);
            exporter.SendUserInput(waiting, 0, folder);
            AssertWritten(exporter.GetExportResult(waiting), 2);
            var pdf = exporter.Export("File", new ExportParameters { JobId = job, FileType = FileType.Pdf, Folder = folder });
            var result = exporter.GetExportResult(pdf);
            // A Pdf export writes all pages into one file, which begins with the %PDF header.
            AssertWritten(result, 1);
            Assert.StartsWith("%PDF", File.ReadAllText(result.Files[0]));
            Assert.Equal(pdf, exporter.RemoveExportJob(pdf));
            // After RemoveExportJob, the ticket is unknown, so its result reports JobNotFound.
            Assert.Equal(JobStatus.JobNotFound, exporter.GetExportResult(pdf).Status);
            // Deletes the temporary folder with all the files the three exports wrote into it.
            Directory.Delete(folder, true);
        }
    }
}
