/*
 * Decides whether the project file is skipped: true when either the appId or the appName argument
 * contains any non-whitespace text.
 */
using System;
using Lanbenia.Project.Model;

namespace Lanbenia.Project
{
    public class BusinessRules
    {
        public static bool SkipProject(string argumentAppId, string argumentAppName)
        {
            return string.IsNullOrEmpty(argumentAppId?.Trim()) != true || string.IsNullOrEmpty(argumentAppName?.Trim()) != true;
        }
    }
}
