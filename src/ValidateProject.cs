/*
 * Checks project settings at two stages and reports failures by throwing; each method otherwise
 * returns true. Validate inspects the merged ProjectModel without touching the disk and requires a
 * non-empty appName plus a non-empty fileFolderPath list with no empty entries.
 * ValidateProjectSystem inspects mapped options and requires that any given input path and every
 * file or folder path exist on disk. It also requires that at most one of topLevel, selected and
 * selectedPreviously is true.
 */
using Lanbenia.Project.Exceptions;
using Lanbenia.Project.Interfaces;
using Lanbenia.Project.Model;
using System.IO;

namespace Lanbenia.Project
{
    public sealed class ValidateProject : IValidateProject
    {
        public bool Validate(ProjectModel project)
        {
            // Checks run in order, so a model missing both values reports only the missing
            // appName.
            if (!MustHaveAppName(project.UploadAndScan.AppName))
            {
                throw new MissingLanbeniaApplicationException(Constants.ExceptionMessages.MissingLanbeniaApplicationException);
            }
            if (!MustHaveFileFolderPath(project.UploadAndScan.FileFolderPath))
            {
                throw new InvalidFileFolderPathException(Constants.ExceptionMessages.InvalidFileFolderPathException);
            }

            return true;
        }

        public bool ValidateProjectSystem(LanbeniaOptionsModel lanbeniaOptions)
        {
            if (!IsValidInputFilePath(lanbeniaOptions.InputFilePath))
            {
                throw new InvalidInputFilePathException(Constants.ExceptionMessages.InvalidInputFilePathException);
            }
            if (!IsValidFileFolderPath(lanbeniaOptions.File))
            {
                throw new InvalidFileFolderPathException(Constants.ExceptionMessages.InvalidFileFolderPathException);
            }
            // Existence checks come first, so a bad path is reported even when the flags also
            // conflict.
            if (HasMutuallyExclusiveProperties(lanbeniaOptions))
            {
                throw new MutualExclusionException(Constants.ExceptionMessages.MutualExclusionExceptionMessage);
            }

            return true;
        }

        private static bool MustHaveAppName(string appName)
        {
            return !string.IsNullOrEmpty(appName);
        }

        private static bool MustHaveFileFolderPath(string[] paths)
        {
            if (paths == null || paths.Length == 0)
            {
                return false;
            }
            // Checks content only; entries are not looked up on disk here.
            foreach (var filepath in paths)
            {
                if (string.IsNullOrEmpty(filepath))
                {
                    return false;
                }
            }
            return true;
        }

        private static bool IsValidInputFilePath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                //these are optional
                return true;
            }

            return IsValidPath(path);
        }

        private static bool IsValidFileFolderPath(string[] paths)
        {
            if (paths == null || paths.Length == 0)
            {
                return false;
            }

            foreach (var filepath in paths)
            {
                if(!IsValidPath(filepath))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// More than one project.json style option cannot be set to 'true' at the same time
        /// </summary>
        private static bool HasMutuallyExclusiveProperties(LanbeniaOptionsModel options)
        {
            // Null and false never count as set, so TopLevel true with Selected null passes. The
            // six terms cover three distinct pairs, each written in both orders.
            if ((options.TopLevel == true && options.Selected == true) ||
                (options.TopLevel == true && options.SelectedPreviously == true) ||
                (options.Selected == true && options.TopLevel == true) ||
                (options.Selected == true && options.SelectedPreviously == true) ||
                (options.SelectedPreviously == true && options.Selected == true) ||
                (options.SelectedPreviously == true && options.TopLevel == true))
            {
                return true;
            }

            return false;
        }

        private static bool IsValidPath(string path)
        {
            try
            {
                // Relative paths resolve against the current working directory. Null or malformed
                // input makes these calls return false, and any exception is also treated as
                // invalid.
                if(!File.Exists(path) && !Directory.Exists(path))  //test if the path is a valid file or folder
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
