/*
 * Applies a user preference JSON document on top of settings that are already merged. Parse
 * requires the document's upload section, copies its global values into an UploadAndScanModel and
 * layers that over the incoming model through the injected IParseProject. If the resulting appName
 * is non-empty, the first per-project entry with a matching appName is layered on top as well.
 * Precedence therefore runs: incoming values, then user globals, then the matching user project
 * entry.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Lanbenia.Project.Exceptions;
using Lanbenia.Project.Helpers;
using Lanbenia.Project.Interfaces;
using Lanbenia.Project.Model;

namespace Lanbenia.Project.Parse
{
    public sealed class ParseUserPreference : IParseUserPreference
    {
        /// <summary>
        /// Supplies OverridePreferences. All merging is delegated to it, so its present-or-absent
        /// rules apply here unchanged.
        /// </summary>
        private readonly IParseProject parseProject;

        public ParseUserPreference(IParseProject parseProject)
        {
            this.parseProject = parseProject;
        }
        
        /// <summary>
        /// The merge mutates defaultModel in place and returns that same instance, so callers
        /// should not expect it to stay unchanged.
        /// </summary>
        public UploadAndScanModel Parse(string json, UploadAndScanModel defaultModel)
        {
            var userModel = JsonConvert.DeserializeObject<UserModel>(json);
            // Text with no upload section, such as '{}', is an error here. ProjectService calls
            // this only for non-empty text.
            if (userModel.UserUploadAndScan == null)
            {
                throw new InvalidLanbeniaUserPreferencesException(Constants.ExceptionMessages.InvalidUserPreferencesMessage);
            }

            return OverrideUserPreferences(userModel.UserUploadAndScan, defaultModel);
        }

        private UploadAndScanModel OverrideUserPreferences(UserUploadAndScanModel userModel, UploadAndScanModel defaultModel)
        {
            var model = MapToUploadAndScanModel(userModel);
            var current = parseProject.OverridePreferences(model, defaultModel);

            if (userModel.Projects == null || userModel.Projects.Count == 0)
            {
                return current;
            }

            return ParseUserProjectPreferences(userModel.Projects, current);
        }

        // provides easier OverridePreferences call
        private static UploadAndScanModel MapToUploadAndScanModel(UserUploadAndScanModel userModel)
        {
            return new UploadAndScanModel
            {
                AppId = userModel.AppId,
                AppName = userModel.AppName,
                AutoScan = userModel.AutoScan,
                ScanName = userModel.ScanName,
                CreateApplication = userModel.CreateApplication,
                Criticality = userModel.Criticality,
                CreateSandbox = userModel.CreateSandbox,
                CredProfile = userModel.CredProfile,
                Exclude = userModel.Exclude,
                FileFolderPath = userModel.FileFolderPath,
                Include = userModel.Include,
                Pattern = userModel.Pattern,
                Replacement = userModel.Replacement,
                SandboxId = userModel.SandboxId,
                SandboxName = userModel.SandboxName,
                ScanAllNonFatalTopLevelModules = userModel.ScanAllNonFatalTopLevelModules,
                ScanTimeout = userModel.ScanTimeout,
                Selected = userModel.Selected,
                SelectedPreviously = userModel.SelectedPreviously,
                Teams = userModel.Teams,
                TopLevel = userModel.TopLevel,
                ScanTimestampFormat = userModel.ScanTimestampFormat,
                InputFilePath = userModel.InputFilePath,
                LogFilePath = userModel.LogFilePath
            };
        }

        private UploadAndScanModel ParseUserProjectPreferences(IEnumerable<UploadAndScanModel> userProjects, UploadAndScanModel currentDefaults)
        {
            // Matching uses the appName after user globals are applied, so a global appName in the
            // user file changes which project entry is picked.
            if (!string.IsNullOrEmpty(currentDefaults.AppName))
            {
                // with appName specified, only look for projects with this name value without pattern
                return OverrideByAppName(userProjects, currentDefaults);
            }

            // Without any appName, the per-project entries are ignored entirely.
            return currentDefaults;
        }

        private UploadAndScanModel OverrideByAppName(IEnumerable<UploadAndScanModel> userProjects, UploadAndScanModel currentDefaults)
        {
            UploadAndScanModel model = null;
            // Only the first match is applied; later entries with the same appName are skipped by
            // the break.
            foreach (var userProject in userProjects)
            {
                var hasAppName = UserPreferenceOverrideHelper.HasAppNameOverride(userProject.AppName, currentDefaults.AppName);
                if (hasAppName)
                {
                    // Each project entry is already an UploadAndScanModel, so it goes straight
                    // into OverridePreferences without mapping.
                    model = parseProject.OverridePreferences(userProject, currentDefaults);
                    break;
                }
            }

            return model ?? currentDefaults;
        }
    }
}
