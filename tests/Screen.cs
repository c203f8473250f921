/*
 * Opens the procedure form the way the host does and gives tests handles on its controls, tool
 * bars and transaction. Screen.Open builds a launch with a fresh session, opens the form from the
 * given options and keeps the transaction the launch created. Dispose closes the form unless a
 * test already has. Output captures what an action writes to standard output and tags each line
 * with a note read at the moment it is written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.BankFileImportExpress;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The screen as the host opens it: a Session, the Launch, then the shown form.</summary>
    internal sealed class Screen : IDisposable
    {
        private sealed class TestLaunch : Ice.Lib.App.Launch
        {
            /// <summary>
            /// Exposes the launch's protected lTrans as the transaction the form works against.
            /// </summary>
            public Transaction Transaction { get { return (Transaction)lTrans; } }
        }

        public static Screen Open(LaunchFormOptions launchFormOpts)
        {
            TestLaunch launch = new TestLaunch { Session = new Ice.Core.Session() };
            ProcedureForm form = (ProcedureForm)launch.Open(launchFormOpts);
            return new Screen { Form = form, Transaction = launch.Transaction };
        }

        public ProcedureForm Form { get; private set; }

        public Transaction Transaction { get; private set; }

        public T Find<T>(string name) where T : Control
        {
            // Searches child controls at every depth; Single throws when no control, or more than
            // one, carries the name.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public UltraToolbarsManager Toolbars
        {
            get { return Find<UltraToolbarsDockArea>("_ReportForm_Toolbars_Dock_Area_Top").ToolbarsManager; }
        }

        /// <summary>The item shown for the tool on the named tool bar.</summary>
        public ToolStripItem Tool(string toolbar, string key)
        {
            return Find<ToolStrip>(toolbar).Items[key];
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
            }
        }
    }

    /// <summary>Standard output while an action runs; each line followed by what note() says then.</summary>
    internal sealed class Output : StringWriter
    {
        private readonly Func<string> note;

        private Output(Func<string> note)
        {
            this.note = note;
        }

        public override void WriteLine(string value)
        {
            // The note is read per line, so each line shows the state current at the moment it was
            // written.
            base.WriteLine(note == null ? value : value + " | " + note());
        }

        public static string Of(Action action, Func<string> note = null)
        {
            Output output = new Output(note);
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so an action that throws does not leave later output
                // captured.
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
