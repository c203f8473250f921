// Stand-in for the Epicor client framework's transaction side (Ice.Lib.Framework): not the real
// framework. A transaction holds the data views, binds them to the form's controls, evaluates
// row rules on Notify and runs the process through the hooks its subclass overrides.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Ice.UI.FormFunctions;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.ExtendedProps
{
    /// <summary>What a row rule sets on a control.</summary>
    public enum SettingStyle { ControlRowRuleEnabled }
}

namespace Ice.Lib.Framework
{
    /// <summary>Whatever the client launches; it carries the session.</summary>
    public interface ILaunch
    {
        object Session { get; }
    }

    /// <summary>Creates the proxy of a server service for a session.</summary>
    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) where T : class
        {
            return (T)Activator.CreateInstance(typeof(T), session, uriPath);
        }
    }

    /// <summary>Translated strings: there are no string tables here, so a key stands for itself.</summary>
    public static class EpiString
    {
        public static string GetString(string key)
        {
            return key;
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Row = row;
        }

        public int Row { get; private set; }
    }

    /// <summary>A bound control: EpiBinding names "View.Column".</summary>
    internal interface IEpiBound
    {
        string EpiBinding { get; }
        object BoundValue { get; set; }
        event EventHandler BoundValueChanged;
    }

    public class EpiTransaction : ILaunch
    {
        public enum NotifyType { Initialize }

        private readonly object sender;
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        public EpiTransaction(object sender)
        {
            this.sender = sender;
        }

        /// <summary>The session of whatever launched this transaction.</summary>
        public object Session
        {
            get { return sender is ILaunch ? ((ILaunch)sender).Session : null; }
        }

        public UltraStatusPanel StatusPanel { get; set; }

        public string CurrentEvent { get; private set; }

        public void SetCurrentEvent(string currentEvent)
        {
            CurrentEvent = currentEvent;
        }

        public virtual void TransactionLoad() { }

        /// <summary>Host bookkeeping before the transaction loads: nothing to do in the stand-in.</summary>
        public void PreTransactionLoad(object sender) { }

        public void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool flag)
        {
            view.Table = table;
            views[viewName] = view;
        }

        internal EpiDataView FindView(string viewName)
        {
            EpiDataView view;
            return views.TryGetValue(viewName, out view) ? view : null;
        }

        /// <summary>Shows the text in the status panel until the returned disposer is disposed.</summary>
        public StatusDisposer PushDisposableStatusText(string text, bool flag)
        {
            StatusDisposer disposer = new StatusDisposer(StatusPanel);
            if (StatusPanel != null)
            {
                StatusPanel.Text = text;
            }
            return disposer;
        }

        /// <summary>Puts the status panel's earlier text back.</summary>
        public class StatusDisposer : IDisposable
        {
            private readonly UltraStatusPanel panel;
            private readonly string earlier;

            internal StatusDisposer(UltraStatusPanel panel)
            {
                this.panel = panel;
                earlier = panel != null ? panel.Text : null;
            }

            public void Dispose()
            {
                if (panel != null)
                {
                    panel.Text = earlier;
                }
            }
        }
    }

    /// <summary>The transaction of a process screen: parameters, schedules and the run.</summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        public const string CloseProcedure = "CloseProcedure";

        protected EpiProcedureTrans(object sender) : base(sender)
        {
            ReportParmsView = new EpiDataView();
            Schedules = new DataTable("Schedules");
            Schedules.Columns.Add("AgentSchedNum", typeof(long));
            Schedules.Columns.Add("SchedDesc", typeof(string));
            Schedules.Rows.Add(0L, "Now");
        }

        public EpiDataView ReportParmsView { get; private set; }

        /// <summary>The agent's schedules: the stand-in agent has only "Now".</summary>
        public DataTable Schedules { get; private set; }

        /// <summary>The process-set task that GetParamTaskDef was asked for.</summary>
        public ProcessArgs ProcessTask { get; private set; }

        public void RunDirect(string mode)
        {
            adapterRunDirect();
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            ReportParmsView.Notify(new EpiNotifyArgs(this, 0, NotifyType.Initialize));
        }

        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            ProcessTask = new ProcessArgs(company, systemCode, processID, taskNum);
        }

        protected abstract void adapterRunDirect();
        protected abstract void adapterClearDataSets();
        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract bool adapterGetNewParameters();
    }

    /// <summary>A view of a table: its current row is shown in the controls bound to it.</summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rowRules = new List<RowRule>();
        private readonly List<KeyValuePair<string, IEpiBound>> bound = new List<KeyValuePair<string, IEpiBound>>();
        private int row = -1;
        private bool refreshing;

        internal DataTable Table { get; set; }

        internal DataRow CurrentRow
        {
            get { return Table != null && row >= 0 && row < Table.Rows.Count ? Table.Rows[row] : null; }
        }

        public void AddRowRule(RowRule rule)
        {
            rowRules.Add(rule);
        }

        public void Notify(EpiNotifyArgs args)
        {
            row = args.Row;
            Refresh();
        }

        /// <summary>Shows the column in the control, and writes what the user enters back into the row.</summary>
        internal void Bind(string column, IEpiBound control)
        {
            bound.Add(new KeyValuePair<string, IEpiBound>(column, control));
            control.BoundValueChanged += delegate
            {
                if (!refreshing && CurrentRow != null)
                {
                    CurrentRow[column] = control.BoundValue ?? DBNull.Value;
                }
            };
            Refresh();
        }

        internal void SetEnabled(string column, bool enabled)
        {
            foreach (KeyValuePair<string, IEpiBound> pair in bound)
            {
                if (pair.Key == column)
                {
                    ((Control)pair.Value).Enabled = enabled;
                }
            }
        }

        private void Refresh()
        {
            DataRow current = CurrentRow;
            refreshing = true;
            foreach (KeyValuePair<string, IEpiBound> pair in bound)
            {
                pair.Value.BoundValue = current != null ? current[pair.Key] : null;
                ((Control)pair.Value).Enabled = current != null;
            }
            refreshing = false;
            if (current != null)
            {
                foreach (RowRule rule in rowRules)
                {
                    rule.Apply(current);
                }
            }
        }
    }

    public enum RuleCondition { Equal, GreaterThan }

    /// <summary>A condition on the current row (or a constant) and the actions it applies when it holds.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly object constant;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string columnName, RuleCondition condition, object value)
        {
            column = columnName;
            this.condition = condition;
            this.value = value;
        }

        public RowRule(bool constant, RuleCondition condition, object value)
        {
            this.constant = constant;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply(DataRow row)
        {
            object operand = column != null ? row[column] : constant;
            int order = Comparer.Default.Compare(operand, Convert.ChangeType(value, operand.GetType()));
            if (condition == RuleCondition.Equal ? order == 0 : order > 0)
            {
                foreach (RuleAction action in actions)
                {
                    action.Apply();
                }
            }
        }
    }

    /// <summary>What a row rule does to the controls of a view.</summary>
    public class RuleAction
    {
        private readonly Action apply;

        private RuleAction(Action apply)
        {
            this.apply = apply;
        }

        internal void Apply()
        {
            apply();
        }

        /// <summary>Disables the controls of the named columns.</summary>
        public static RuleAction DisableRow(EpiTransaction trans, string viewName, string[] columns)
        {
            return new RuleAction(delegate
            {
                foreach (string column in columns)
                {
                    trans.FindView(viewName).SetEnabled(column, false);
                }
            });
        }

        /// <summary>Applies the setting to the control bound to "View.Column"; ControlRowRuleEnabled enables it.</summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            string[] parts = binding.Split('.');
            return new RuleAction(delegate { trans.FindView(parts[0]).SetEnabled(parts[1], true); });
        }
    }
}
