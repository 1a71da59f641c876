/*
 * Holds the library's shared values: file and folder names that PathLocator joins into lookup
 * paths, setting-name keys, per-setting defaults and exception message text. Every nested class
 * has a private constructor, so the values are reached only as static fields. The fields are
 * static and not readonly, so an assignment anywhere changes the value for every later reader in
 * the process.
 */
using System.Diagnostics.CodeAnalysis;

namespace Lanbenia.Project
{
    /// <summary>
    /// Define constants used in Lanbenia.Project library
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class Constants
    {
        /// <summary>
        /// The private constructor stops instances from being created; only the nested types and
        /// their static fields are used.
        /// </summary>
        private Constants()
        {
        }

        public class GlobalDefaults
        {
            private GlobalDefaults()
            {
            }

            /// <summary>
            /// PathLocator joins this folder name under the user profile directory with
            /// LanbeniaUserPreferenceProjectName, giving
            /// &lt;profile&gt;/.lanbenia/lanbenia-project-user.json as the default user preference
            /// file.
            /// </summary>
            public static string LanbeniaFolderName = ".lanbenia";
            /// <summary>
            /// Also appended by PathLocator when a user path given on the command line names a
            /// directory rather than a file.
            /// </summary>
            public static string LanbeniaUserPreferenceProjectName = "lanbenia-project-user.json";
            /// <summary>
            /// PathLocator looks for this name only in the current working directory; parent
            /// directories are not searched.
            /// </summary>
            public static string LanbeniaProjectName = "lanbenia-project.json";

            public static string CurrentProjectVersion = "1.0.0";
        }

        /// <summary>
        /// Project 
        /// </summary>
        public class Project
        {
            private Project()
            {
            }

            /// <summary>
            /// Names 
            /// </summary>
            public class Name
            {
                private Name()
                {
                }

                public static string UploadAndScanSection = "uploadAndScan";
                public static string ProjectVersion = "projectVersion";
                public static string AppId = "appId";
                public static string AppName = "appName";
                public static string FileFolderPath = "fileFolderPath";
                public static string ScanName = "scanName";
                public static string CreateApplication = "createApplication";
                public static string Teams = "teams";
                public static string Criticality = "criticality";
                public static string SandboxId = "sandboxId";
                public static string SandboxName = "sandboxName";
                public static string CreateSandbox = "createSandbox";
                public static string Autoscan = "autoScan";
                public static string ScanTimeout = "scanTimeout";
                public static string Exclude = "exclude";
                public static string Include = "include";
                public static string Pattern = "pattern";
                public static string Replacement = "replacement";
                public static string ScanAllNonFatalTopLevelModules = "scanAllNonFatalTopLevelModules";
                public static string Selected = "selected";
                public static string SelectedPreviously = "selectedPreviously";
                public static string TopLevel = "topLevel";
                public static string CredentialsProfile = "credentialsProfile";
                public static string ScanTimestampFormat = "scanTimestampFormat";
                /// <summary>
                /// The key text uses a lowercase 'filepath' even though the constant name does not,
                /// so renaming the constant leaves the key unchanged.
                /// </summary>
                public static string InputFilePath = "inputFilepath";
                public static string LogFilePath = "logFilepath";
            }

            /// <summary>
            /// Defaults 
            /// </summary>
            public class Default
            {
                private Default()
                {
                }

                public static string ProjectVersion = string.Empty;
                public static string AppId = null;
                public static string AppName = null;
                /// <summary>
                /// ParseProject's nullable-bool Map treats null as absent: Map(null, true) yields
                /// true, while an explicit Map(false, true) yields false.
                /// </summary>
                public static bool? Autoscan = true;
                /// <summary>
                /// Placeholder.Replace fills both tokens. With appName 'web', the result is 'web-'
                /// followed by the current local time in ScanTimestampFormat. Matching is
                /// case-sensitive, so '{AppName}' is left untouched.
                /// </summary>
                public static string ScanName = "{appName}-{timestamp}";
                public static bool? CreateApplication = false;
                public static string Criticality = null;
                public static bool? CreateSandbox = false;
                public static string CredProfile = "Default";
                public static string Exclude = null;
                /// <summary>
                /// This is a relative path. AbsolutePaths does not count it as absolute. Validate
                /// accepts it because the entry is non-empty, while ValidateProjectSystem requires
                /// it to exist relative to the current directory.
                /// </summary>
                public static string[] FileFolderPath = new[] { ".lanbenia/output" };
                public static string Include = null;
                public static string Pattern = null;
                public static string Replacement = null;
                public static string SandboxId = null;
                public static string SandboxName = null;
                public static bool? ScanAllNonFatalTopLevelModules = null;
                /// <summary>
                /// Kept as text; neither the parse step nor the validate step converts it or checks
                /// its range.
                /// </summary>
                public static string ScanTimeout = "120";
                /// <summary>
                /// A null flag never conflicts. ValidateProjectSystem rejects only combinations
                /// where two of TopLevel, Selected and SelectedPreviously are true.
                /// </summary>
                public static bool? Selected = null;
                public static bool? SelectedPreviously = null;
                public static string Teams = null;
                public static bool? TopLevel = null;
                /// <summary>
                /// Placeholder.Replace passes this straight to DateTime.ToString. In a custom
                /// format, ':' is the culture's time separator, so the output can vary by culture.
                /// </summary>
                public static string ScanTimestampFormat = "yyyy-MM-dd-HH:mm:ss";
                public static string InputFilePath = null;
                public static string LogFilePath = null;
            }
        }

        /// <summary>
        /// UserPreference 
        /// </summary>
        public class UserPreference
        {
            private UserPreference()
            {
            }

            /// <summary>
            /// Names 
            /// </summary>
            public class Name
            {
                private Name()
                {
                }

                public static string ProjectsSection = "projects";
            }
        }

        /// <summary>
        /// ExceptionMessages 
        /// </summary>
        public class ExceptionMessages
        {
            private ExceptionMessages()
            {
            }

            public static string NoProjectsFoundException = "No projects were found.";
            /// <summary>
            /// Thrown by ValidateProject.Validate when the appName is still null or empty after the
            /// project, user and command-line values are merged.
            /// </summary>
            public static string MissingLanbeniaApplicationException = "There was no Lanbenia appName found in any projects.";
            /// <summary>
            /// Thrown by ParseProject.Parse when non-empty project JSON has no uploadAndScan
            /// object, for example '{}'.
            /// </summary>
            public static string InvalidProjectPreferencesMessage = "The uploadAndScan property in your lanbenia-project.json file is missing or has an error.";
            /// <summary>
            /// Thrown by ParseUserPreference.Parse when the user JSON has no upload-and-scan
            /// section.
            /// </summary>
            public static string InvalidUserPreferencesMessage = "The uploadAndScan property in your lanbenia-project-user.json file is missing or has an error.";
            /// <summary>
            /// Thrown by ValidateProjectSystem only when inputFilePath is non-empty and names
            /// neither an existing file nor an existing directory.
            /// </summary>
            public static string InvalidInputFilePathException = "The optional inputFilePath property has an invalid filepath.";
            /// <summary>
            /// Shared by two checks. Validate uses it for a null or empty list or any empty entry;
            /// ValidateProjectSystem uses it for any entry that does not exist on disk.
            /// </summary>
            public static string InvalidFileFolderPathException = "The required fileFolderPath property is missing or has an invalid folder path.";
            public static string MutualExclusionExceptionMessage = "The properties topLevel, selected, and selectedPreviously are mutually exclusive. " +
                                                                   "Set only one of these properties to true.";
        }
    }
}
