/*
 * Tests the BankFileImportExpress adapter as a Transaction connects it for a launch with a
 * Session. Each test connects, loads or changes parameter rows and checks what comes back. The
 * service keeps its state in the Session's Services dictionary under its UriPath, so adapters
 * connected with one Session share agent tasks and the saved process task, while a new Session
 * starts empty.
 */
using System;
using System.Data;
using Erp.Adapters;
using Erp.UI.Proc.BankFileImportExpress;
using Xunit;

namespace Tests
{
    /// <summary>The adapter as Transaction creates and connects it, for a launch with a Session.</summary>
    public class AdapterTests
    {
        private static BankFileImportExpressAdapter Connect(Ice.Core.Session session)
        {
            // TransactionLoad is called here, as EpiBaseLaunch.Open does before showing the form,
            // and the adapter the transaction then holds is returned.
            Transaction trans = new Transaction(new Ice.Lib.App.Launch { Session = session });
            trans.TransactionLoad();
            return trans.adapter;
        }

        private static DataRow Row(BankFileImportExpressAdapter adapter)
        {
            return adapter.BankFileImportExpressData.BankFileImportExpressParam[0];
        }

        [Fact]
        public void ConnectRefusesASenderWithoutASession()
        {
            // The three senders are null, a plain object and a Launch whose Session was never set;
            // each must fail BOConnect with "invalidSender".
            foreach (object sender in new object[] { null, new object(), new Ice.Lib.App.Launch() })
            {
                ApplicationException error = Assert.Throws<ApplicationException>(() => new BankFileImportExpressAdapter(sender).BOConnect());
                Assert.Equal("invalidSender", error.Message);
            }
        }

        [Fact]
        public void GetNewParametersLoadsOneRowOfDefaults()
        {
            BankFileImportExpressAdapter adapter = Connect(new Ice.Core.Session());
            adapter.GetNewParameters();
            // A second call must replace the parameters, not add to them, so the count stays 1.
            adapter.GetNewParameters();
            Assert.Equal(1, adapter.BankFileImportExpressData.BankFileImportExpressParam.Count);
            // The expected values are the DefaultValue of each column of the parameter table.
            Assert.Equal("", Row(adapter)["GroupID"]);
            Assert.Equal(false, Row(adapter)["ApplyCreditMemo"]);
            Assert.Equal(0, Row(adapter)["AgentTaskNum"]);
        }

        [Fact]
        public void AgentTaskComesBackIntoTheParameters()
        {
            Ice.Core.Session session = new Ice.Core.Session();
            BankFileImportExpressAdapter adapter = Connect(session);
            adapter.GetNewParameters();
            Row(adapter)["GroupID"] = "CR05";
            adapter.SubmitToAgent("SystemTaskAgent", 1, 7);
            // SubmitToAgent keeps a copy of the DataSet, so this later edit does not reach the
            // stored task, and loading it gives back CR05.
            Row(adapter)["GroupID"] = "CR06";

            adapter.GetParamsFromAgent("SystemTaskAgent", 1, 7);

            Assert.Equal(1, adapter.BankFileImportExpressData.BankFileImportExpressParam.Count);
            Assert.Equal("CR05", Row(adapter)["GroupID"]);

            // A second adapter on the same Session finds the task, because both reach one store in
            // that Session.
            BankFileImportExpressAdapter empty = Connect(session);
            empty.GetParamsFromAgent("SystemTaskAgent", 1, 7);
            Assert.Equal("CR05", Row(empty)["GroupID"]);

            // A task that holds no parameter row leaves the loaded row as it is.
            Connect(session).SubmitToAgent("SystemTaskAgent", 1, 8);
            adapter.GetParamsFromAgent("SystemTaskAgent", 1, 8);
            Assert.Equal("CR05", Row(adapter)["GroupID"]);
        }

        [Fact]
        public void UnknownAgentTaskThrows()
        {
            BankFileImportExpressAdapter adapter = Connect(new Ice.Core.Session());
            adapter.GetNewParameters();
            adapter.SubmitToAgent("SystemTaskAgent", 1, 7);

            // The key "SystemTaskAgent/1/8" was never submitted, and a fresh Session has no tasks
            // at all.
            Assert.Throws<Ice.Common.BusinessObjectException>(() => adapter.GetParamsFromAgent("SystemTaskAgent", 1, 8));
            Assert.Throws<Ice.Common.BusinessObjectException>(() => Connect(new Ice.Core.Session()).GetParamsFromAgent("SystemTaskAgent", 1, 7));
        }

        [Fact]
        public void ProcessTaskComesBackIntoTheParameters()
        {
            Ice.Core.Session session = new Ice.Core.Session();
            BankFileImportExpressAdapter saver = Connect(session);
            saver.GetNewParameters();
            Row(saver)["GroupID"] = "CR07";
            Row(saver)["EnableLogToFile"] = true;
            saver.SaveProcessTask();

            BankFileImportExpressAdapter adapter = Connect(session);
            adapter.GetNewParameters();
            // GetParamTaskDef clears the loaded DataSet and merges in the saved copy, so CR07 and
            // true replace the defaults.
            adapter.GetParamTaskDef();

            Assert.Equal("CR07", Row(adapter)["GroupID"]);
            Assert.Equal(true, Row(adapter)["EnableLogToFile"]);
        }

        [Fact]
        public void TokenListIsEmpty()
        {
            Assert.Equal("", Connect(new Ice.Core.Session()).GetTokenList("Date"));
        }

        [Fact]
        public void RunDirectSendsTheParameters()
        {
            BankFileImportExpressAdapter adapter = Connect(new Ice.Core.Session());
            adapter.GetNewParameters();
            Row(adapter)["GroupID"] = "CR08";
            Row(adapter)["ApplyCreditMemo"] = true;
            // RunDirect writes one line per parameter row; here there is one row, so the output is
            // that line and a newline.
            Assert.Equal("BankFileImportExpress RunDirect: GroupID=CR08 ApplyCreditMemo=True EnableLogToFile=False" + Environment.NewLine,
                Output.Of(() => adapter.RunDirect()));
        }
    }
}
