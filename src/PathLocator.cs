using System;
using System.IO;
using Lanbenia.Project.Interfaces;

namespace Lanbenia.Project
{
    /// <summary>
    /// Finds the project and user preference files on disk, returning an empty string instead of
    /// throwing when none exists.
    /// </summary>
    public sealed class PathLocator : IPathLocator
    {
        #region IPathLocator Members

        /// <summary>
        /// Locates a Lanbenia JSON file in the current directory. If not found, defaults to empty string 
        /// </summary>
        /// <param name="argumentAppId">appId specified from the command line.</param>
        /// <param name="argumentAppName">appName specified from the command line.</param>
        /// <returns>Location of lanbenia-project.json file, default to empty string if not found</returns>
        public string GetProjectFilePath(string argumentAppId, string argumentAppName)
        {
            // A command-line appId or appName means the local project file is not read at all.
            if (BusinessRules.SkipProject(argumentAppId, argumentAppName))
            {
                return string.Empty;
            }
            // The local lookup runs twice when the file exists, so the file check happens twice.
            if (GetLocalProjectFilePath() != string.Empty)
            {
                return GetLocalProjectFilePath();
            }

            return string.Empty;
        }

        /// <summary>
        /// With a command-line path, that path is used without checking the file exists; otherwise
        /// only an existing default file is returned.
        /// </summary>
        public string GetUserPreferenceFilePath(string argumentUserPath = null)
        {
            if (argumentUserPath != null && argumentUserPath != string.Empty)
            {
                return GetCustomUserPreferenceFilePath(argumentUserPath);
            }

            // Forward slashes are accepted as separators by the Windows file APIs as well.
            string userFilePath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "/" +
                                  Constants.GlobalDefaults.LanbeniaFolderName + "/" + Constants.GlobalDefaults.LanbeniaUserPreferenceProjectName;

            if (File.Exists(userFilePath))
            {
                return userFilePath;
            }

            return string.Empty;
        }

        /// <summary>
        /// Locate a project file either in the a local working folder
        /// </summary>
        /// <returns>the project file path, or empty string</returns>
        private string GetLocalProjectFilePath()
        {
            string currentDirPath = Directory.GetCurrentDirectory();
            var projectFilePath = currentDirPath + "/" + Constants.GlobalDefaults.LanbeniaProjectName;
            if (!File.Exists(projectFilePath))
            {
                return string.Empty;
            }

            return projectFilePath;
        }

        /// <summary>
        /// Get the resolved user file path
        /// </summary>
        /// <param name="argumentUserPath"> full file path to user preference file from command line </param>
        /// <returns>user preference file path</returns>
        private string GetCustomUserPreferenceFilePath(string argumentUserPath)
        {
            // Throws if the given path does not exist, since its attributes cannot be read.
            FileAttributes attr = File.GetAttributes(argumentUserPath);

            // A folder argument gets the standard user file name appended.
            if (attr.HasFlag(FileAttributes.Directory))
            {
                return argumentUserPath + "/" + Constants.GlobalDefaults.LanbeniaUserPreferenceProjectName;
            }

            return argumentUserPath;
        }

        #endregion
    }
}
