/*
 * Expands the '{appName}' and '{timestamp}' tokens in a project model in place and returns the
 * same instance. Replace fills ScanName with appName and the current local time in
 * ScanTimestampFormat, then rewrites every fileFolderPath entry with appName;
 * ReplaceFileFolderPath does only the path step. Matching is case-sensitive.
 */
using System;
using System.Collections.Generic;
using Lanbenia.Project.Model;

namespace Lanbenia.Project
{
    public sealed class Placeholder
    {
        public static ProjectModel Replace(ProjectModel project)
        {
            string appName = project.UploadAndScan.AppName;
            string timestamp = DateTime.Now.ToString(project.UploadAndScan.ScanTimestampFormat);

            //update scan name with appName
            project.UploadAndScan.ScanName = project.UploadAndScan.ScanName.Replace("{appName}", appName);

            //update scan name with timestamp
            project.UploadAndScan.ScanName = project.UploadAndScan.ScanName.Replace("{timestamp}", timestamp);

            //update file folder patch with {appname}
            project.UploadAndScan.FileFolderPath = Replace(project.UploadAndScan.FileFolderPath, appName);

            return project;
        }

        public static ProjectModel ReplaceFileFolderPath(ProjectModel project)
        {
            //update file folder patch with {appname}
            project.UploadAndScan.FileFolderPath = Replace(project.UploadAndScan.FileFolderPath, project.UploadAndScan.AppName);
            return project;
        }

        /// <summary>
        /// Builds a new array instead of editing the existing one, replacing entries by position.
        /// For example, '/out/{appName}' with appName 'web' becomes '/out/web'.
        /// </summary>
        private static string[] Replace(IReadOnlyList<string> items, string appName)
        {
            string[] list = new string[items.Count];
            for (var index = 0; index < items.Count; index++)
            {
                list[index] = items[index].Replace("{appName}", appName);
            }
            return list;
        }
    }
}
