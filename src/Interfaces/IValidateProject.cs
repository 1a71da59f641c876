using Lanbenia.Project.Model;

namespace Lanbenia.Project.Interfaces
{
  /// <summary>
  /// Enforce ability to validate project/user preferences.
  /// </summary>
  public interface IValidateProject
  {
    /// <summary>
    /// Returns whether the project model passes validation.
    /// </summary>
    bool Validate(ProjectModel project);
    /// <summary>
    /// Checks the merged options rather than the raw file model.
    /// </summary>
    bool ValidateProjectSystem(LanbeniaOptionsModel lanbeniaOptions);
  }
}
