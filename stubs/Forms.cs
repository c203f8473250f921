// Stand-in for the Epicor client framework's forms, controls and launch (Ice.Lib.Framework,
// Ice.UI.*, Ice.Lib.Report, Ice.Lib.Customization): not the real framework, only what this
// screen calls, on plain Windows Forms controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    /// <summary>What the caller hands the form it launches; ValueIn holds the caller's values.</summary>
    public class LaunchFormOptions
    {
        public object ValueIn { get; set; }
    }

    /// <summary>Arguments of the web-layout conversion: the form is laid out without a transaction.</summary>
    public class Win2WebArgs { }

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }

    /// <summary>
    /// The base of a screen. When it loads: Load, OnFormLoad, SetDisplay, the controls are bound
    /// to the transaction's views and the tool bars' clicks to OnClickMiscTool, then OnFormLoaded.
    /// </summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction transaction;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction transaction)
        {
            this.transaction = transaction;
        }

        public string EpiGuid { get; set; }

        public LaunchFormOptions LaunchFormOpts { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnFormLoad();
            SetDisplay();
            BindControls(Controls);
            OnFormLoaded();
        }

        private void BindControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                UltraToolbarsDockArea dockArea = control as UltraToolbarsDockArea;
                if (dockArea != null && dockArea.ToolbarsManager != null)
                {
                    dockArea.ToolbarsManager.ToolClick -= OnToolClick;
                    dockArea.ToolbarsManager.ToolClick += OnToolClick;
                }
                IEpiBound bound = control as IEpiBound;
                if (bound != null && transaction != null && !string.IsNullOrEmpty(bound.EpiBinding))
                {
                    string[] parts = bound.EpiBinding.Split('.');
                    EpiDataView view = transaction.FindView(parts[0]);
                    if (view != null)
                    {
                        view.Bind(parts[1], bound);
                    }
                }
                BindControls(control.Controls);
            }
        }

        private void OnToolClick(object sender, ToolClickEventArgs e)
        {
            OnClickMiscTool(e.Tool.Key);
        }

        protected virtual void OnFormLoad() { }

        protected virtual void SetDisplay() { }

        protected virtual void OnFormLoaded() { }

        /// <summary>ExitTool closes the form; the base does nothing for other tools.</summary>
        protected virtual void OnClickMiscTool(string toolKey)
        {
            if (toolKey == "ExitTool")
            {
                Close();
            }
        }

        /// <summary>The stand-in has no image library: tool images are not drawn.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager) { }

        /// <summary>The stand-in has no image library: tool images are not drawn.</summary>
        protected void setToolImage(ToolBase tool, string imageName, bool flag) { }
    }

    /// <summary>A panel of docked sheets.</summary>
    public class EpiDockManagerPanel : UserControl
    {
        protected UltraDockManager baseDockManager = new UltraDockManager(null);

        public string EpiSelectedSheet { get; set; }

        public string EpiGuid { get; set; }

        public void ActivateSheet(string sheetName)
        {
            EpiSelectedSheet = sheetName;
        }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }

        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        public string EpiGuid { get; set; }

        public string DBColumn { get; set; }

        public string EpiBinding { get; set; }

        public string EpiLabel { get; set; }

        public Infragistics.Win.Appearance Appearance { get; set; }

        object IEpiBound.BoundValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        event EventHandler IEpiBound.BoundValueChanged
        {
            add { TextChanged += value; }
            remove { TextChanged -= value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A drop-down list of a table's rows, shown by DisplayMember, valued by ValueMember.</summary>
    public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        public EpiUltraCombo()
        {
            DisplayLayout = new UltraGridLayout();
        }

        public string EpiGuid { get; set; }

        public string DBColumn { get; set; }

        public string EpiBinding { get; set; }

        public string EpiLabel { get; set; }

        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public UltraGridLayout DisplayLayout { get; private set; }

        public new UltraComboStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public bool RetrieveOnActivate { get; set; }

        /// <summary>The columns the drop-down shows: a plain combo shows DisplayMember alone.</summary>
        public void SetColumnFilter(string[] columns) { }

        object IEpiBound.BoundValue
        {
            get { return SelectedValue; }
            set
            {
                if (value == null || value is DBNull)
                {
                    SelectedIndex = -1;
                }
                else
                {
                    SelectedValue = value;
                }
            }
        }

        event EventHandler IEpiBound.BoundValueChanged
        {
            add { SelectedValueChanged += value; }
            remove { SelectedValueChanged -= value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace Ice.UI.FormFunction
{
    /// <summary>
    /// Starts a screen: InitializeLaunch makes the transaction and the form, the transaction is
    /// loaded once, and the form gets the caller's options and is shown.
    /// </summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>Shows the form without a message loop and returns it.</summary>
        public EpiBaseForm Open(LaunchFormOptions launchFormOpts)
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            lForm.LaunchFormOpts = launchFormOpts;
            lForm.Show();
            return lForm;
        }

        /// <summary>Shows the form and runs its message loop until it closes.</summary>
        public void Run(LaunchFormOptions launchFormOpts)
        {
            Application.Run(Open(launchFormOpts));
        }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>Options of a screen launched from a process set.</summary>
    public class ProcessArgs : LaunchFormOptions
    {
        public ProcessArgs(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            this.processCompany = processCompany;
            this.processSystemCode = processSystemCode;
            this.processID = processID;
            this.taskNum = taskNum;
        }

        public readonly string processCompany;
        public readonly string processSystemCode;
        public readonly string processID;
        public readonly int taskNum;
    }
}

namespace Ice.Lib.Report
{
    /// <summary>Options of a screen launched by the task agent.</summary>
    public class ReportArgs : LaunchFormOptions
    {
        public ReportArgs(string agentID, long angetSchedNum, int agentTaskNum)
        {
            this.agentID = agentID;
            this.angetSchedNum = angetSchedNum;
            this.agentTaskNum = agentTaskNum;
        }

        public readonly string agentID;
        public readonly long angetSchedNum;
        public readonly int agentTaskNum;
    }

    public static class EpiReportFunctions
    {
        /// <summary>Adds the report tools that a report tool bar has (ProcessTool, ClearTool) when missing.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            foreach (string key in new[] { "ProcessTool", "ClearTool" })
            {
                if (!manager.Tools.Exists(key))
                {
                    manager.Tools.Add(new ButtonTool(key));
                }
            }
        }
    }
}

namespace Ice.Lib.Customization
{
    /// <summary>Sequences a transaction's data retrievals: the stand-in transaction retrieves at once.</summary>
    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction transaction) { }
    }
}
