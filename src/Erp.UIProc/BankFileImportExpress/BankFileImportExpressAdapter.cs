using System;
using System.Data;
using Ice.Lib.Framework;
using Erp.Proc;

namespace Erp.Adapters
{
    /// <summary>
    /// Wraps the BankFileImportExpress service proxy and owns the one dataset that every call reads
    /// from or fills. BOConnect must succeed before any other method, because procBO is assigned
    /// only there. Each bool method either returns true or throws, so a failure never comes back as
    /// false.
    /// </summary>
    public class BankFileImportExpressAdapter
    {
        #region Setup
        Erp.Proxy.Proc.BankFileImportExpressImpl procBO;
        internal BankFileImportExpressDataSet BankFileImportExpressData;
        private Object sender;
        private Boolean isConnected;

        /// <summary>
        /// Initializes a new instance of the BankFileImportExpressAdapter class
        /// </summary>
        public BankFileImportExpressAdapter(Object Sender)
        {
            BankFileImportExpressData = new BankFileImportExpressDataSet();
            sender = Sender;
            isConnected = false;
        }
        #endregion Setup

        #region Business Object Connection


        /// <summary>
        /// Connects Adapter to Data Model (creates Business Object)
        /// </summary>
        /// <returns>Boolean indicating success or failure</returns>
        public bool BOConnect()
        {
            // Repeat calls return early, so the proxy is created at most once per adapter.
            if (this.isConnected)
            {
                return true;
            }

            Boolean boSuccessful = true;
            try
            {

                // The sender must implement ILaunch and carry a session. Otherwise this throws the
                // invalidSender message and the adapter stays unconnected.
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    Ice.Core.Session vsession = (Ice.Core.Session)((ILaunch)sender).Session;
                    procBO = Ice.Lib.Framework.WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.BankFileImportExpressImpl>(vsession, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.BankFileImportExpressSvcContract>.UriPath);

                }
                else
                {
                    throw new ApplicationException(Ice.Lib.Framework.EpiString.GetString("invalidSender"));
                }

                // This is set only after the proxy exists, so a failed attempt leaves isConnected
                // false and a later call tries again.
                this.isConnected = true;
            }
            catch (System.Exception ex)
            {
                boSuccessful = false;
                throw ex;
            }

            return boSuccessful;
        }

        /// <summary>
        /// Gets new parameters information
        /// </summary>
        /// <returns>Boolean indicating  success or failure</returns>
        public bool GetNewParameters()
        {
            BankFileImportExpressDataSet result;
            Boolean boSuccessful = true;

            try
            {
                // The data is cleared before the fetch, so if the service call throws, the local
                // dataset is left empty rather than stale.
                BankFileImportExpressData.Clear();
                result = procBO.GetNewParameters();
                // With MissingSchemaAction.Ignore, tables or columns in the result that the local
                // schema lacks are dropped rather than added.
                BankFileImportExpressData.Merge(result, false, System.Data.MissingSchemaAction.Ignore);

            }
            catch
            {
                boSuccessful = false;
                throw;
            }

            return boSuccessful;
        }

        /// <summary>
        /// Gets params information from Agent
        /// </summary>
        /// <param name="agentID">string Agent ID</param>
        /// <param name="agentSchedNum">long Schedule Number</param>
        /// <param name="agentTaskNum">int Task Number</param>
        /// <returns>Boolean indication  success or failure</returns>
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            BankFileImportExpressDataSet result;
            Boolean boSuccessful = true;

            try
            {
                result = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // Local data is replaced only when the agent returns at least one parameter row.
                // An empty result keeps the current parameters.
                if (result.BankFileImportExpressParam.Count > 0)
                {
                    BankFileImportExpressData.Clear();
                    BankFileImportExpressData.Merge(result, false, System.Data.MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                boSuccessful = false;
                throw;
            }

            return boSuccessful;
        }

        /// <summary>
        /// Gets token list.
        /// </summary>
        /// <param name="tokenDataType">Type of the token data.</param>
        /// <returns>The token list string</returns>
        public string GetTokenList(string tokenDataType)
        {
            string tokenList = "";
            try
            {
                tokenList = procBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return tokenList;
        }
        /// <summary>
        /// Run the procedure
        /// </summary>
        /// <returns>Boolean indication success or failure</returns>
        public bool RunDirect()
        {
            Boolean boSuccessful = true;

            try
            {
                // The whole local dataset is sent, so the parameter row must already hold the
                // user's values.
                procBO.RunDirect(BankFileImportExpressData);
            }
            catch
            {
                boSuccessful = false;
                throw;
            }
            return boSuccessful;
        }


        /// <summary>
        /// Saves task information to Agent
        /// </summary>
        /// <param name="agentID">string Agent ID</param>
        /// <param name="agentSchedNum">long Schedule Number</param>
        /// <param name="agentTaskNum">int Task Number</param>
        /// <returns>Boolean indication success or failure</returns>
        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Boolean boSuccessful = true;

            try
            {
                // This program identifier also appears in SaveProcessTask; the two strings must
                // stay in step.
                procBO.SubmitToAgent(BankFileImportExpressData, agentID, agentSchedNum, agentTaskNum, "Erp.UIProc.BankFileImportExpress");
            }
            catch
            {
                boSuccessful = false;
                throw;
            }

            return boSuccessful;

        }

        /// <summary>
        /// Saves task information to ProcessTask
        /// </summary>
        /// <returns>Boolean indication success or failure</returns>
        public bool SaveProcessTask()
        {
            Boolean boSuccessful = true;

            try
            {
                procBO.SaveProcessTask("Erp.UIProc.BankFileImportExpress", BankFileImportExpressData);
            }
            catch
            {
                boSuccessful = false;
                throw;
            }

            return boSuccessful;
        }
 
        /// <summary>
        /// This methods updates BankFileImportExpressData with the records for the ParameterTaskDef
        /// </summary>
        /// <returns>Boolean indication  success or failure</returns>
        public bool GetParamTaskDef()
        {
            Boolean boSuccessful = true;

            try
            {
                procBO.GetParamTaskDef(BankFileImportExpressData);
            }
            catch
            {
                boSuccessful = false;
                throw;
            }

            return boSuccessful;
        }

        #endregion Business Object Connection
    }

}
