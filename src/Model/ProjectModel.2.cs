namespace Lanbenia.Project.Model
{
    /// <summary>
    /// Root of the project file; UploadAndScan holds every scan setting.
    /// </summary>
    public sealed class ProjectModel
    {
        public string ProjectVersion { get; set; }
        public UploadAndScanModel UploadAndScan { get; set; }

        /// <summary>
        /// Empty arguments keep the default null appId and appName.
        /// </summary>
        public static ProjectModel CreateDefault()
        {
            return CreateDefault(string.Empty, string.Empty);
        }

        /// <summary>
        /// Creates a default set of ProjectModel. Can specify default appId and appName values.
        /// </summary>
        /// <param name="appId">UploadAndScan appId</param>
        /// <param name="appName">UploadAndScan appName</param>
        public static ProjectModel CreateDefault(string appId, string appName)
        {
            // A new model each call, but array defaults such as FileFolderPath are shared
            // references to the Constants array.
            var projectModel = new ProjectModel
            {
                ProjectVersion = Constants.Project.Default.ProjectVersion,
                UploadAndScan = new UploadAndScanModel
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
                    LogFilePath = Constants.Project.Default.LogFilePath
                }
            };

            // Only non-empty arguments replace the defaults.
            if (!string.IsNullOrEmpty(appId))
            {
                projectModel.UploadAndScan.AppId = appId;
            }

            if (!string.IsNullOrEmpty(appName))
            {
                projectModel.UploadAndScan.AppName = appName;
            }

            return projectModel;
        }
    }
}
