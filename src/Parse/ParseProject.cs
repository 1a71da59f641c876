/*
 * Turns project JSON into a ProjectModel by layering the file's uploadAndScan values over a fresh
 * default model. Parse returns the defaults for null or empty text and rejects JSON that lacks the
 * section. Otherwise it calls OverridePreferences, which ParseUserPreference and ProjectService
 * also use to apply each later layer. A setting is copied from the incoming model only when
 * present, so earlier values survive wherever a later layer is silent.
 */
using Lanbenia.Project.Exceptions;
using Lanbenia.Project.Interfaces;
using Lanbenia.Project.Model;
using Newtonsoft.Json;

namespace Lanbenia.Project.Parse
{
    public sealed class ParseProject : IParseProject
    {
        public ProjectModel Parse(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return ProjectModel.CreateDefault();
            }

            var model = JsonConvert.DeserializeObject<ProjectModel>(json);

            // Any non-empty JSON without an uploadAndScan object ends here; only completely empty
            // input falls back to defaults.
            if(model.UploadAndScan == null)
            {
                throw new InvalidLanbeniaProjectPreferencesException(Constants.ExceptionMessages.InvalidProjectPreferencesMessage);
            }

            // A fresh default model is built on each call because OverridePreferences writes into
            // its second argument and returns it.
            var defaultModel = ProjectModel.CreateDefault();
            model.UploadAndScan = OverridePreferences(model.UploadAndScan, defaultModel.UploadAndScan);

            return model;
        }

        /// <summary>
        /// Mutates and returns currentModel: each listed field takes model's value when present and
        /// otherwise keeps currentModel's. Example: an empty model.ScanName with
        /// currentModel.ScanName '{appName}-{timestamp}' keeps the latter.
        /// </summary>
        public UploadAndScanModel OverridePreferences(UploadAndScanModel model, UploadAndScanModel currentModel)
        {
            currentModel.AppId = Map(model.AppId, currentModel.AppId);
            currentModel.AppName = Map(model.AppName, currentModel.AppName);
            currentModel.FileFolderPath = Map(model.FileFolderPath, currentModel.FileFolderPath);
            currentModel.ScanName = Map(model.ScanName, currentModel.ScanName);
            currentModel.CreateApplication = Map(model.CreateApplication, currentModel.CreateApplication);
            currentModel.Criticality = Map(model.Criticality, currentModel.Criticality);
            currentModel.SandboxId = Map(model.SandboxId, currentModel.SandboxId);
            currentModel.SandboxName = Map(model.SandboxName, currentModel.SandboxName);
            currentModel.CreateSandbox = Map(model.CreateSandbox, currentModel.CreateSandbox);
            currentModel.AutoScan = Map(model.AutoScan, currentModel.AutoScan);
            currentModel.ScanTimeout = Map(model.ScanTimeout, currentModel.ScanTimeout);
            currentModel.Exclude = Map(model.Exclude, currentModel.Exclude);
            currentModel.Include = Map(model.Include, currentModel.Include);
            currentModel.Pattern = Map(model.Pattern, currentModel.Pattern);
            currentModel.Replacement = Map(model.Replacement, currentModel.Replacement);
            currentModel.ScanAllNonFatalTopLevelModules = Map(model.ScanAllNonFatalTopLevelModules, currentModel.ScanAllNonFatalTopLevelModules);
            currentModel.Selected = Map(model.Selected, currentModel.Selected);
            currentModel.SelectedPreviously = Map(model.SelectedPreviously, currentModel.SelectedPreviously);
            currentModel.Teams = Map(model.Teams, currentModel.Teams);
            currentModel.TopLevel = Map(model.TopLevel, currentModel.TopLevel);
            currentModel.CredProfile = Map(model.CredProfile, currentModel.CredProfile);
            currentModel.ScanTimestampFormat = Map(model.ScanTimestampFormat, currentModel.ScanTimestampFormat);
            currentModel.InputFilePath = Map(model.InputFilePath, currentModel.InputFilePath);
            currentModel.LogFilePath = Map(model.LogFilePath, currentModel.LogFilePath);

            return currentModel;
        }

        /// <summary>
        /// An empty array counts as absent, so [] in a later layer cannot clear earlier paths. The
        /// source array is returned by reference, not copied.
        /// </summary>
        private static string[] Map(string[] source, string[] toMap)
        {
            if (source != null && source.Length > 0)
            {
                return source;
            }
            return toMap;
        }

        /// <summary>
        /// An empty string counts as absent, like null. Whitespace-only text such as ' ' counts as
        /// present and replaces the earlier value.
        /// </summary>
        private static string Map(string source, string toMap)
        {
            if (!string.IsNullOrEmpty(source))
            {
                return source;
            }
            return toMap;
        }

        /// <summary>
        /// Null means absent; an explicit false is a real value and overrides an earlier true.
        /// </summary>
        private static bool? Map(bool? source, bool? toMap)
        {
            return source ?? toMap;
        }
    }
}
