/*
 * ValidateProjectSystem checks options against the disk and returns true when they pass. It throws
 * when a File path or the InputFilePath does not exist, or when Selected and SelectedPreviously
 * are both true.
 */
using Lanbenia.Project.Exceptions;
using Lanbenia.Project.Model;
using Xunit;

namespace Lanbenia.Project.Tests
{
    public class ValidateProjectTests
    {
        [Fact]
        public void ValidateProjectSystemChecksPathsAndExclusiveFlags()
        {
            using var folder = new TempFolder();
            var inputFile = folder.Write("input.txt", "");
            var validate = new ValidateProject();

            Assert.True(validate.ValidateProjectSystem(new LanbeniaOptionsModel { File = new[] { folder.Root }, InputFilePath = inputFile }));
            Assert.Throws<InvalidFileFolderPathException>(() =>
                validate.ValidateProjectSystem(new LanbeniaOptionsModel { File = new[] { folder.Root + "/missing" } }));
            Assert.Throws<InvalidInputFilePathException>(() =>
                validate.ValidateProjectSystem(new LanbeniaOptionsModel { File = new[] { folder.Root }, InputFilePath = inputFile + ".missing" }));
            // Both paths are fine here, so only the two flags cause the error.
            Assert.Throws<MutualExclusionException>(() =>
                validate.ValidateProjectSystem(new LanbeniaOptionsModel { File = new[] { folder.Root }, Selected = true, SelectedPreviously = true }));
        }
    }
}
