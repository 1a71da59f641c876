using System;
using System.IO;
using Xunit;

// The tests set the working folder and HOME, which the whole process shares.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lanbenia.Project.Tests
{
    /// <summary>
    /// A temporary folder that is the working folder and HOME until disposed.
    /// </summary>
    public sealed class TempFolder : IDisposable
    {
        private readonly string oldDirectory = Directory.GetCurrentDirectory();
        private readonly string oldHome = Environment.GetEnvironmentVariable("HOME");

        public string Root { get; } = Directory.CreateTempSubdirectory().FullName;

        public TempFolder()
        {
            Directory.SetCurrentDirectory(Root);
            Environment.SetEnvironmentVariable("HOME", Root);
        }

        /// <summary>
        /// Writes text to a path under the folder, creating its folders, and returns the full path.
        /// </summary>
        public string Write(string relativePath, string text)
        {
            var path = Path.Combine(Root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDirectory);
            Environment.SetEnvironmentVariable("HOME", oldHome);
            Directory.Delete(Root, true);
        }
    }
}
