/*
 * Contract for building a LanbeniaOptionsModel from options, from a path, or from raw project and
 * user JSON, and for listing absolute paths from a project path and an optional user path.
 */
using System.Collections.Generic;
using Lanbenia.Project.Model;

namespace Lanbenia.Project.Interfaces
{
  public interface IProjectService
  {
    LanbeniaOptionsModel LoadAndParse(LanbeniaOptionsModel options);
    LanbeniaOptionsModel LoadAndParseFromPath(string projectPath);
    LanbeniaOptionsModel LoadAndParseUnexpanded(string projectPath);
    LanbeniaOptionsModel Parse(LanbeniaOptionsModel options, string projectJson, string userJson);
    List<string> GetAbsolutePaths(string projectJsonPath, string userJsonPath = null);
  }
}
