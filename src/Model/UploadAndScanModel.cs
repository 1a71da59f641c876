/*
 * Holds one set of upload and scan settings and gives each one a fixed camelCase JSON name and a
 * position from 0 to 23, so serialized output always lists them in the same order.
 * MapCommandLineArguments builds an instance from parsed command-line options by copying values
 * across one by one, and it leaves the application id, application name and two other settings
 * empty. Almost every property is marked to be left out of the JSON when it is null, so a model
 * that is only partly filled writes only the settings that were set.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Lanbenia.Project.Model
{
    /// <summary>
    /// Holds only public auto-properties and one static factory, and no property checks its value,
    /// so any string, including an empty one, is stored and written as given.
    /// </summary>
    public sealed class UploadAndScanModel
    {
        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "appId", Order = 0)]
        public string AppId { get; set; }

        /// <summary>
        /// This property has no NullValueHandling setting. DefaultValueHandling.Ignore still
        /// compares against a string's default of null, so a null name is left out when
        /// serializing, just like its neighbours.
        /// </summary>
        [DataMember]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "appName", Order = 1)]
        public string AppName { get; set; }

        /// <summary>
        /// An array, so several files or folders can be given. An empty array is not null, so it is
        /// still written, as [].
        /// </summary>
        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "fileFolderPath", Order = 2)]
        public string[] FileFolderPath { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "scanName", Order = 3)]
        public string ScanName { get; set; }

        /// <summary>
        /// The flags are bool? so that three states survive. Null means not given and is omitted
        /// from the JSON. False differs from the null default, so it is a real value and is written
        /// as false.
        /// </summary>
        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "createApplication", Order = 4)]
        public Nullable<bool> CreateApplication { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "criticality", Order = 5)]
        public string Criticality { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "sandboxId", Order = 6)]
        public string SandboxId { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "sandboxName", Order = 7)]
        public string SandboxName { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "createSandbox", Order = 8)]
        public Nullable<bool> CreateSandbox { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "autoScan", Order = 9)]
        public Nullable<bool> AutoScan { get; set; }

        /// <summary>
        /// Kept as text, so no number parsing or range check happens here.
        /// </summary>
        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "scanTimeout", Order = 10)]
        public string ScanTimeout { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "exclude", Order = 11)]
        public string Exclude { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "include", Order = 12)]
        public string Include { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "pattern", Order = 13)]
        public string Pattern { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "replacement", Order = 14)]
        public string Replacement { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "scanAllNonFatalTopLevelModules", Order = 15)]
        public Nullable<bool> ScanAllNonFatalTopLevelModules { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "selected", Order = 16)]
        public Nullable<bool> Selected { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "selectedPreviously", Order = 17)]
        public Nullable<bool> SelectedPreviously { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "teams", Order = 18)]
        public string Teams { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "topLevel", Order = 19)]
        public Nullable<bool> TopLevel { get; set; }

        /// <summary>
        /// The C# name differs from the JSON key credentialsProfile, and only PropertyName fixes
        /// the file format. MapCommandLineArguments never sets this property.
        /// </summary>
        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "credentialsProfile", Order = 20)]
        public string CredProfile { get; set; }

        /// <summary>
        /// MapCommandLineArguments never sets this property, so in a model built from the command
        /// line it stays null and is omitted from the JSON.
        /// </summary>
        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "scanTimestampFormat", Order = 21)]
        public string ScanTimestampFormat { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "inputFilePath", Order = 22)]
        public string InputFilePath { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore, PropertyName = "logFilePath", Order = 23)]
        public string LogFilePath { get; set; }

        /// <summary>
        /// Copies parsed options into a new model one property at a time. wrapperOptions must not
        /// be null, or the first read of it throws NullReferenceException. Values are assigned, not
        /// cloned, so FileFolderPath ends up as the same array object that the options hold, and a
        /// change to its elements shows in both.
        /// </summary>
        public static UploadAndScanModel MapCommandLineArguments(LanbeniaOptionsModel wrapperOptions)
        {
            UploadAndScanModel uploadAndScanModel = new UploadAndScanModel();
            // A new instance already holds null here, so these two lines keep both values null,
            // which leaves them out of any JSON written from this model.
            uploadAndScanModel.AppId = null; //Doing -appId via Command Line is not supported
            uploadAndScanModel.AppName = null; //Doing -appName via Command Line is not supported
            uploadAndScanModel.AutoScan = wrapperOptions.AutoScan;
            // The scan name comes from the Version option; for example, a Version of 2.3 gives
            // ScanName 2.3.
            uploadAndScanModel.ScanName = wrapperOptions.Version;
            // The CreateProfile option feeds CreateApplication, so when tracing this setting,
            // search for both names.
            uploadAndScanModel.CreateApplication = wrapperOptions.CreateProfile;
            uploadAndScanModel.Criticality = wrapperOptions.Criticality;
            uploadAndScanModel.CreateSandbox = wrapperOptions.CreateSandbox;
            uploadAndScanModel.Exclude = wrapperOptions.Exclude;
            // The File option becomes FileFolderPath by reference, as one array shared between the
            // two objects.
            uploadAndScanModel.FileFolderPath = wrapperOptions.File;
            uploadAndScanModel.Include = wrapperOptions.Include;
            uploadAndScanModel.Pattern = wrapperOptions.Pattern;
            uploadAndScanModel.Replacement = wrapperOptions.Replacement;
            uploadAndScanModel.SandboxId = wrapperOptions.SandboxId;
            uploadAndScanModel.SandboxName = wrapperOptions.SandboxName;
            uploadAndScanModel.ScanAllNonFatalTopLevelModules = wrapperOptions.ScanAllNonFatalTopLevelModules;
            uploadAndScanModel.ScanTimeout = wrapperOptions.ScanTimeout;
            uploadAndScanModel.Selected = wrapperOptions.Selected;
            uploadAndScanModel.SelectedPreviously = wrapperOptions.SelectedPreviously;
            uploadAndScanModel.Teams = wrapperOptions.Teams;
            uploadAndScanModel.TopLevel = wrapperOptions.TopLevel;
            uploadAndScanModel.InputFilePath = wrapperOptions.InputFilePath;
            uploadAndScanModel.LogFilePath = wrapperOptions.LogFilePath;
            return uploadAndScanModel;
        }
    }
}
