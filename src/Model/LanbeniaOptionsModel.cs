/*
 * Flat options object holding one value per setting, with strings for text and nullable booleans
 * for flags. CreateDefaultModel yields an instance where every flag is false, while the strings
 * and the File array stay null. Map builds an instance from a ProjectModel by copying the fields
 * of its UploadAndScan section, renaming a few along the way.
 */
using System;

namespace Lanbenia.Project.Model
{
  public sealed class LanbeniaOptionsModel
  {
#pragma warning disable CA1055 // URI return values should not be strings
#pragma warning disable CA1056 // URI properties should not be strings
    public string Action { get; set; }
    public string AppId { get; set; }
    public string AppName { get; set; }
    /// <summary>
    /// Flags are bool?, so null can mean "not given", which stays distinct from an explicit false.
    /// </summary>
    public bool? AutoScan { get; set; }
    public bool? CreateProfile { get; set; }
    public bool? CreateSandbox { get; set; }
    public string BuildId { get; set; }
    public string StatusTitle { get; set; }
    public string Criticality { get; set; }
    public string Exclude { get; set; }
    public string[] File { get; set; }
    public string Include { get; set; }
    public string InputFilePath { get; set; }
    public bool? LegacyScanEngine { get; set; }
    public string LogFilePath { get; set; }
    public string Pattern { get; set; }
    public string Replacement { get; set; }
    public string SandboxId { get; set; }
    public string SandboxName { get; set; }
    public bool? ScanAllNonFatalTopLevelModules { get; set; }
    public string ScanTimeout { get; set; }
    public bool? Selected { get; set; }
    public bool? SelectedPreviously { get; set; }
    public string Teams { get; set; }
    public bool? TopLevel { get; set; }
    public string Version { get; set; }
#pragma warning restore CA1056 // URI properties should not be strings
#pragma warning restore CA1055 // URI return values should not be strings

    /// <summary>
    /// Sets every nullable flag to an explicit false, so reading .Value gives false rather than
    /// throwing InvalidOperationException; Action, BuildId, StatusTitle, File and the other strings
    /// stay null.
    /// </summary>
    public static LanbeniaOptionsModel CreateDefaultModel()
    {
      return new LanbeniaOptionsModel
      {
        AutoScan = false,
        CreateProfile = false,
        CreateSandbox = false,
        LegacyScanEngine = false,
        ScanAllNonFatalTopLevelModules = false,
        Selected = false,
        SelectedPreviously = false,
        TopLevel = false
      };
    }

    /// <summary>
    /// Map UploadAndScanModel to LanbeniaOptionsModel.
    /// </summary>
    /// <param name="projectModel"></param>
    /// <returns></returns>
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static LanbeniaOptionsModel Map(ProjectModel projectModel)
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {
      // Reads projectModel.UploadAndScan for every property, so a null projectModel or a null
      // UploadAndScan throws NullReferenceException. Three fields change name: CreateApplication
      // becomes CreateProfile, FileFolderPath becomes File, and ScanName becomes Version. File
      // shares the source array reference rather than copying it. Flags are copied as they are, so
      // a flag missing in the source stays null here, unlike in CreateDefaultModel. Action,
      // BuildId and StatusTitle are left unset.
      return new LanbeniaOptionsModel
      {
        AppId = projectModel.UploadAndScan.AppId,
        AppName = projectModel.UploadAndScan.AppName,
        AutoScan = projectModel.UploadAndScan.AutoScan,
        CreateProfile = projectModel.UploadAndScan.CreateApplication,
        CreateSandbox = projectModel.UploadAndScan.CreateSandbox,
        Criticality = projectModel.UploadAndScan.Criticality,
        Exclude = projectModel.UploadAndScan.Exclude,
        File = projectModel.UploadAndScan.FileFolderPath,
        Include = projectModel.UploadAndScan.Include,
        InputFilePath = projectModel.UploadAndScan.InputFilePath,
        LogFilePath = projectModel.UploadAndScan.LogFilePath,
        Pattern = projectModel.UploadAndScan.Pattern,
        Replacement = projectModel.UploadAndScan.Replacement,
        SandboxId = projectModel.UploadAndScan.SandboxId,
        SandboxName = projectModel.UploadAndScan.SandboxName,
        ScanAllNonFatalTopLevelModules = projectModel.UploadAndScan.ScanAllNonFatalTopLevelModules,
        ScanTimeout = projectModel.UploadAndScan.ScanTimeout,
        Selected = projectModel.UploadAndScan.Selected,
        SelectedPreviously = projectModel.UploadAndScan.SelectedPreviously,
        Teams = projectModel.UploadAndScan.Teams,
        TopLevel = projectModel.UploadAndScan.TopLevel,
        Version = projectModel.UploadAndScan.ScanName
      };
    }
  }
}
