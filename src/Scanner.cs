using System.Collections.Generic;
using System.IO;
using StyleCop;

namespace ReadSolutionContents
{
    /// <summary>
    /// Runs the C# style rules over code projects and reports each violation, then a count per rule,
    /// through Info.
    /// </summary>
    class Scanner
    {
        public delegate void InfoEvent(object sender, string message);
        public event InfoEvent Info;

        /// <summary>A settings file (*.StyleCop); null keeps the library's default settings.</summary>
        public string SettingsFile { get; set; }
        /// <summary>The results file for the violations XML; null keeps the library's default file.</summary>
        public string ViolationFile { get; set; }
        public string[] Filelist { get; set; }
        public string Location { get; set; }

        public void ScanProject()
        {
            Run(new string[] { Location }, new string[][] { Filelist });
        }

        /// <summary>
        /// One code project per solution, at the solution's folder, holding files[k]; all are
        /// analysed in one run.
        /// </summary>
        public void ScanMultipleProjects(string[] solutions, string[][] files)
        {
            string[] locations = new string[solutions.Length];
            for (int k = 0; k < solutions.Length; k++)
            {
                locations[k] = Path.GetDirectoryName(Path.GetFullPath(solutions[k]));
            }
            Run(locations, files);
        }

        /// <summary>
        /// The library may raise its events on worker threads, so the messages are gathered during
        /// the run and raised through Info afterwards, on the thread that started the scan.
        /// </summary>
        void Run(string[] locations, string[][] files)
        {
            ViolationTally.ViolationCounts = new Dictionary<string, int>();
            List<string> messages = new List<string>();
            StyleCopConsole console = new StyleCopConsole(SettingsFile, false, ViolationFile, null, true);
            List<CodeProject> projects = new List<CodeProject>();
            for (int k = 0; k < locations.Length; k++)
            {
                CodeProject project = new CodeProject(k, locations[k], new Configuration(null));
                foreach (string file in files[k])
                {
                    console.Core.Environment.AddSourceCode(project, file, null);
                }
                projects.Add(project);
            }
            console.OutputGenerated += (sender, e) =>
            {
                lock (messages)
                {
                    messages.Add(e.Output);
                }
            };
            console.ViolationEncountered += (sender, e) =>
            {
                // The library's columns start at 1; 0 stands for a violation known only by its line.
                string column = e.Location.HasValue ? e.Location.Value.StartPoint.IndexOnLine.ToString() : "0";
                Violations violation = new Violations(e.SourceCode.Path, e.Violation.Rule.CheckId, e.Message, e.LineNumber.ToString(), column);
                lock (messages)
                {
                    messages.Add(string.Format("{0}({1},{2}): {3}: {4}", violation.File, violation.Line, violation.Column, violation.ID, violation.Message));
                    int count;
                    ViolationTally.ViolationCounts.TryGetValue(violation.ID, out count);
                    ViolationTally.ViolationCounts[violation.ID] = count + 1;
                }
            };
            console.Start(projects, true);
            foreach (KeyValuePair<string, int> tally in ViolationTally.ViolationCounts)
            {
                messages.Add(tally.Key + ": " + tally.Value);
            }
            foreach (string message in messages)
            {
                Info?.Invoke(this, message);
            }
        }
    }
}
