// Stand-in for the Epicor app server's BankFileImportExpress service and its session plumbing
// (Ice.Core, Ice.Common, Epicor.ServiceModel, Erp.*): not the real server. The import itself is
// not rebuilt; the service keeps its state in memory with the Session, so a new Session is a
// fresh server.
using System;
using System.Collections.Generic;
using System.Data;
using Erp.Proc;
using Ice.Core;

namespace Ice.Core
{
    /// <summary>A client session: here it holds the in-memory state of each service it reaches.</summary>
    public class Session
    {
        internal readonly Dictionary<string, object> Services = new Dictionary<string, object>();
    }
}

namespace Ice.Common
{
    /// <summary>An error that the server reports for a business object call.</summary>
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Epicor.ServiceModel.Channels
{
    /// <summary>Base of a service proxy; UriPath names the service of the contract.</summary>
    public abstract class ImplBase<TContract>
    {
        public static string UriPath { get { return typeof(TContract).FullName; } }
    }
}

namespace Erp.Contracts
{
    /// <summary>The BankFileImportExpress service contract (used here as a type argument only).</summary>
    public interface BankFileImportExpressSvcContract { }
}

namespace Erp.Proc
{
    /// <summary>The parameters of the BankFileImportExpress process.</summary>
    public class BankFileImportExpressDataSet : DataSet
    {
        public BankFileImportExpressDataSet()
        {
            Tables.Add(new BankFileImportExpressParamDataTable());
        }

        public BankFileImportExpressParamDataTable BankFileImportExpressParam
        {
            get { return (BankFileImportExpressParamDataTable)Tables["BankFileImportExpressParam"]; }
        }
    }

    /// <summary>The parameter table; each column defaults to the server's default value.</summary>
    public class BankFileImportExpressParamDataTable : DataTable
    {
        public BankFileImportExpressParamDataTable() : base("BankFileImportExpressParam")
        {
            Columns.Add("GroupID", typeof(string)).DefaultValue = "";
            Columns.Add("ApplyCreditMemo", typeof(bool)).DefaultValue = false;
            Columns.Add("EnableLogToFile", typeof(bool)).DefaultValue = false;
            Columns.Add("AgentID", typeof(string)).DefaultValue = "";
            Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
            Columns.Add("AgentTaskNum", typeof(int)).DefaultValue = 0;
            Columns.Add("RecurringTask", typeof(bool)).DefaultValue = false;
        }

        public int Count { get { return Rows.Count; } }

        public DataRow this[int index] { get { return Rows[index]; } }
    }
}

namespace Erp.Proxy.Proc
{
    /// <summary>The BankFileImportExpress service, in memory for its Session.</summary>
    public class BankFileImportExpressImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.BankFileImportExpressSvcContract>
    {
        private class Store
        {
            internal readonly Dictionary<string, BankFileImportExpressDataSet> AgentTasks = new Dictionary<string, BankFileImportExpressDataSet>();
            internal BankFileImportExpressDataSet ProcessTask;
        }

        private readonly Store store;

        public BankFileImportExpressImpl(Session session, string uriPath)
        {
            object state;
            if (!session.Services.TryGetValue(uriPath, out state))
            {
                session.Services[uriPath] = state = new Store();
            }
            store = (Store)state;
        }

        public BankFileImportExpressDataSet GetNewParameters()
        {
            BankFileImportExpressDataSet ds = new BankFileImportExpressDataSet();
            ds.BankFileImportExpressParam.Rows.Add(ds.BankFileImportExpressParam.NewRow());
            return ds;
        }

        /// <summary>Runs the import now: here, one line on standard output for each parameter row.</summary>
        public void RunDirect(BankFileImportExpressDataSet ds)
        {
            foreach (DataRow row in ds.BankFileImportExpressParam.Rows)
            {
                Console.WriteLine("BankFileImportExpress RunDirect: GroupID={0} ApplyCreditMemo={1} EnableLogToFile={2}",
                    row["GroupID"], row["ApplyCreditMemo"], row["EnableLogToFile"]);
            }
        }

        public void SubmitToAgent(BankFileImportExpressDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string processName)
        {
            store.AgentTasks[TaskKey(agentID, agentSchedNum, agentTaskNum)] = Copy(ds);
        }

        public BankFileImportExpressDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            string key = TaskKey(agentID, agentSchedNum, agentTaskNum);
            BankFileImportExpressDataSet ds;
            if (!store.AgentTasks.TryGetValue(key, out ds))
            {
                throw new Ice.Common.BusinessObjectException("Agent task not found: " + key);
            }
            return Copy(ds);
        }

        public void SaveProcessTask(string processName, BankFileImportExpressDataSet ds)
        {
            store.ProcessTask = Copy(ds);
        }

        /// <summary>Puts the kept process task's parameter values into the given DataSet.</summary>
        public void GetParamTaskDef(BankFileImportExpressDataSet ds)
        {
            if (store.ProcessTask != null)
            {
                ds.Clear();
                ds.Merge(store.ProcessTask);
            }
        }

        /// <summary>The stand-in knows no tokens, so every list is empty.</summary>
        public string GetTokenList(string tokenDataType)
        {
            return "";
        }

        private static string TaskKey(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return agentID + "/" + agentSchedNum + "/" + agentTaskNum;
        }

        private static BankFileImportExpressDataSet Copy(BankFileImportExpressDataSet ds)
        {
            BankFileImportExpressDataSet copy = new BankFileImportExpressDataSet();
            copy.Merge(ds);
            return copy;
        }
    }
}
