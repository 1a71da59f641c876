/*
 * Static factory that returns a new concrete instance on each call for parsing, user-preference
 * parsing, path lookup and validation; the user-preference parser receives the project parser it
 * merges with.
 */
using Lanbenia.Project.Interfaces;
using Lanbenia.Project.Parse;

namespace Lanbenia.Project
{
    public class ServiceManager
    {
        public static IParseProject CreateParseProject()
        {
            return new ParseProject();
        }

        public static IParseUserPreference CreateParseUserPreference(IParseProject parseProject)
        {
            return new ParseUserPreference(parseProject);
        }
        public static IPathLocator CreatePathLocator()
        {
            return new PathLocator();
        }

        public static IValidateProject CreateValidateProject()
        {
            return new ValidateProject();
        }
    }
}
