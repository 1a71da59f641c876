/*
 * Produces the final LanbeniaOptionsModel by merging four layers in order: built-in defaults,
 * project JSON, user preference JSON and command-line options, with each later non-empty value
 * winning. The entry points differ only in where the JSON comes from. LoadAndParse finds the
 * project file through IPathLocator, the path variants read a named file, and Parse takes both
 * texts directly. Each route validates the merged model and expands placeholders before mapping,
 * except that LoadAndParseUnexpanded expands only folder paths. The load methods always read the
 * user file from the locator's default location.
 */
using System.Collections.Generic;
using System.IO;
using Lanbenia.Project.Interfaces;
using Lanbenia.Project.Model;
using Lanbenia.Project.Parse;

namespace Lanbenia.Project
{
    public class ProjectService : IProjectService
    {
        private readonly IParseUserPreference parseUserPreference;
        private readonly IParseProject parseProject;
        private readonly IPathLocator pathLocator;
        private readonly IValidateProject validateProject;
        
        /// <summary>
        /// Wires the default implementations. The same ParseProject instance is handed to the user
        /// preference parser, so both layers merge by identical rules.
        /// </summary>
        public ProjectService()
        {
            parseProject = ServiceManager.CreateParseProject();
            parseUserPreference = ServiceManager.CreateParseUserPreference(parseProject);
            pathLocator = ServiceManager.CreatePathLocator();
            validateProject = ServiceManager.CreateValidateProject();
        }

        /// <summary>
        /// Injection constructor. GetAbsolutePaths still builds its own AbsolutePaths with its own
        /// locator and does not use these dependencies.
        /// </summary>
        public ProjectService(IParseUserPreference parseUserPreference, IParseProject parseProject, IPathLocator pathLocator, IValidateProject validateProject)
        {
            this.parseUserPreference = parseUserPreference;
            this.parseProject = parseProject;
            this.pathLocator = pathLocator;
            this.validateProject = validateProject;
        }

        /// <summary>
        /// Load project from user preference file.
        /// </summary>
        /// <param name="options">LanbeniaOptions</param>
        /// <returns>LanbeniaOptions</returns>
        public LanbeniaOptionsModel LoadAndParse(LanbeniaOptionsModel options)
        {
            // An appId or appName argument makes the locator return no path, so the project file
            // is not read at all.
            var projectJson = LoadJsonFromProjectFile(options);
            var userJson = LoadJsonFromUserPreferenceFile();
            return Parse(options, projectJson, userJson);
        }

        /// <summary>
        /// Load project from user preference file and parse it.
        /// </summary>
        /// <param name="projectPath"> Full path to folder that contains lanbenia-project.json file</param>
        /// <returns>LanbeniaOptions</returns>
        public LanbeniaOptionsModel LoadAndParseFromPath(string projectPath)
        {
            // File.Exists is false for a directory, so projectPath must name the JSON file itself.
            if (!File.Exists(projectPath))
            {
                throw new FileNotFoundException("The file '" + projectPath + "' does not exist.");
            }
            var options = new LanbeniaOptionsModel();
            var projectJson = File.ReadAllText(projectPath);
            var userJson = LoadJsonFromUserPreferenceFile();
            return Parse(options, projectJson, userJson);
        }

        /// <summary>
        /// Load project from user preference file and parse it.
        /// Does NOT update scan name placeholders.
        /// </summary>
        /// <param name="projectPath"> Full path to folder that contains lanbenia-project.json file</param>
        /// <returns>LanbeniaOptions</returns>
        public LanbeniaOptionsModel LoadAndParseUnexpanded(string projectPath)
        {
            if (!File.Exists(projectPath))
            {
                throw new FileNotFoundException("The file '" + projectPath + "' does not exist.");
            }
            var options = new LanbeniaOptionsModel();
            var projectJson = File.ReadAllText(projectPath);
            var userJson = LoadJsonFromUserPreferenceFile();
            return ParseUnexpanded(options, projectJson, userJson);
        }

