/*
 * Drives Form1 end to end. Each test writes source, project, solution or settings files into its
 * own temporary folder. Scan then checks a mode's radio button by its private field name, fills
 * the path, settings and results boxes, and invokes the private StartScan_Click handler by
 * reflection. It returns the Output box text, whose "path(line,column): ID: message" lines and
 * trailing "ID: count" lines the assertions match.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace ReadSolutionContents.Tests
{
    /// <summary>
    /// Each test fills Form1's boxes as a user would and clicks Scan, then reads the Output box.
    /// </summary>
    public class ScanTests : IDisposable
    {
        // Undocumented public class and field (SA1600 twice), a public field (SA1401) and no space
        // around '=' (SA1003, at column 25 of line 5).
        const string BadCode = "namespace N\r\n{\r\n    public class Bad\r\n    {\r\n        public int Field=1;\r\n    }\r\n}\r\n";

        /// <summary>
        /// Disables the documentation rule ElementsMustBeDocumented; the settings test expects
        /// SA1600 to vanish with it while other rules still report.
        /// </summary>
        const string DisableSA1600 = "<StyleCopSettings Version=\"105\"><Analyzers><Analyzer AnalyzerId=\"StyleCop.CSharp.DocumentationRules\"><Rules>"
            + "<Rule Name=\"ElementsMustBeDocumented\"><RuleSettings><BooleanProperty Name=\"Enabled\">False</BooleanProperty></RuleSettings></Rule>"
            + "</Rules></Analyzer></Analyzers></StyleCopSettings>";

        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets a fresh, randomly
        /// named folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ScanTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Recursive delete removes every file a test wrote, including results files.
            Directory.Delete(folder, true);
        }

        string Write(string relativePath, string text)
        {
            // Paths are written with backslashes, as solution files write them, and converted so
            // they nest on any platform.
            string path = Path.Combine(folder, relativePath.Replace('\\', Path.DirectorySeparatorChar));
            // Creates missing parents, e.g. Lib and Lib/Properties for
            // "Lib\\Properties\\LibInfo.cs".
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        static T Field<T>(Form1 form, string name)
        {
            // GetField returns null for a renamed or missing control, so GetValue then throws
            // NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Checks the mode's radio button, fills the boxes, clicks Scan and returns the Output box.</summary>
        static string Scan(string mode, string path, string settings = "", string results = "")
        {
            using (Form1 form = new Form1())
            {
                Field<RadioButton>(form, mode).Checked = true;
                Field<TextBox>(form, "SelectePathProject").Text = path;
                Field<TextBox>(form, "SettingsFile").Text = settings;
                Field<TextBox>(form, "Outputfile").Text = results;
                try
                {
                    // The handler is called with a null sender and empty event args.
                    typeof(Form1).GetMethod("StartScan_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                catch (TargetInvocationException e)
                {
                    // Reflection wraps the handler's exception in TargetInvocationException;
                    // rethrowing the inner one keeps its type and stack, so Assert.Throws sees
                    // FileNotFoundException or DirectoryNotFoundException.
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
                // The Output box is read after the handler returns, before the using block
                // disposes the form.
                return Field<TextBox>(form, "outputtextbox").Text;
            }
        }

        /// <summary>
        /// Two solutions, one in a sub-folder; a project in a sub-folder of its solution with
        /// backslash Compile paths, a solution-folder entry, and a .cs file that no project compiles.
        /// </summary>
        string WriteSolutions()
        {
            const string header = "Microsoft Visual Studio Solution File, Format Version 12.00\r\n";
            // The Lib entry points to a .csproj through a backslash path; the Docs entry has no
            // .csproj path, so it yields no files.
            Write("A.sln", header
                + "Project(\"{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}\") = \"Lib\", \"Lib\\Lib.csproj\", \"{11111111-1111-1111-1111-111111111111}\"\r\nEndProject\r\n"
                + "Project(\"{2150E333-8FDC-42A3-9474-1A3956D46DE8}\") = \"Docs\", \"Docs\", \"{22222222-2222-2222-2222-222222222222}\"\r\nEndProject\r\n");
            // Lib.csproj lists only LibInfo.cs and LibCode.cs, so Stray.cs in the same folder must
            // not be scanned.
            Write("Lib\\Lib.csproj", Project("Properties\\LibInfo.cs", "LibCode.cs"));
            Write("Lib\\Properties\\LibInfo.cs", BadCode);
            Write("Lib\\LibCode.cs", BadCode);
            Write("Lib\\Stray.cs", BadCode);
            // B.sln sits in a sub-folder with its project beside it; its path is returned for the
            // single-file test.
            string other = Write("sub\\B.sln", header
                + "Project(\"{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}\") = \"B\", \"B.csproj\", \"{33333333-3333-3333-3333-333333333333}\"\r\nEndProject\r\n");
            Write("sub\\B.csproj", Project("BCode.cs"));
            Write("sub\\BCode.cs", BadCode);
            return other;
        }

        static string Project(params string[] includes)
        {
            // The None item is not a Compile item, so App.config is never scanned.
            return "<Project ToolsVersion=\"4.0\" xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><ItemGroup>"
                + string.Concat(includes.Select(include => "<Compile Include=\"" + include + "\" />"))
                + "<None Include=\"App.config\" /></ItemGroup></Project>";
        }

        [Fact]
        public void FolderModeReportsEachViolationInSubFoldersAndCountsPerRule()
        {
            string file = Write("sub\\Bad.cs", BadCode);
            string output = Scan("allcsfiles", folder);
            Assert.Contains(file + "(5,25): SA1003: The spacing around the symbol '=' is invalid.", output);
            // Two SA1600 lines: one for the class and one for the field.
            Assert.Equal(2, output.Split('\n').Count(line => line.Contains(": SA1600: ")));
            // The leading newline matches the count line, not a violation line, which carries the
            // ID after the path.
            Assert.Contains(Environment.NewLine + "SA1600: 2", output);
            Assert.Contains(Environment.NewLine + "SA1401: 1", output);
        }

        [Fact]
        public void SingleFileModeScansOneCsFile()
        {
            string file = Write("Bad.cs", BadCode);
            Write("Other.cs", BadCode);
            string output = Scan("singlefile", file);
            Assert.Contains(file + "(3,0): SA1600", output);
            Assert.DoesNotContain("Other.cs", output);
        }

        [Fact]
        public void AllSolutionsModeScansTheFilesOfEachSolutionsProjects()
        {
            WriteSolutions();
            string output = Scan("alldirectory", folder);
            // LibInfo.cs resolves through the project's backslash include
            // "Properties\\LibInfo.cs".
            Assert.Contains(Path.Combine(folder, "Lib", "Properties", "LibInfo.cs") + "(3,0): SA1600", output);
            Assert.Contains(Path.Combine(folder, "Lib", "LibCode.cs") + "(3,0): SA1600", output);
            Assert.Contains(Path.Combine(folder, "sub", "BCode.cs") + "(3,0): SA1600", output);
            Assert.DoesNotContain("Stray.cs", output);
            // 6 comes from 3 compiled files times 2 SA1600 violations each, with Stray.cs left
            // out.
            Assert.Contains(Environment.NewLine + "SA1600: 6", output);
        }

        [Fact]
        public void SingleFileModeScansASolutionsProjectFiles()
        {
            // Given B.sln, single-file mode scans only that solution's project, so nothing from
            // A.sln appears.
            string output = Scan("singlefile", WriteSolutions());
            Assert.Contains(Path.Combine(folder, "sub", "BCode.cs") + "(3,0): SA1600", output);
            Assert.DoesNotContain("LibCode.cs", output);
        }

        [Fact]
        public void SettingsFileThatDisablesARuleLeavesNoLineForIt()
        {
            Write("Bad.cs", BadCode);
            string output = Scan("allcsfiles", folder, Write("Settings.StyleCop", DisableSA1600));
            Assert.DoesNotContain("SA1600", output);
            Assert.Contains(": SA1003: ", output);
        }

        [Fact]
        public void ResultsFileHoldsTheViolationsXml()
        {
            Write("Bad.cs", BadCode);
            // The results file already exists but is empty; the scan overwrites it with the
            // violations XML.
            string results = Write("results.xml", "");
            Scan("allcsfiles", folder, "", results);
            string xml = File.ReadAllText(results);
            Assert.Contains("<StyleCopViolations>", xml);
            Assert.Contains("SA1600", xml);
            // A results file that does not exist yet is created.
            string created = Path.Combine(folder, "new.xml");
            Scan("allcsfiles", folder, "", created);
            Assert.Contains("SA1600", File.ReadAllText(created));
        }

        [Fact]
        public void TypedPathsWhoseFileOrFolderIsMissingThrow()
        {
            string missing = Path.Combine(folder, "missing");
            // A settings path that does not exist throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => Scan("allcsfiles", folder, missing + ".StyleCop"));
            // A results file inside a missing folder throws DirectoryNotFoundException.
            Assert.Throws<DirectoryNotFoundException>(() => Scan("allcsfiles", folder, "", Path.Combine(missing, "results.xml")));
            // A scan folder that does not exist throws DirectoryNotFoundException.
            Assert.Throws<DirectoryNotFoundException>(() => Scan("allcsfiles", missing));
        }

        [Fact]
        public void EmptyPathScansNothingAndAnUpperCaseExtensionScans()
        {
            // An empty path gives no violation lines and no count lines, leaving the Output box
            // empty.
            Assert.Equal("", Scan("allcsfiles", ""));
            // The .CS extension is upper case, and the file is still scanned.
            Assert.Contains(": SA1600: ", Scan("singlefile", Write("Bad.CS", BadCode)));
        }
    }
}
