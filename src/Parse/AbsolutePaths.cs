/*
 * Reports which fileFolderPath entries in a project JSON file are absolute, unless a user
 * preference file overrides them. GetAbsolutePaths reads the project file, then asks IPathLocator
 * for a user file. If there is no user file, it filters the project's paths. If the user file sets
 * fileFolderPath globally, or in a project entry whose appName matches the project's, it returns
 * an empty list instead. Kept paths stay in their original order.
 */
using System;
using Lanbenia.Project.Model;
using Newtonsoft.Json;
using System.IO;
using System.Collections.Generic;
using Lanbenia.Project.Interfaces;
using Lanbenia.Project.Helpers;

namespace Lanbenia.Project.Parse
{
    public class AbsolutePaths
    {
        private readonly IPathLocator pathLocator;

        public AbsolutePaths()
        {
            pathLocator = ServiceManager.CreatePathLocator();
        }

        public List<string> GetAbsolutePaths(string projectJsonPath, string userJsonPath)
        {
            var projectModel = JsonConvert.DeserializeObject<ProjectModel>(File.ReadAllText(projectJsonPath));
            // A null or empty userJsonPath makes PathLocator fall back to the profile-folder file.
            // A non-empty path is used as given, or gets the user file name appended when it is a
            // directory.
            string userJson = LoadJsonFromUserPreferenceFile(userJsonPath);

            if (string.IsNullOrEmpty(userJson))
            {
                // return only global path from project file. 
                // No User file to override
                return GetAbsolutePaths(projectModel.UploadAndScan?.FileFolderPath);
            }
            // When the user file supplies its own fileFolderPath, none of the project's paths are
            // returned, and the user's paths are not examined either.
            if (IsUserPreferenceOverride(userJson, projectModel.UploadAndScan))
            {
                // project file is overridden by userfile
                return new List<string>();
            }

            return GetAbsolutePaths(projectModel.UploadAndScan?.FileFolderPath);
        }

        private string LoadJsonFromUserPreferenceFile(string userJsonPath)
        {
            var userFile = pathLocator.GetUserPreferenceFilePath(userJsonPath);

            return string.IsNullOrEmpty(userFile)
                ? string.Empty
                : File.ReadAllText(userFile);
        }

        /// <summary>
        /// A user file without the upload section leaves UserUploadAndScan null; both checks then
        /// return false through their null-conditional access.
        /// </summary>
        private bool IsUserPreferenceOverride(string jsonUser, UploadAndScanModel projectModel)       
        {
            var userPreferenceModel = JsonConvert.DeserializeObject<UserModel>(jsonUser);

            return IsUserGlobalPreferenceOverride(userPreferenceModel.UserUploadAndScan) || 
                IsUserProjectPreferenceOverride(userPreferenceModel.UserUploadAndScan, projectModel);
        }

        /// <summary>
        /// Does the global file section have any override
        /// </summary>
        /// <param name="userModel"></param>
        /// <returns></returns>
        private bool IsUserGlobalPreferenceOverride(UserUploadAndScanModel userModel)
        {
            return HasFileFolderPath(userModel?.FileFolderPath);
        }

        private bool IsUserProjectPreferenceOverride(UserUploadAndScanModel userModel, UploadAndScanModel projectModel)
        {
            if (!ProjectExists(userModel))
            {
                return false;
            }

            // The first entry that matches by appName and has at least one path decides the
            // result; a matching entry with an empty path list does not count.
            foreach (var userProject in userModel.Projects)
            {
                if (AppNameNodeHasFileFolderPath(userProject, projectModel?.AppName))
                {
                    return true;
                }
            }

            return false;
        }

        private bool ProjectExists(UserUploadAndScanModel userModel)
        {
            return userModel?.Projects != null && userModel.Projects.Count > 0;
        }

        private bool AppNameNodeHasFileFolderPath(UploadAndScanModel userProject, string projectModelAppName)
        {
            // Without an appName in the project file, no user project entry can match, so only the
            // user's global section can override.
            if (string.IsNullOrEmpty(projectModelAppName))
            {
                return false;
            }

            var appNameOverride = UserPreferenceOverrideHelper.HasAppNameOverride(userProject.AppName, projectModelAppName);

            return appNameOverride && HasFileFolderPath(userProject.FileFolderPath);
        }

        private bool HasFileFolderPath(string[] fileFolderPath)
        {
            // Only the length is checked, so an array holding only empty strings still counts as
            // an override.
            return fileFolderPath != null && fileFolderPath.Length > 0;
        }

        private List<string> GetAbsolutePaths(string[] fileFolderPaths)
        {
            List<string> paths = new List<string>();

            // A missing uploadAndScan section or fileFolderPath yields an empty list instead of
            // throwing.
            foreach (var filePath in fileFolderPaths ?? new string[0])
            {
                if (IsAbsolutePath(filePath))
                {
                    paths.Add(filePath);
                }
            }

            return paths;
        }

        /// <summary>
        /// Rooted paths count as absolute unless their root is just a backslash; "C:\out" and,
        /// on Unix, "/out" qualify, "\out" does not.
        /// </summary>
        private bool IsAbsolutePath(string filePath)
        {
            // IsPathRooted is false for null, empty and relative entries, so these are dropped. On
            // Windows, a drive-relative path such as 'C:out' has root 'C:' and so counts as
            // absolute.
            if (Path.IsPathRooted(filePath))
            {
                string pathRoot = Path.GetPathRoot(filePath);
                if (!pathRoot.Equals("\\", StringComparison.Ordinal))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