        /// <summary>
        /// Parse project from json to LanbeniaOptions
        /// </summary>
        /// <param name="options">Default LanbeniaOptions</param>
        /// <param name="projectJson">project json</param>
        /// <param name="userJson">user preference json</param>
        /// <returns>LanbeniaOptions</returns>
        public LanbeniaOptionsModel Parse(LanbeniaOptionsModel options, string projectJson, string userJson)
        {
            // Validation runs on the merged model before placeholders are expanded, so an appName
            // given only on the command line satisfies it, and '{appName}' in a path counts as
            // non-empty.
            var projectModel = ParseProjectSystem(options, projectJson, userJson);

            validateProject.Validate(projectModel);
            // Placeholder.Replace mutates projectModel; the reassignment only keeps the returned
            // instance.
            projectModel = Placeholder.Replace(projectModel);
            return LanbeniaOptionsModel.Map(projectModel);
        }

        /// <summary>
        /// Parse project from json to LanbeniaOptions
        /// Does NOT update scan name placeholders.
        /// </summary>
        /// <param name="options">Default LanbeniaOptions</param>
        /// <param name="projectJson">project json</param>
        /// <param name="userJson">user preference json</param>
        /// <returns>LanbeniaOptions</returns>
        private LanbeniaOptionsModel ParseUnexpanded(LanbeniaOptionsModel options, string projectJson, string userJson)
        {
            var projectModel = ParseProjectSystem(options, projectJson, userJson);
            validateProject.Validate(projectModel);
            projectModel = Placeholder.ReplaceFileFolderPath(projectModel);
            return LanbeniaOptionsModel.Map(projectModel);
        }

        /// <summary>
        /// Creates a new AbsolutePaths on each call. A null userJsonPath makes it use the default
        /// user file location.
        /// </summary>
        public List<string> GetAbsolutePaths(string projectJsonPath, string userJsonPath = null)
        {
            return new AbsolutePaths().GetAbsolutePaths(projectJsonPath, userJsonPath);
        }

        private ProjectModel ParseProjectSystem(LanbeniaOptionsModel options, string projectJson, string userJson)
        {
            // Order matters here: defaults first, then project JSON, then user JSON, then the
            // command line.
            var projectModel = ProjectModel.CreateDefault();

            projectModel = ParseProjectJson(options, projectModel, projectJson);            
            // Skipped when userJson is empty. Otherwise the user parser mutates the project's
            // UploadAndScan in place and returns it.
            projectModel.UploadAndScan = ParseUserPreferenceJson(projectModel, userJson);
            var commandLineModel = UploadAndScanModel.MapCommandLineArguments(options);
            // Command-line values go last, so any non-empty argument overrides both files.
            projectModel.UploadAndScan = parseProject.OverridePreferences(commandLineModel, projectModel.UploadAndScan);
            return projectModel;
        }

        private UploadAndScanModel ParseUserPreferenceJson(ProjectModel projectModel, string userJson)
        {
            if (string.IsNullOrEmpty(userJson))
            {
                return projectModel.UploadAndScan;
            }

            return parseUserPreference.Parse(userJson, projectModel.UploadAndScan);
        }

        private ProjectModel ParseProjectJson(LanbeniaOptionsModel options, ProjectModel defaultProjectModel, string projectJson)
        {
            // With an appId or appName argument, the project JSON is ignored even when passed
            // directly to Parse. Both values are copied as given, so appId '42' with no appName
            // leaves AppName null until a later layer supplies one.
            if (BusinessRules.SkipProject(options.AppId, options.AppName))
            {
                defaultProjectModel.UploadAndScan.AppId = options.AppId;
                defaultProjectModel.UploadAndScan.AppName = options.AppName;
                return defaultProjectModel;
            }

            if (string.IsNullOrEmpty(projectJson))
            {
                return defaultProjectModel;
            }

            // Parse starts from its own fresh defaults, so defaultProjectModel is not used on this
            // path.
            return parseProject.Parse(projectJson);
        }

        private string LoadJsonFromProjectFile(LanbeniaOptionsModel options)
        {
            var projectJson = string.Empty;

            var projectFilePath = pathLocator.GetProjectFilePath(options.AppId, options.AppName);
            if (!string.IsNullOrEmpty(projectFilePath))
            {
                projectJson = File.ReadAllText(projectFilePath);
            }

            return projectJson;            
        }

        private string LoadJsonFromUserPreferenceFile()
        {
            var userFile = pathLocator.GetUserPreferenceFilePath();

            return string.IsNullOrEmpty(userFile) 
                ? string.Empty 
                : File.ReadAllText(userFile);
        }
    }
}
