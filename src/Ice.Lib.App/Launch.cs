////////////////////////////////////////////////////////////////////////
// Launch class of the Erp.UI.Proc.BankFileImportExpress application
using Ice.UI.FormFunction;
using Ice.Lib.Framework;

namespace Ice.Lib.App {
    public class Launch : EpiBaseLaunch {

        /// <summary>
        /// Create an instance of the Erp.UI.Proc.BankFileImportExpress.Transaction and Erp.UI.Proc.BankFileImportExpress.ProcedureForm objects
        /// and launch the form.  Set this.lForm
        /// </summary>
        protected override void InitializeLaunch() {
            lTrans = new Erp.UI.Proc.BankFileImportExpress.Transaction(this);
            // The form is built from lTrans, so the transaction must be created first; swapping
            // these lines passes the form no transaction.
            lForm = new Erp.UI.Proc.BankFileImportExpress.ProcedureForm(lTrans);
        }
    }
}
