/*
 * Drives the bank file import procedure screen. On load it creates an adapter, connects it to the
 * service, binds the adapter's parameter table to the report parameter view, and registers row
 * rules that enable or disable fields. GetNewParameters fetches a fresh parameter row and then
 * overwrites three of its fields with the caller's values before notifying the view. Running and
 * agent submission go through base-class hooks that call the adapter, while the clearing,
 * token-list and agent-parameter hooks do no work here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Erp.Proc;
using Erp.Adapters;
using Infragistics.Win.UltraWinToolbars;

namespace Erp.UI.Proc.BankFileImportExpress
{
    public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
        internal BankFileImportExpressAdapter adapter;

        #region Construction

        /// <summary>
        /// Initializes a new instance of the Transaction class.
        /// </summary>
        /// <param name="Sender">Object creating this Transaction.</param>
        public Transaction(object Sender) : base(Sender)
        {
        }
        internal RootToolsCollection TC;
        #endregion Construction

        #region Methods

        /// <summary>
        /// Configures this Transaction.
        /// </summary>
        public override void TransactionLoad()
        {

            // BOConnect throws unless the sender exposes ILaunch with a session, so this
            // transaction is passed as the sender.
            adapter = new BankFileImportExpressAdapter(this);
            PreTransactionLoad(this);
            adapter.BOConnect();
            // The view is bound to the adapter's own table object, so later Clear and Merge calls
            // on that dataset change what the view shows without rebinding.
            loadEpiDataView(this.ReportParmsView, "BankFileImportExpressParam", adapter.BankFileImportExpressData.BankFileImportExpressParam, false);

            setupRowRules();
        }

        /// <summary>
        /// Rules that determine when to enable - disable certain controls.
        /// </summary>
        private void setupRowRules()
        {
            // This rule compares the constant true with true, so AgentSchedNum is disabled by
            // default; the next rule re-enables it once AgentTaskNum is above 0.
            RowRule ruleInitialRun = new RowRule(true, RuleCondition.Equal, true);
            RuleAction actionTaskDisable = RuleAction.DisableRow(this, "BankFileImportExpressParam", new string[] { "AgentSchedNum" });
            ruleInitialRun.AddAction(actionTaskDisable);
            this.ReportParmsView.AddRowRule(ruleInitialRun);

            RowRule ruleNormalRun = new RowRule("AgentTaskNum", RuleCondition.GreaterThan, 0);
            ruleNormalRun.AddAction(RuleAction.AddControlSettings(this, "BankFileImportExpressParam.AgentSchedNum", SettingStyle.ControlRowRuleEnabled));
            this.ReportParmsView.AddRowRule(ruleNormalRun);

            // RecurringTask is enabled only while no agent schedule number is set, that is, while
            // AgentSchedNum is 0.
            RowRule ruleAgentSchedParams = new RowRule("AgentSchedNum", RuleCondition.Equal, 0);
            ruleAgentSchedParams.AddAction(RuleAction.AddControlSettings(this, "BankFileImportExpressParam.RecurringTask", SettingStyle.ControlRowRuleEnabled));
            this.ReportParmsView.AddRowRule(ruleAgentSchedParams);
        }


        /// <summary>
        /// Gets new DataSet
        /// </summary>
        internal void GetNewParameters(string groupID, bool applyCreditMemo, bool enableLogToFile)
        {
            adapter.GetNewParameters();
            // The adapter clears the dataset before merging, so if the service returns no row the
            // table stays empty and the three overrides are skipped.
            if (adapter.BankFileImportExpressData.BankFileImportExpressParam.Count > 0)
            {
                adapter.BankFileImportExpressData.BankFileImportExpressParam[0]["GroupID"] = groupID;
                adapter.BankFileImportExpressData.BankFileImportExpressParam[0]["ApplyCreditMemo"] = applyCreditMemo;
                adapter.BankFileImportExpressData.BankFileImportExpressParam[0]["EnableLogToFile"] = enableLogToFile;
            }
            // Tells the bound view that its data was reinitialized after the row was replaced.
            this.ReportParmsView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
        }

        /// <summary>
        /// Runs given the fact the user already has entered the future capable parameters and picked the
        /// Reporting options mode.
        /// </summary>
        public void RunDirect()
        {
            this.RunDirect("Generate");
        }
        #endregion Methods
        private EpiTransaction.StatusDisposer PushRetrieving()
        {
            return this.PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"), true);
        }

        protected override void adapterRunDirect()
        {
            adapter.RunDirect();
        }

        protected override void adapterClearDataSets()
        {
            return;
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return string.Empty;
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // Sends the whole parameter dataset together with the agent identifiers.
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return;
        }

        /// <summary>
        /// Returns true without calling the service; new parameters are loaded through the internal
        /// GetNewParameters instead.
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
            return true;
        }
    }
}
