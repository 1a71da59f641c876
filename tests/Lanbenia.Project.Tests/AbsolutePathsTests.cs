/*
 * Checks which folders GetAbsolutePaths reports for a project file, first alone and then with a
 * user file given as a folder or as a file path. Each case runs inside a TempFolder, so the files
 * are written under a fresh working folder.
 */
using System.Collections.Generic;
using Xunit;

namespace Lanbenia.Project.Tests
{
    public class AbsolutePathsTests
    {
        [Fact]
        public void GetAbsolutePathsKeepsRootedPathsUnlessTheUserFileSetsFolders()
        {
            using var folder = new TempFolder();
            // Of the two fileFolderPath entries only '/srv/out' is rooted.
            var project = folder.Write("lanbenia-project.json", "{'uploadAndScan':{'appName':'web','fileFolderPath':['/srv/out','rel/out']}}");
            var service = new ProjectService();
            var userFolder = folder.Root + "/user";

            // The relative 'rel/out' is dropped, and the rooted entry is kept.
            Assert.Equal(new List<string> { "/srv/out" }, service.GetAbsolutePaths(project));

            folder.Write("user/lanbenia-project-user.json", "{'uploadAndScan':{'projects':[{'appName':'WEB','fileFolderPath':['x']}]}}");
            // The user entry names the app 'WEB' and still matches 'web', so matching ignores
            // letter case, and its folders empty the result.
            Assert.Empty(service.GetAbsolutePaths(project, userFolder));

            folder.Write("user/lanbenia-project-user.json", "{'uploadAndScan':{'projects':[{'appName':'api','fileFolderPath':['x']}]}}");
            // An entry for another app leaves the project's folders in place.
            Assert.Equal(new List<string> { "/srv/out" }, service.GetAbsolutePaths(project, userFolder));

            // A project file without uploadAndScan has no folders, with or without a user file.
            var bare = folder.Write("bare.json", "{'projectVersion':'1'}");
            Assert.Empty(service.GetAbsolutePaths(bare));
            Assert.Empty(service.GetAbsolutePaths(bare, userFolder));

            // A user file without uploadAndScan overrides nothing.
            var versionOnly = folder.Write("version.json", "{'projectVersion':'2'}");
            // The second argument may also be a file, and this one has no uploadAndScan.
            Assert.Equal(new List<string> { "/srv/out" }, service.GetAbsolutePaths(project, versionOnly));

            var userFile = folder.Write("top.json", "{'uploadAndScan':{'fileFolderPath':['x']}}");
            // A top-level fileFolderPath in the user file also overrides, even with no projects
            // list.
            Assert.Empty(service.GetAbsolutePaths(project, userFile));
        }
    }
}
