using System;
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
}
