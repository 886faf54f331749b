using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace ReadSolutionContents
{
    /// <summary>
    /// Finds the files to scan: the .cs files under a folder, the solutions under a folder, and the
    /// C# files that a solution's projects compile.
    /// </summary>
    class SolutionReader
    {
        // Project("{TypeGuid}") = "Name", "Path", "{ProjectGuid}"
        static readonly Regex ProjectLine = new Regex("^Project\\(\"[^\"]*\"\\)\\s*=\\s*\"[^\"]*\",\\s*\"([^\"]*)\"");
        static readonly XNamespace MsBuild = "http://schemas.microsoft.com/developer/msbuild/2003";

        public string[] GetAllCSharpFiles(string directory)
        {
            return Directory.GetFiles(directory, "*.cs", SearchOption.AllDirectories);
        }

        public string[] GetEachSolution(string directory)
        {
            return Directory.GetFiles(directory, "*.sln", SearchOption.AllDirectories);
        }

        /// <summary>
        /// Reads the .sln's C# project entries (solution folders and other entries are passed over)
        /// and returns each project's .cs Compile items as full paths.
        /// </summary>
        public string[] GetFilesForProject(string solutionPath)
        {
            string solutionFolder = Path.GetDirectoryName(Path.GetFullPath(solutionPath));
            List<string> files = new List<string>();
            foreach (string line in File.ReadAllLines(solutionPath))
            {
                Match match = ProjectLine.Match(line.Trim());
                if (!match.Success || !match.Groups[1].Value.EndsWith(".csproj", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string projectPath = Path.GetFullPath(Path.Combine(solutionFolder, ToLocalPath(match.Groups[1].Value)));
                string projectFolder = Path.GetDirectoryName(projectPath);
                files.AddRange(XDocument.Load(projectPath).Descendants(MsBuild + "Compile")
                    .Select(compile => (string)compile.Attribute("Include"))
                    .Where(include => include != null && include.EndsWith(".cs", StringComparison.OrdinalIgnoreCase))
                    .Select(include => Path.GetFullPath(Path.Combine(projectFolder, ToLocalPath(include)))));
            }
            return files.ToArray();
        }

        // .sln and .csproj files write paths with backslashes, which are no separator off Windows.
        static string ToLocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
