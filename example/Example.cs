// Scans with the scanner args[0] names, lists the pages and exports them as PDF into the folder args[1].
namespace SSConnector.Example {
    using System;
    using System.IO;
    using System.ServiceModel;
    using SSConnector.SWScanService;

    static class Example {
        static void Main(string[] args) {
            Guid ticket;
            // The "*" endpoint name makes ChannelFactory take the IScan endpoint from the
            // application's configuration file rather than one set up in code.
            var scan = new ChannelFactory<IScan>("*").CreateChannel();
            // Start hands back the job ticket through its out parameter; the repository and
            // exporter calls below use that ticket to find this scan's pages.
            var status = scan.Start(out ticket, new ScanParameters { ScannerName = args[0], Resolution = 150 }).Status;
            Console.WriteLine("Scan {0}: {1}", ticket, status);

            var repository = new ScanRepositoryClient();
            var count = repository.GetJobImageCount(ticket);
            Console.WriteLine("{0} pages", count);
            // Page indices run from 0 to count - 1; a count of 0 skips the loop, and the export
            // below still runs.
            for (var i = 0; i < count; i++) {
                TransferImage image;
                // Parts = FullImage asks only for the full image, which is the part the next line
                // reads the length of.
                repository.GetJobImage(out image, new RequestImageParameters { JobId = ticket, Index = i, Parts = ImageParts.FullImage });
                Console.WriteLine("Page {0}: {1}, {2} bytes", i + 1, image.ItemId, image.FullImage.Length);
            }

            var exporter = new JobExporterClient();
            // GetFullPath turns a relative args[1] into an absolute path against the current
            // directory before it goes to the service.
            var export = exporter.Export("File", new ExportParameters { JobId = ticket, FileType = FileType.Pdf, Folder = Path.GetFullPath(args[1]) });
            var result = exporter.GetExportResult(export);
            Console.WriteLine("Export {0}: {1}", result.Status, string.Join(", ", result.Files));
        }
    }
}
