using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Lanbenia.Project.Model
{
  /// <summary>
  /// UploadAndScan global user preferences override model.
  /// </summary>
  public class UserUploadAndScanModel
  {
    /// <summary>
    ///   Gets or sets Application Id for the Lanbenia Application
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "appId", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 0)]
    public string AppId { get; set; }

    /// <summary>
    ///   Gets or sets Name for the Lanbenia Application
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "appName", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 1)]
    public string AppName { get; set; }

    /// <summary>
    ///   Gets or sets File or Folder paths to upload
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "fileFolderPath", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 2)]
    public string[] FileFolderPath { get; set; }

    /// <summary>
    ///   Gets or sets Name of scan on the Lanbenia Application
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "scanName", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 3)]
    public string ScanName { get; set; }

    /// <summary>
    /// The DataMember attribute sits above the summary, so the summary still documents
    /// CreateApplication. Order 4 matches the position of the same field in UploadAndScanModel.
    /// </summary>
    [DataMember]
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
    /// <summary>
    ///   Gets or sets Indicates whether to create the Lanbenia Application
    /// </summary>
    [JsonProperty(PropertyName = "createApplication", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 4)]
    public bool? CreateApplication { get; set; }
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.

    /// <summary>
    ///   Gets or sets Criticality for the Lanbenia Application
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "criticality", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 5)]
    public string Criticality { get; set; }

    /// <summary>
    ///   Gets or sets Sandbox  Id to upload and scan
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "sandboxId", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 6)]
    public string SandboxId { get; set; }

    /// <summary>
    ///   Gets or sets Sandbox name to upload and scan
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "sandboxName", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 7)]
    public string SandboxName { get; set; }

    /// <summary>
    ///   Gets or sets Indicates whether or not to create the Sandbox if it does not exist
    /// </summary>
    [DataMember]
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
    [JsonProperty(PropertyName = "createSandbox", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 8)]
    public bool? CreateSandbox { get; set; }
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.

    /// <summary>
    ///   Gets or sets Indicates whether to scan the file upon upload
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "autoScan", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 9)]
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
    public bool? AutoScan { get; set; }
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.

    /// <summary>
    ///   Gets or sets Timeout value in minutes for how long you are willing to poll for scan availability
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "scanTimeout", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 10)]
    public string ScanTimeout { get; set; }

    /// <summary>
    ///   Gets or sets Pattern to use to exclude specific files from being scanned.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "exclude", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 11)]
    public string Exclude { get; set; }

    /// <summary>
    ///   Gets or sets Pattern to use to explicitly include specific files to be scanned.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "include", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 12)]
    public string Include { get; set; }

    /// <summary>
    ///   Gets or sets A regex pattern to identify file names to be replaced.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "pattern", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 13)]
    public string Pattern { get; set; }

    /// <summary>
    ///   Gets or sets Replacement string, using which the matched pattern in the filename will be replaced.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "replacement", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 14)]
    public string Replacement { get; set; }

    /// <summary>
    ///   Gets or sets Control the manner in which modules are selected for a micro scan.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "scanAllNonFatalTopLevelModules", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 15)]
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
    public bool? ScanAllNonFatalTopLevelModules { get; set; }
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.

    /// <summary>
    ///   Gets or sets Flag to indicates whether or not to scan file in Lanbenia Platform.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "selected", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 16)]
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
    public bool? Selected { get; set; }
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.

    /// <summary>
    ///   Gets or sets Flag to indicates whether the file was selected in Lanbenia Platform in previous run.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "selectedPreviously", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 17)]
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
    public bool? SelectedPreviously { get; set; }
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.

    /// <summary>
    ///   Gets or sets Select modules by team name.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "teams", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 18)]
    public string Teams { get; set; }

    /// <summary>
    ///   Gets or sets Flag to indicate whether module was a top level module.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "topLevel", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 19)]
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
    public bool? TopLevel { get; set; }
#pragma warning restore CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.

    /// <summary>
    ///   Gets or sets Credentials Profile indicator.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "credentialsProfile", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 20)]
    public string CredProfile { get; set; }

    /// <summary>
    ///   Default timestamp for the scan name using .NET datetime format
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "scanTimestampFormat", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 21)]
    public string ScanTimestampFormat { get; set; }

    /// <summary>
    ///   Gets or sets File path to read arguments from. Validates file path.
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "inputFilePath", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 22)]
    public string InputFilePath { get; set; }

    /// <summary>
    ///   Sets what log file to use
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "logFilePath", DefaultValueHandling = DefaultValueHandling.Ignore, NullValueHandling = NullValueHandling.Ignore, Order = 23)]
    public string LogFilePath { get; set; }

    /// <summary>
    /// Project level overrides (user file).
    /// </summary>
    [DataMember]
    [JsonProperty(PropertyName = "projects", DefaultValueHandling = DefaultValueHandling.Ignore, Order = 24)]
    public IList<UploadAndScanModel> Projects { get; set; }
  }
}
