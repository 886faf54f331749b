/*
 * A form for picking a scan mode, a target path and optional settings and results files, then
 * running a Scanner over C# files. The path comes from a folder or file picker, chosen by the
 * checked radio button. On a scan, GetScanObject builds a fresh Scanner from the Advance tab
 * boxes. SolutionReader then supplies the file lists for that mode, and the Scanner's Info
 * messages are appended to the read-only output box.
 */
using System;

using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ReadSolutionContents
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        

        private void opendialog_Click(object sender, EventArgs e)
        {
            // Both directory modes use the folder picker and single-file mode uses the file
            // picker. Cancelling either picker leaves the path box unchanged.
            if (allcsfiles.Checked || alldirectory.Checked)
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    SelectePathProject.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            else if (singlefile.Checked)
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    SelectePathProject.Text = openFileDialog1.FileName;
                }
            }
            else
            {
                // Reached only when none of the three options is checked.
                MessageBox.Show("Please Select a option Specified", "StyleCop CMD", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
        /// <summary>
        /// Throws FileNotFoundException when a typed settings path is missing, and
        /// DirectoryNotFoundException when a typed results path's folder is; an empty box leaves the
        /// scanner's default untouched.
        /// </summary>
        Scanner GetScanObject()
        {
            Scanner scanner = new Scanner();
            if (!string.IsNullOrEmpty(SettingsFile.Text))
            {
                if (!File.Exists(SettingsFile.Text))
                {
                    throw new FileNotFoundException(SettingsFile.Text);
                }
                scanner.SettingsFile = SettingsFile.Text;
            }
            // A new results file is created, so only its folder must already exist.
            if (!string.IsNullOrEmpty(Outputfile.Text))
            {
                // A relative entry is resolved against the current directory first. For example,
                // "out.xml" checks the current directory, and "reports\out.xml" checks its reports
                // subfolder.
                if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(Outputfile.Text))))
                {
                    throw new DirectoryNotFoundException(Outputfile.Text);
                }
                scanner.ViolationFile = Outputfile.Text;
            }
            // A new Scanner is built on every click, so this handler is attached once per scanner
            // and handlers do not pile up across scans.
            scanner.Info += new Scanner.InfoEvent(InfoEvent);
            return scanner;
        }

        private void StartScan_Click(object sender, EventArgs e)
        {
           

            SolutionReader sr = new SolutionReader();
            // The scanner is built before the path is checked, so a bad settings or results path
            // throws even when the path box is empty.
            Scanner sc = GetScanObject();
           
            if (!string.IsNullOrEmpty(SelectePathProject.Text))
            {
                    if (allcsfiles.Checked || alldirectory.Checked)
                    {
                        // Both directory modes need an existing folder, and the exception leaves
                        // the click handler without scanning anything.
                        if (!Directory.Exists(SelectePathProject.Text))
                        {
                            throw new DirectoryNotFoundException(SelectePathProject.Text);
                        }
                        if (allcsfiles.Checked)
                        {
                            sc.Filelist = sr.GetAllCSharpFiles(SelectePathProject.Text);
                            sc.Location = SelectePathProject.Text;
                            sc.ScanProject();
                        }
                        if (alldirectory.Checked)
                        {
                            // filearr runs parallel to solutions: filearr[k] holds the files read
                            // from solutions[k]. For example, three solutions give three inner
                            // arrays passed together in one call.
                            string[] solutions = sr.GetEachSolution(SelectePathProject.Text);
                            string[][] filearr = new string[solutions.Length][];
                            for (int k = 0; k < solutions.Count(); k++)
                            {

                                filearr[k] = sr.GetFilesForProject(solutions[k]);
                            }
                            sc.ScanMultipleProjects(solutions, filearr);


                        }
                    }
                    else if (singlefile.Checked)
                    {
                        string[] filelist;
                        // The extension test ignores case, as the picker's filter does.
                        if (SelectePathProject.Text.EndsWith(".sln", StringComparison.OrdinalIgnoreCase))
                        {
                            filelist = sr.GetFilesForProject(SelectePathProject.Text);
                        }
                        else if (SelectePathProject.Text.EndsWith(".cs", StringComparison.OrdinalIgnoreCase))
                        {
                            filelist = new string[] { SelectePathProject.Text };
                        }
                        else
                        {
                            return;
                        }
                        sc.Filelist = filelist;
                        // Location is the folder holding the chosen file, so App.sln inside folder
                        // X gives X.
                        sc.Location = new FileInfo(SelectePathProject.Text).DirectoryName;

                        sc.ScanProject();

                    }
            }

        }
        
        private void selectSettingsfile_Click(object sender, EventArgs e)
        {
            // A local picker limited to .StyleCop files; it is disposed whether or not a file was
            // chosen.
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Settings File |*.StyleCop";
            if (op.ShowDialog() == DialogResult.OK)
            {
                SettingsFile.Text = op.FileName;
            }
            op.Dispose();
        }

        private void selectoutputfile_Click(object sender, EventArgs e)
        {
            // Same pattern as the settings picker, limited to .xml files.
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Settings File |*.xml";
            if (op.ShowDialog() == DialogResult.OK) 
            {
                Outputfile.Text = op.FileName;
            }
            op.Dispose();
        }
        private void InfoEvent(object sender, string message)
        {
            // The newline goes before each message, so the box begins with an empty line and every
            // message sits on its own line.
            outputtextbox.AppendText(Environment.NewLine + message);
        }
    }
}
