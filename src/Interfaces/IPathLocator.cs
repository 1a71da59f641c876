/*
 * Contract with two methods that each return a path string.
 */
namespace Lanbenia.Project.Interfaces
{
  public interface IPathLocator
  {
    string GetProjectFilePath(string appId, string argumentAppName);
    string GetUserPreferenceFilePath(string argumentUserPath = null);
  }
}
