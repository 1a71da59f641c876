using Lanbenia.Project.Model;

namespace Lanbenia.Project.Interfaces
{
  /// <summary>
  /// Enforce ability to parse project preferences from JSON
  /// </summary>
  public interface IParseProject
  {
    /// <summary>
    /// Turns project-file JSON into a ProjectModel.
    /// </summary>
    ProjectModel Parse(string json);
    /// <summary>
    /// Takes two UploadAndScanModel values and returns the merged result.
    /// </summary>
    UploadAndScanModel OverridePreferences(UploadAndScanModel model, UploadAndScanModel currentModel);
  }
}
