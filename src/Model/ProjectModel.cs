/*
 * Builds the in-memory project settings, a version plus one upload-and-scan block, from fixed
 * defaults, with an optional override of the application id and name. Both factories take the same
 * path. The parameterless one passes empty strings, which the override checks treat as absent, so
 * it returns the plain defaults.
 */
namespace Lanbenia.Project.Model
{
    /// <summary>
    /// The class is sealed but has public setters, so values can still change after CreateDefault
    /// returns. Each call builds a new instance.
    /// </summary>
    public sealed class ProjectModel
    {
        public string ProjectVersion { get; set; }

        public UploadAndScanModel UploadAndScan { get; set; }

        public static ProjectModel CreateDefault()
        {
            return ProjectModel.CreateDefault(string.Empty, string.Empty);
        }

        /// <summary>
        /// Every field of UploadAndScan is first copied from Constants.Project.Default. After that,
        /// appId and appName replace the default id and name only when they are non-empty.
        /// </summary>
        public static ProjectModel CreateDefault(string appId, string appName)
        {
            var defaultModel = new ProjectModel()
            {
                ProjectVersion = Constants.Project.Default.ProjectVersion,
                UploadAndScan = new UploadAndScanModel()
                {
                    AppId = Constants.Project.Default.AppId,
                    AppName = Constants.Project.Default.AppName,
                    AutoScan = Constants.Project.Default.Autoscan,
                    ScanName = Constants.Project.Default.ScanName,
                    CreateApplication = Constants.Project.Default.CreateApplication,
                    Criticality = Constants.Project.Default.Criticality,
                    CreateSandbox = Constants.Project.Default.CreateSandbox,
                    CredProfile = Constants.Project.Default.CredProfile,
                    Exclude = Constants.Project.Default.Exclude,
                    FileFolderPath = Constants.Project.Default.FileFolderPath,
                    Include = Constants.Project.Default.Include,
                    Pattern = Constants.Project.Default.Pattern,
                    Replacement = Constants.Project.Default.Replacement,
                    SandboxId = Constants.Project.Default.SandboxId,
                    SandboxName = Constants.Project.Default.SandboxName,
                    ScanAllNonFatalTopLevelModules = Constants.Project.Default.ScanAllNonFatalTopLevelModules,
                    ScanTimeout = Constants.Project.Default.ScanTimeout,
                    Selected = Constants.Project.Default.Selected,
                    SelectedPreviously = Constants.Project.Default.SelectedPreviously,
                    Teams = Constants.Project.Default.Teams,
                    TopLevel = Constants.Project.Default.TopLevel,
                    ScanTimestampFormat = Constants.Project.Default.ScanTimestampFormat,
                    InputFilePath = Constants.Project.Default.InputFilePath,
                    LogFilePath = Constants.Project.Default.LogFilePath,
                }
            };

            // Null and empty both keep the default id. For example, CreateDefault("123", null)
            // gives AppId "123" and the default AppName.
            if (!string.IsNullOrEmpty(appId))
            {
                defaultModel.UploadAndScan.AppId = appId;
            }

            // The name check is independent of the id check, so either one can be overridden
            // alone. For example, CreateDefault("", "Web") changes only AppName.
            if (!string.IsNullOrEmpty(appName))
            {
                defaultModel.UploadAndScan.AppName = appName;
            }

            return defaultModel;
        }
    }
}
