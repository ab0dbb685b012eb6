namespace SSConnector.SWScanService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScanImageStatus", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public enum ScanImageStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAvailableYet = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoScanJob = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoImage = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JobStatus", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public enum JobStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JobComplete = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canceling = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JobNotFound = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitUserInput = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Compression", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public enum Compression : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Auto = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jpeg = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rotation", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public enum Rotation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Portrait = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Landscape = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rot180 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rot270 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageParts", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public enum ImageParts : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thumbnail = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullImage = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Both = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileType", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public enum FileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Auto = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pdf = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tif = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jpg = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Png = 4,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SharedScannerVersion", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class SharedScannerVersion {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SharedScannerUpdate", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class SharedScannerUpdate {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseInformation", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class LicenseInformation {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Registered { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="DebugInfo", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class DebugInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Settings { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="SupportedScanParameters", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class SupportedScanParameters {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] Resolutions { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ScanParameters", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class ScanParameters {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ScannerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Resolution { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="JobResult", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class JobResult {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JobStatus Status { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TransferImage", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class TransferImage {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ItemId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Thumbnail { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FullImage { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RequestImageParameters", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class RequestImageParameters {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid JobId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Index { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImageParts Parts { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Compression Compression { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Transformation", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class Transformation {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rotation Rotation { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ExportParameters", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class ExportParameters {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid JobId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FileType FileType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Folder { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ExportResult", Namespace="http://schemas.datacontract.org/2004/07/SWScanService")]
    public partial class ExportResult {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JobStatus Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Files { get; set; }
    }

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SWScanService.IScanService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IScanService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/GetVersion", ReplyAction="http://tempuri.org/IScanService/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/GetVersionEx", ReplyAction="http://tempuri.org/IScanService/GetVersionExResponse")]
        SharedScannerVersion GetVersionEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/UploadSharedScannerUpdate", ReplyAction="http://tempuri.org/IScanService/UploadSharedScannerUpdateResponse")]
        void UploadSharedScannerUpdate(SharedScannerUpdate update);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/GetAvailableScannerNames", ReplyAction="http://tempuri.org/IScanService/GetAvailableScannerNamesResponse")]
        string[] GetAvailableScannerNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/GetKey", ReplyAction="http://tempuri.org/IScanService/GetKeyResponse")]
        string GetKey();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/Register", ReplyAction="http://tempuri.org/IScanService/RegisterResponse")]
        bool Register(string owner, string applicatonType, string eMail, string serial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/GetLicenseInformation", ReplyAction="http://tempuri.org/IScanService/GetLicenseInformationResponse")]
        LicenseInformation GetLicenseInformation(string owner, string applicatonType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/GetAvailablePrinterNames", ReplyAction="http://tempuri.org/IScanService/GetAvailablePrinterNamesResponse")]
        string[] GetAvailablePrinterNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/GetDebugInfo", ReplyAction="http://tempuri.org/IScanService/GetDebugInfoResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="info")]
        DebugInfo GetDebugInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanService/SetSetting", ReplyAction="http://tempuri.org/IScanService/SetSettingResponse")]
        void SetSetting(string name, string value);
    }

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SWScanService.IScan")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IScan {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScan/GetScannerCapabilities", ReplyAction="http://tempuri.org/IScan/GetScannerCapabilitiesResponse")]
        SupportedScanParameters GetScannerCapabilities(string scannerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScan/Start", ReplyAction="http://tempuri.org/IScan/StartResponse")]
        JobResult Start(out System.Guid ticket, ScanParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScan/GetStatus", ReplyAction="http://tempuri.org/IScan/GetStatusResponse")]
        JobStatus GetStatus(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScan/Cancel", ReplyAction="http://tempuri.org/IScan/CancelResponse")]
        System.Guid Cancel(System.Guid ticket);
    }

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SWScanService.IScanRepository")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IScanRepository {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanRepository/GetAvailableJobs", ReplyAction="http://tempuri.org/IScanRepository/GetAvailableJobsResponse")]
        string[] GetAvailableJobs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanRepository/GetJobImageCount", ReplyAction="http://tempuri.org/IScanRepository/GetJobImageCountResponse")]
        int GetJobImageCount(System.Guid jobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanRepository/GetJobImage", ReplyAction="http://tempuri.org/IScanRepository/GetJobImageResponse")]
        ScanImageStatus GetJobImage(out TransferImage image, RequestImageParameters param);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanRepository/RemoveJob", ReplyAction="http://tempuri.org/IScanRepository/RemoveJobResponse")]
        System.Guid RemoveJob(System.Guid jobId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanRepository/RemoveJobItem", ReplyAction="http://tempuri.org/IScanRepository/RemoveJobItemResponse")]
        System.Guid RemoveJobItem(System.Guid jobId, System.Guid itemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IScanRepository/ModifyJobImage", ReplyAction="http://tempuri.org/IScanRepository/ModifyJobImageResponse")]
        System.Guid ModifyJobImage(System.Guid jobId, System.Guid itemId, Transformation transformation);
    }

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SWScanService.IJobExporter")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IJobExporter {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJobExporter/Export", ReplyAction="http://tempuri.org/IJobExporter/ExportResponse")]
        System.Guid Export(string exporterType, ExportParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJobExporter/GetExportResult", ReplyAction="http://tempuri.org/IJobExporter/GetExportResultResponse")]
        ExportResult GetExportResult(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJobExporter/RemoveExportJob", ReplyAction="http://tempuri.org/IJobExporter/RemoveExportJobResponse")]
        System.Guid RemoveExportJob(System.Guid ticket);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJobExporter/SendUserInput", ReplyAction="http://tempuri.org/IJobExporter/SendUserInputResponse")]
        void SendUserInput(System.Guid ticket, int value, string text);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ScanRepositoryClient : System.ServiceModel.ClientBase<IScanRepository>, IScanRepository {
        
        public ScanRepositoryClient() {
        }
        
        public ScanRepositoryClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ScanRepositoryClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScanRepositoryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScanRepositoryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string[] GetAvailableJobs() {
            return base.Channel.GetAvailableJobs();
        }
        
        public int GetJobImageCount(System.Guid jobId) {
            return base.Channel.GetJobImageCount(jobId);
        }
        
        public ScanImageStatus GetJobImage(out TransferImage image, RequestImageParameters param) {
            return base.Channel.GetJobImage(out image, param);
        }
        
        public System.Guid RemoveJob(System.Guid jobId) {
            return base.Channel.RemoveJob(jobId);
        }
        
        public System.Guid RemoveJobItem(System.Guid jobId, System.Guid itemId) {
            return base.Channel.RemoveJobItem(jobId, itemId);
        }
        
        public System.Guid ModifyJobImage(System.Guid jobId, System.Guid itemId, Transformation transformation) {
            return base.Channel.ModifyJobImage(jobId, itemId, transformation);
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class JobExporterClient : System.ServiceModel.ClientBase<IJobExporter>, IJobExporter {
        
        public JobExporterClient() {
        }
        
        public JobExporterClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public JobExporterClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JobExporterClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public JobExporterClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Guid Export(string exporterType, ExportParameters parameters) {
            return base.Channel.Export(exporterType, parameters);
        }
        
        public ExportResult GetExportResult(System.Guid ticket) {
            return base.Channel.GetExportResult(ticket);
        }
        
        public System.Guid RemoveExportJob(System.Guid ticket) {
            return base.Channel.RemoveExportJob(ticket);
        }
        
        public void SendUserInput(System.Guid ticket, int value, string text) {
            base.Channel.SendUserInput(ticket, value, text);
        }
    }
}
