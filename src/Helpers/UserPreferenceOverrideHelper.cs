using Lanbenia.Project.Model;

namespace Lanbenia.Project.Helpers
{
  /// <summary>
  /// Global (user) preferences override support.
  /// </summary>
  public static class UserPreferenceOverrideHelper
  {
    /// <summary>
    /// Checks for user preference override of application name.
    /// </summary>
    /// <param name="userProjectAppName"></param>
    /// <param name="projectModelAppName"></param>
    /// <returns></returns>
    internal static bool HasAppNameOverride(string userProjectAppName, string projectModelAppName)
    {
      // Treats null like an empty name, so a missing user entry never counts as an override.
      var matchedApp = userProjectAppName ?? string.Empty;
      // Matches names without regard to case using the current culture. For example, "MyApp"
      // matches "myapp", but an empty user name matches nothing.
      if (!string.IsNullOrEmpty(matchedApp) && matchedApp.Equals(projectModelAppName, System.StringComparison.CurrentCultureIgnoreCase)) return true;

      // Also reached when projectModelAppName is null, because Equals with null returns false.
      return false;
    }
  }
}
