/*
 * Exercises how ProjectService builds options: defaults, then lanbenia-project.json in the working
 * folder, then .lanbenia/lanbenia-project-user.json under HOME, then the caller's options.
 * TempFolder makes one root serve as both folders. The class also covers loading from a given
 * path, loading without expanding the scan name, and the errors Parse raises.
 */
using System;
using System.IO;
using Lanbenia.Project.Exceptions;
using Lanbenia.Project.Model;
using Xunit;

namespace Lanbenia.Project.Tests
{
    public class ProjectServiceTests
    {
        /// <summary>
        /// The '{appName}' placeholder in the path and the 'yyyy' format let the tests check
        /// expansion.
        /// </summary>
        private const string ProjectJson = "{'uploadAndScan':{'appName':'web','fileFolderPath':['out/{appName}'],"
            + "'sandboxName':'ps','criticality':'Low','teams':'pt','scanTimestampFormat':'yyyy'}}";

        /// <summary>
        /// Only the second projects entry matches 'web', once letter case is ignored.
        /// </summary>
        private const string UserJson = "{'uploadAndScan':{'sandboxName':'us','criticality':'High','teams':'ut',"
            + "'projects':[{'appName':'other','criticality':'None'},{'appName':'WEB','criticality':'VeryHigh','teams':'at'}]}}";

        [Fact]
        public void LoadAndParseLayersDefaultsProjectUserAndOptions()
        {
            using var folder = new TempFolder();
            folder.Write("lanbenia-project.json", ProjectJson);
            folder.Write(".lanbenia/lanbenia-project-user.json", UserJson);

            var options = new ProjectService().LoadAndParse(new LanbeniaOptionsModel { Teams = "ot" });

            // The matching entry's own appName, in its letter case, is merged like its other values.
            Assert.Equal("WEB", options.AppName);
            // The user value 'us' replaces the project's 'ps'.
            Assert.Equal("us", options.SandboxName);
            // The matching entry's 'VeryHigh' beats the user-level 'High' and the project's 'Low'.
            Assert.Equal("VeryHigh", options.Criticality);
            // The option 'ot' beats the entry's 'at'.
            Assert.Equal("ot", options.Teams);
            // No file sets scanTimeout, so 120 comes from the defaults.
            Assert.Equal("120", options.ScanTimeout);
            // 'out/{appName}' is expanded with the merged name 'WEB'.
            Assert.Equal(new[] { "out/WEB" }, options.File);
            Assert.Equal("WEB-" + DateTime.Now.ToString("yyyy"), options.Version);
        }

        [Fact]
        public void LoadAndParseWithAppNameOptionDoesNotReadTheProjectFile()
        {
            using var folder = new TempFolder();
            folder.Write("lanbenia-project.json", "{}");

            // Parse rejects '{}', yet this call does not throw, so an AppName option skips reading
            // the project file.
            var options = new ProjectService().LoadAndParse(new LanbeniaOptionsModel { AppName = "api" });

            Assert.Equal("api", options.AppName);
            // With no project file read, the folder falls back to .lanbenia/output.
            Assert.Equal(new[] { ".lanbenia/output" }, options.File);
        }

        [Fact]
        public void LoadAndParseFromPathReadsTheGivenFile()
        {
            using var folder = new TempFolder();
            var path = folder.Write("project/lanbenia-project.json", ProjectJson);

            var options = new ProjectService().LoadAndParseFromPath(path);

            Assert.Equal("Low", options.Criticality);
            Assert.Equal(new[] { "out/web" }, options.File);
            Assert.Throws<FileNotFoundException>(() => new ProjectService().LoadAndParseFromPath(path + ".missing"));
        }

        [Fact]
        public void LoadAndParseUnexpandedKeepsTheScanNamePlaceholders()
        {
            using var folder = new TempFolder();
            var path = folder.Write("lanbenia-project.json", ProjectJson.Replace(",'scanTimestampFormat':'yyyy'", ""));

            var options = new ProjectService().LoadAndParseUnexpanded(path);

            // Without a timestamp format the scan name keeps both placeholders, but the path is
            // still expanded.
            Assert.Equal("{appName}-{timestamp}", options.Version);
            Assert.Equal(new[] { "out/web" }, options.File);
        }

        [Fact]
        public void ParseRejectsBadJsonAndMergesFlagsAndEmptyValues()
        {
            var service = new ProjectService();
            var options = new LanbeniaOptionsModel();

            // An empty user string is accepted as no user file, so the error comes from the
            // project's missing uploadAndScan.
            Assert.Throws<InvalidLanbeniaProjectPreferencesException>(() => service.Parse(options, "{}", ""));
            // A user file of '{}' is rejected, unlike an empty string.
            Assert.Throws<InvalidLanbeniaUserPreferencesException>(() => service.Parse(options, ProjectJson, "{}"));
            Assert.Throws<MissingLanbeniaApplicationException>(() => service.Parse(options, "{'uploadAndScan':{}}", ""));
            Assert.Throws<InvalidFileFolderPathException>(() =>
                service.Parse(options, "{'uploadAndScan':{'appName':'web','fileFolderPath':['']}}", ""));

            // The user's false autoScan is kept, but its empty teams leaves the project's 'pt' in
            // place.
            var merged = service.Parse(options, ProjectJson, "{'uploadAndScan':{'autoScan':false,'teams':''}}");
            Assert.False(merged.AutoScan);
            Assert.Equal("pt", merged.Teams);
        }
    }
}
