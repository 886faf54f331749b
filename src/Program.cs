/*
 * The entry point starts the Windows Forms UI only when no command-line arguments are given; with
 * any argument Main returns at once. Violations holds one record's file, rule ID, message, line
 * and column, all as strings.
 */
using System;
using System.Linq;
using StyleCop;
using System.IO;
using ReadSolutionContents.RegUtil;
using System.Windows.Forms;


namespace ReadSolutionContents
{
    class Violations
    {
        public string File { get; set; }
        public string ID { get; set; }
        public string Message { get; set; }
        public string Line { get; set; }
        public string Column { get; set; }
        public Violations()
        { }
        public Violations(string file, string ID, string Message, string line, string column)
        {
            this.File = file;
            this.ID = ID;
            this.Message = Message;
            this.Line = line;
            this.Column = column;
        }
    }

    class Program
    {
        int i=10;
        string _Myname="";
      public void mydetails(int i,string myname)
        { 
            this.i = i; _Myname = myname;
        }
        [STAThread]
        static void Main(string[] args)

        {
            
            // STAThread on Main is what the form and its common dialogs need to run.
            if (args.Count() == 0)
            {
                Application.EnableVisualStyles();
                         Application.Run(new Form1());

            }

        }
    }
}
