// Stand-in for the scan service SWScanService, which can't be had here; no part of the connector.
// It answers the four contracts from memory and a folder whose subfolders are scanners feeding their images.
namespace ScanServiceStub {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Threading;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using SSConnector.SWScanService;


    [ServiceBehavior(InstanceContextMode=InstanceContextMode.Single)]
    public class ScanService : IScanService, IScan, IScanRepository, IJobExporter {

        class Page {
            public Guid Id = Guid.NewGuid();
            public byte[] Png;
        }

        readonly string scanners;
        string updateVersion;
        readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        readonly Dictionary<Guid, JobStatus> tickets = new Dictionary<Guid, JobStatus>();
        readonly Dictionary<Guid, List<Page>> jobs = new Dictionary<Guid, List<Page>>();
        readonly Dictionary<Guid, ExportResult> exports = new Dictionary<Guid, ExportResult>();
        readonly Dictionary<Guid, ExportParameters> waiting = new Dictionary<Guid, ExportParameters>();

        ScanService(string scanners) {
            this.scanners = scanners;
        }

        public static ServiceHost Open(string baseAddress, string scanners) {
            var host = new ServiceHost(new ScanService(scanners), new Uri(baseAddress));
            var binding = new BasicHttpBinding();
            host.AddServiceEndpoint(typeof(IScanService), binding, "");
            host.AddServiceEndpoint(typeof(IScan), binding, "Scan");
            host.AddServiceEndpoint(typeof(IScanRepository), binding, "ScanRepository");
            host.AddServiceEndpoint(typeof(IJobExporter), binding, "JobExporter");
            host.Open();
            return host;
        }

