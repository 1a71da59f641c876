using Lanbenia.Project.Model;

namespace Lanbenia.Project.Interfaces
{
  /// <summary>
  /// Enforce ability to parse user preferences
  /// </summary>
  public interface IParseUserPreference
  {
    /// <summary>
    /// defaultModel supplies the values the user file builds on.
    /// </summary>
    UploadAndScanModel Parse(string json, UploadAndScanModel defaultModel);
  }
}
