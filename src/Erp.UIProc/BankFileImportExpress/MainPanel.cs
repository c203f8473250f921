/*
 * Lays out a docked panel with two group boxes. One holds a text box bound to the GroupID field of
 * BankFileImportExpressParam, and the other holds a drop-down list bound to its AgentSchedNum
 * field, each beside a label. The constructor builds the controls first, then clears the selected
 * sheet.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Erp.Proc;

namespace Erp.UI.Proc.BankFileImportExpress
{
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public MainPanel()
        {
            InitializeComponent();

            this.EpiSelectedSheet = "";
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Container-held components are released only on an explicit dispose, while the base
            // panel is disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand cbo_GrpBandDesignColumns = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.grpBankAcct = new Ice.Lib.Framework.EpiGroupBox();
            this.tbxFileName = new Ice.Lib.Framework.EpiTextBox();
            this.lblTransDate = new Ice.Lib.Framework.EpiLabel();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBankAcct)).BeginInit();
            this.grpBankAcct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.TabIndex = 51;
            // 
            // grpBankAcct
            // 
            this.grpBankAcct.Controls.Add(this.tbxFileName);
            this.grpBankAcct.Controls.Add(this.lblTransDate);
            this.grpBankAcct.EpiGuid = "652bf75b-e617-403a-b7fa-c02e2b5fcea0";
            this.grpBankAcct.Location = new System.Drawing.Point(3, 3);
            this.grpBankAcct.Name = "grpBankAcct";
            this.grpBankAcct.Size = new System.Drawing.Size(648, 60);
            this.grpBankAcct.TabIndex = 53;
            // 
            // tbxFileName
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.tbxFileName.Appearance = appearance1;
            this.tbxFileName.AutoSize = false;
            this.tbxFileName.DBColumn = "GroupID";
            this.tbxFileName.EpiBinding = "BankFileImportExpressParam.GroupID";
            this.tbxFileName.EpiGuid = "59777d4a-eacb-4885-9733-bcabc5b46a84";
            this.tbxFileName.EpiLabel = "btnImportFile";
            this.tbxFileName.Location = new System.Drawing.Point(192, 21);
            this.tbxFileName.Name = "tbxFileName";
            this.tbxFileName.Size = new System.Drawing.Size(186, 20);
            this.tbxFileName.TabIndex = 24;
            // 
            // lblTransDate
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblTransDate.Appearance = appearance2;
            this.lblTransDate.EpiGuid = "0d7b6f9b-0b9f-47d3-925a-4846f1e09431";
            this.lblTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTransDate.Location = new System.Drawing.Point(66, 21);
            this.lblTransDate.Name = "lblTransDate";
            this.lblTransDate.Size = new System.Drawing.Size(120, 20);
            this.lblTransDate.TabIndex = 2;
            resources.ApplyResources(this.lblTransDate, "lblTransDate");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboSchedule);
            this.groupBox1.Controls.Add(this.lblSchedule);
            this.groupBox1.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.groupBox1.Location = new System.Drawing.Point(3, 69);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(648, 63);
            this.groupBox1.TabIndex = 54;
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            cbo_GrpBandDesignColumns.ColHeadersVisible = false;
            cbo_GrpBandDesignColumns.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            cbo_GrpBandDesignColumns.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(cbo_GrpBandDesignColumns);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "BankFileImportExpressParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "b5457582-002c-449e-967c-0379907fe5ec";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(192, 19);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(186, 22);
            this.cboSchedule.TabIndex = 1;
            // 
            // lblSchedule
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblSchedule.Appearance = appearance3;
            this.lblSchedule.EpiGuid = "dd3c1abb-7a0c-4816-9c13-aadb9401eeff";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(6, 18);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(180, 20);
            this.lblSchedule.TabIndex = 0;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // MainPanel
            // 
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpBankAcct);
            this.Controls.Add(this.dockableWindow3);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(656, 141);
            this.Controls.SetChildIndex(this.dockableWindow3, 0);
            this.Controls.SetChildIndex(this.grpBankAcct, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBankAcct)).EndInit();
            this.grpBankAcct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Ice.Lib.Framework.EpiGroupBox grpBankAcct;
        private Ice.Lib.Framework.EpiLabel lblTransDate;
        /// <summary>
        /// This text box is public and cboSchedule is internal, so code outside the panel can reach
        /// the two bound controls; the other fields stay private.
        /// </summary>
        public Ice.Lib.Framework.EpiTextBox tbxFileName;
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        internal Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiLabel lblSchedule;
        private System.ComponentModel.IContainer components;
    }
}