        static void Main(string[] args) {
            using (Open(args[0], args[1])) {
                Console.WriteLine(args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        static byte[] Encode(Image image, int width, int height, ImageFormat format) {
            using (var scaled = new Bitmap(image, width, height))
            using (var stream = new MemoryStream()) {
                scaled.Save(stream, format);
                return stream.ToArray();
            }
        }

        static Bitmap Decode(byte[] data) {
            return new Bitmap(new MemoryStream(data));
        }

        public string GetVersion() {
            return typeof(ScanService).Assembly.GetName().Version.ToString();
        }

        public SharedScannerVersion GetVersionEx() {
            return new SharedScannerVersion { Version = updateVersion ?? GetVersion() };
        }

        public void UploadSharedScannerUpdate(SharedScannerUpdate update) {
            if (update.Data != null && update.Data.Length > 0) updateVersion = update.Version;
        }

        public string[] GetAvailableScannerNames() {
            return Directory.GetDirectories(scanners).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        // The stand-in of a licence server: it always refuses.
        public string GetKey() {
            return null;
        }

        public bool Register(string owner, string applicatonType, string eMail, string serial) {
            return false;
        }

        public LicenseInformation GetLicenseInformation(string owner, string applicatonType) {
            return new LicenseInformation { Registered = false };
        }

        public string[] GetAvailablePrinterNames() {
            return System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
        }

        public DebugInfo GetDebugInfo() {
            return new DebugInfo { Settings = settings.Select(s => s.Key + "=" + s.Value).ToArray() };
        }

        public void SetSetting(string name, string value) {
            settings[name] = value;
        }

        public SupportedScanParameters GetScannerCapabilities(string scannerName) {
            if (!GetAvailableScannerNames().Contains(scannerName)) return null;
            return new SupportedScanParameters { Resolutions = new[] { 75, 150, 300 } };
        }

        public JobResult Start(out Guid ticket, ScanParameters parameters) {
            ticket = Guid.Empty;
            var capabilities = GetScannerCapabilities(parameters.ScannerName);
            if (capabilities == null || !capabilities.Resolutions.Contains(parameters.Resolution)) return new JobResult { Status = JobStatus.Error };
            var pages = new List<Page>();
            foreach (var file in Directory.GetFiles(Path.Combine(scanners, parameters.ScannerName)).OrderBy(f => f, StringComparer.Ordinal)) {
                using (var image = Image.FromFile(file)) {
                    pages.Add(new Page { Png = Encode(image, image.Width * parameters.Resolution / 300, image.Height * parameters.Resolution / 300, ImageFormat.Png) });
                }
            }
            ticket = Guid.NewGuid();
            jobs[ticket] = pages;
            tickets[ticket] = JobStatus.JobComplete;
            return new JobResult { Status = JobStatus.JobComplete };
        }

        public JobStatus GetStatus(Guid ticket) {
            JobStatus status;
            return tickets.TryGetValue(ticket, out status) ? status : JobStatus.JobNotFound;
        }

        public Guid Cancel(Guid ticket) {
            if (!tickets.ContainsKey(ticket)) return Guid.Empty;
            jobs.Remove(ticket);
            tickets[ticket] = JobStatus.Cancelled;
            return ticket;
        }

        public string[] GetAvailableJobs() {
            return jobs.Keys.Select(id => id.ToString()).ToArray();
        }

        public int GetJobImageCount(Guid jobId) {
            List<Page> pages;
            return jobs.TryGetValue(jobId, out pages) ? pages.Count : 0;
        }

        public ScanImageStatus GetJobImage(out TransferImage image, RequestImageParameters param) {
            image = null;
            List<Page> pages;
            if (!jobs.TryGetValue(param.JobId, out pages)) return ScanImageStatus.NoScanJob;
            if (param.Index < 0 || param.Index >= pages.Count) return ScanImageStatus.NoImage;
            var format = param.Compression == Compression.Jpeg ? ImageFormat.Jpeg : ImageFormat.Png;
            using (var page = Decode(pages[param.Index].Png)) {
                image = new TransferImage {
                    ItemId = pages[param.Index].Id,
                    FullImage = param.Parts == ImageParts.Thumbnail ? null : Encode(page, page.Width, page.Height, format),
                    Thumbnail = param.Parts == ImageParts.FullImage ? null : Encode(page, page.Width / 4, page.Height / 4, format),
                };
            }
            return ScanImageStatus.Ready;
        }

        Page Find(Guid jobId, Guid itemId) {
            List<Page> pages;
            return jobs.TryGetValue(jobId, out pages) ? pages.Find(p => p.Id == itemId) : null;
        }

        public Guid RemoveJob(Guid jobId) {
            return jobs.Remove(jobId) ? jobId : Guid.Empty;
        }

        public Guid RemoveJobItem(Guid jobId, Guid itemId) {
            var page = Find(jobId, itemId);
            if (page == null) return Guid.Empty;
            jobs[jobId].Remove(page);
            return itemId;
        }

        public Guid ModifyJobImage(Guid jobId, Guid itemId, Transformation transformation) {
            var page = Find(jobId, itemId);
            if (page == null) return Guid.Empty;
            using (var image = Decode(page.Png)) {
                // Portrait, Landscape, Rot180, Rot270 turn 0, 90, 180, 270 degrees clockwise, as RotateFlipType's first four.
                image.RotateFlip((RotateFlipType)transformation.Rotation);
                page.Png = Encode(image, image.Width, image.Height, ImageFormat.Png);
            }
            return itemId;
        }

        public Guid Export(string exporterType, ExportParameters parameters) {
            var ticket = Guid.NewGuid();
            exports[ticket] = exporterType == "File" ? Run(ticket, parameters)
                : new ExportResult { Status = JobStatus.Error, Message = "Unknown exporter type: " + exporterType };
            return ticket;
        }

        ExportResult Run(Guid ticket, ExportParameters parameters) {
            List<Page> pages;
            if (!jobs.TryGetValue(parameters.JobId, out pages)) return new ExportResult { Status = JobStatus.JobNotFound };
            if (string.IsNullOrEmpty(parameters.Folder)) {
                waiting[ticket] = parameters;
                return new ExportResult { Status = JobStatus.WaitUserInput, Message = "Enter the folder to export the job to." };
            }
            Directory.CreateDirectory(parameters.Folder);
            var name = Path.Combine(parameters.Folder, parameters.JobId.ToString());
            var files = new List<string>();
            if (parameters.FileType == FileType.Pdf) {
                using (var pdf = new PdfDocument()) {
                    foreach (var page in pages) {
                        using (var image = XImage.FromStream(new MemoryStream(page.Png))) {
                            var pdfPage = pdf.AddPage();
                            pdfPage.Width = XUnit.FromPoint(image.PointWidth);
                            pdfPage.Height = XUnit.FromPoint(image.PointHeight);
                            using (var graphics = XGraphics.FromPdfPage(pdfPage)) graphics.DrawImage(image, 0, 0);
                        }
                    }
                    pdf.Save(name + ".pdf");
                }
                files.Add(name + ".pdf");
            } else {
                var format = parameters.FileType == FileType.Tif ? ImageFormat.Tiff : parameters.FileType == FileType.Jpg ? ImageFormat.Jpeg : ImageFormat.Png;
                var extension = parameters.FileType == FileType.Auto ? "png" : parameters.FileType.ToString().ToLowerInvariant();
                for (var i = 0; i < pages.Count; i++) {
                    var file = name + "_" + (i + 1) + "." + extension;
                    using (var image = Decode(pages[i].Png)) image.Save(file, format);
                    files.Add(file);
                }
            }
            return new ExportResult { Status = JobStatus.JobComplete, Files = files.ToArray() };
        }

        public ExportResult GetExportResult(Guid ticket) {
            ExportResult result;
            return exports.TryGetValue(ticket, out result) ? result : new ExportResult { Status = JobStatus.JobNotFound };
        }

        public Guid RemoveExportJob(Guid ticket) {
            waiting.Remove(ticket);
            return exports.Remove(ticket) ? ticket : Guid.Empty;
        }

        public void SendUserInput(Guid ticket, int value, string text) {
            ExportParameters parameters;
            if (!waiting.TryGetValue(ticket, out parameters)) return;
            waiting.Remove(ticket);
            parameters.Folder = text;
            exports[ticket] = Run(ticket, parameters);
        }
    }
}
