/*
 * Sets up the window for an express bank-file import: a status bar, toolbars, and a dock manager
 * holding the MainPanel, all tied to the session's Transaction. The constructor gives the
 * Transaction the status panel and the toolbar tools. SetDisplay fills the schedule combo from
 * trans.Schedules. OnFormLoaded loads parameters into the Transaction based on the launch options.
 * The Load handler hides every action except Submit, and clicking Submit, Generate or Process
 * calls trans.RunDirect.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Customization;
using Ice.Core;

using Ice.UI.FormFunctions;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.Report;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.Proc.BankFileImportExpress
{
    /// <summary>
    /// Desc: Bank File Import Express
    ///
    /// </summary>
    public class ProcedureForm : EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// EpiRetrievalSequencer
        /// </summary>
        private EpiRetrievalSequencer retrieverSet;
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ReportFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _ReportFormAutoHideControl;
        /// <summary>
        /// Session transaction, set only by the EpiTransaction constructor; the Win2WebArgs
        /// constructor leaves it null along with retrieverSet.
        /// </summary>
        private Transaction trans;

        #region " Windows Form Designer generated code "

        public ProcedureForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        public ProcedureForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            //Get a reference to this session's TransactionManager object.
            this.trans = (Transaction)iTrans;
            // Must come after InitializeComponent, which creates the status panel keyed
            // "sbpStatus" and the toolbar tools handed over on the next line.
            this.trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            this.trans.TC = this.baseToolbarsManager.Tools;
            SetupToolbarImages(this.baseToolbarsManager);
            // Opens MainPanel on its "selection" sheet, the same sheet InitializeComponent sets as
            // EpiSelectedSheet.
            mainPanel1.ActivateSheet("selection");
            this.retrieverSet = new EpiRetrievalSequencer(this.trans); 
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                try
                {
                    // If unhooking the Load handler throws, a message naming the form is shown and
                    // disposal still goes on.
                    this.Load -= this.ReportForm_Load;
                }
                catch
                { EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcedureForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SubmitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("b97c0af4-6ed5-4d5b-ada5-2941b8c15b25"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c275f8f4-51c0-43c4-b71d-c8304aa72e32"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b97c0af4-6ed5-4d5b-ada5-2941b8c15b25"), -1);
            this.mainPanel1 = new Erp.UI.Proc.BankFileImportExpress.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._ReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            //
            // mainPanel1
            //
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.EpiGuid = "fe82f215-6e19-44e7-82b2-1879488843ef";
            this.mainPanel1.EpiSelectedSheet = "selection";
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(665, 532);
            this.mainPanel1.TabIndex = 0;
            //
            // statusBarPanel1
            //
            this.baseStatusBar.Location = new System.Drawing.Point(0, 219);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Fixed;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(665, 20);
            this.baseStatusBar.TabIndex = 0;
            //
            // baseToolbarsManager
            //
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.FloatingLocation = new System.Drawing.Point(36, 165);
            ultraToolbar1.FloatingSize = new System.Drawing.Size(221, 20);
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool11,
            popupMenuTool10,
            popupMenuTool13,
            popupMenuTool12});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(188, 22);
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            ultraToolbar3.Visible = false;
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool1.SharedPropsInternal, "popupMenuTool7.SharedPropsInternal");
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13});
            popupMenuTool1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool2.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17});
            popupMenuTool2.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool3.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18});
            popupMenuTool3.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            resources.ApplyResources(buttonTool10.SharedPropsInternal, "buttonTool9.SharedPropsInternal");
            buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool10.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            resources.ApplyResources(buttonTool14.SharedPropsInternal, "buttonTool10.SharedPropsInternal");
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool14.SharedPropsInternal.Enabled = false;
            buttonTool14.SharedPropsInternal.Visible = false;
            buttonTool14.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            resources.ApplyResources(buttonTool11.SharedPropsInternal, "buttonTool11.SharedPropsInternal");
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool11.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool11.ForceApplyResources = "SharedPropsInternal";
            //
            // buttonTool6.SharedPropsInternal
            //
            resources.ApplyResources(buttonTool6.SharedPropsInternal, "buttonTool12.SharedPropsInternal");
            buttonTool6.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool13.SharedPropsInternal");
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool19.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool19.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool14.SharedPropsInternal");
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool22.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool15.SharedPropsInternal");
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool25.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            //
            // buttonTool28.SharedPropsInternal
            //
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool16.SharedPropsInternal");
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool17.SharedPropsInternal");
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool21.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool18.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool24.SharedPropsInternal.Visible = false;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool5.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool26,
            buttonTool7,
            buttonTool4,
            buttonTool3,
            buttonTool20});
            popupMenuTool5.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool29.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool29.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool8.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool8.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool9.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool9.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = resources.GetObject("appearance17.Image");
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool30.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool30.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool5.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool5.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.AlwaysShowDropDown;
            resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool14.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool14.SharedPropsInternal.Visible = false;
            popupMenuTool14.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            popupMenuTool15.SharedPropsInternal.Visible = false;
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.AlwaysShowDropDown;
            popupMenuTool16.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool31.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool31.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool31.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool32.SharedPropsInternal, "buttonTool32.SharedPropsInternal");
            buttonTool32.SharedPropsInternal.Visible = false;
            buttonTool32.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool33.SharedPropsInternal, "buttonTool33.SharedPropsInternal");
            buttonTool33.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool6.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool6.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool10,
            buttonTool14,
            buttonTool11,
            buttonTool6,
            buttonTool19,
            buttonTool22,
            buttonTool25,
            buttonTool28,
            buttonTool21,
            buttonTool24,
            popupMenuTool5,
            buttonTool27,
            stateButtonTool2,
            buttonTool29,
            buttonTool8,
            buttonTool9,
            buttonTool23,
            buttonTool30,
            buttonTool5,
            popupMenuTool4,
            controlContainerTool1,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            popupMenuTool6});
            //
            // _ReportForm_Toolbars_Dock_Area_Left
            //
            this._ReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
            this._ReportForm_Toolbars_Dock_Area_Left.Name = "_ReportForm_Toolbars_Dock_Area_Left";
            this._ReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 171);
            this._ReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            //
            // _ReportForm_Toolbars_Dock_Area_Right
            //
            this._ReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(665, 48);
            this._ReportForm_Toolbars_Dock_Area_Right.Name = "_ReportForm_Toolbars_Dock_Area_Right";
            this._ReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 171);
            this._ReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            //
            // _ReportForm_Toolbars_Dock_Area_Top
            //
            this._ReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReportForm_Toolbars_Dock_Area_Top.Name = "_ReportForm_Toolbars_Dock_Area_Top";
            this._ReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(665, 48);
            this._ReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            //
            // _ReportForm_Toolbars_Dock_Area_Bottom
            //
            this._ReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 219);
            this._ReportForm_Toolbars_Dock_Area_Bottom.Name = "_ReportForm_Toolbars_Dock_Area_Bottom";
            this._ReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(665, 0);
            this._ReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            //
            // baseDockManager
            //
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.Key = "MainPanel";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(16, 24, 504, 192);
            dockableControlPane1.Size = new System.Drawing.Size(568, 307);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(665, 550);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            //
            // _ReportFormUnpinnedTabAreaLeft
            //
            this._ReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._ReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._ReportFormUnpinnedTabAreaLeft.Name = "_ReportFormUnpinnedTabAreaLeft";
            this._ReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 171);
            this._ReportFormUnpinnedTabAreaLeft.TabIndex = 6;
            //
            // _ReportFormUnpinnedTabAreaRight
            //
            this._ReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._ReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(665, 48);
            this._ReportFormUnpinnedTabAreaRight.Name = "_ReportFormUnpinnedTabAreaRight";
            this._ReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 171);
            this._ReportFormUnpinnedTabAreaRight.TabIndex = 7;
            //
            // _ReportFormUnpinnedTabAreaTop
            //
            this._ReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._ReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._ReportFormUnpinnedTabAreaTop.Name = "_ReportFormUnpinnedTabAreaTop";
            this._ReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(665, 0);
            this._ReportFormUnpinnedTabAreaTop.TabIndex = 8;
            //
            // _ReportFormUnpinnedTabAreaBottom
            //
            this._ReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._ReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 219);
            this._ReportFormUnpinnedTabAreaBottom.Name = "_ReportFormUnpinnedTabAreaBottom";
            this._ReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._ReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(665, 0);
            this._ReportFormUnpinnedTabAreaBottom.TabIndex = 9;
            //
            // _ReportFormAutoHideControl
            //
            this._ReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._ReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ReportFormAutoHideControl.Name = "_ReportFormAutoHideControl";
            this._ReportFormAutoHideControl.Owner = this.baseDockManager;
            this._ReportFormAutoHideControl.TabIndex = 10;
            //
            // windowDockingArea1
            //
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(665, 555);
            this.windowDockingArea1.TabIndex = 36;
            //
            // dockableWindow1
            //
            this.dockableWindow1.Controls.Add(this.mainPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(665, 550);
            this.dockableWindow1.TabIndex = 41;
            //
            // ProcedureForm
            //
            this.ClientSize = new System.Drawing.Size(665, 239);
            this.Controls.Add(this._ReportFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaTop);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._ReportFormUnpinnedTabAreaRight);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "ProcedureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static public void Main()
        {
        }

        protected override void SetDisplay()
        {
            base.SetDisplay();
            //filling combobox event
			this.mainPanel1.cboSchedule.DataSource = this.trans.Schedules;
            // The user sees each schedule's SchedDesc, while the selected value is its
            // AgentSchedNum.
            this.mainPanel1.cboSchedule.DisplayMember = "SchedDesc";
            this.mainPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            this.mainPanel1.cboSchedule.SetColumnFilter(new string[] { "SchedDesc" });
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The close event is set on the transaction before base.OnClosing, so the base close
            // logic runs under the CloseProcedure event.
            this.trans.SetCurrentEvent(Transaction.CloseProcedure);
            try
            {
                base.OnClosing(e);
            }catch (Ice.Common.BusinessObjectException)
            {
               // A BusinessObjectException from the base close cancels the close, so the form
               // stays open; other exceptions are not caught here.
               e.Cancel = true; // means that file was not saved before closing, user may chose to save or not
            }
        }

        /// <summary>
        /// This event is fired when the form is loaded.
        /// </summary>
        /// <param name="sender">caller object</param>
        /// <param name="e">EpiButton click event arguments</param>
        private void ReportForm_Load(object sender, System.EventArgs e)
        {
            // The shared report-toolbar adjustment runs first, so the visibility settings below
            // override whatever it sets.
            EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager);

            this.baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["GenerateTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["SubmitTool"].SharedProps.Visible = true;
            this.baseToolbarsManager.Tools["ActionsMenu"].SharedProps.Visible = false;
            // Indexing Tools by key requires that ProcessTool and ClearTool exist in the manager,
            // although InitializeComponent does not add them.
            this.baseToolbarsManager.Tools["ProcessTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["ClearTool"].SharedProps.Visible = false;
            
            setToolImage(this.baseToolbarsManager.Tools["SubmitTool"], "GenerateOnly", true);
        }

        protected override void OnClickMiscTool(string ToolKey)
        {
	        // All three keys run the same submission, even though only SubmitTool is visible after
	        // Load.
	        if (ToolKey == "GenerateTool" || ToolKey == "SubmitTool" || ToolKey == "ProcessTool")
	        {
                using (trans.PushDisposableStatusText(EpiString.GetString("Submitting"), true))
                {
                  // RunDirect runs inside the using block, so the "Submitting" status text is
                  // removed when it returns or throws.
                  trans.RunDirect();
                }

                // This second status text is not disposed here, so it stays on the status bar
                // after the run.
                trans.PushDisposableStatusText(EpiString.GetString("SubmitProcess"), true);

	        }

            // The base handler runs for every key, including the three handled above.
            base.OnClickMiscTool(ToolKey);
        }

        #region on[Save/Load/Retrieve]SettingsEvent

        protected override void OnFormLoad()
        {
            base.OnFormLoad();

        }

        protected override void OnFormLoaded()
        {
            if (LaunchFormOpts != null && LaunchFormOpts is ReportArgs)
            {
                ReportArgs reportArgs = (ReportArgs)LaunchFormOpts;
                // A report launch takes its parameters from the agent schedule and task named in
                // the ReportArgs.
                this.trans.GetParamsFromAgent(reportArgs.agentID, reportArgs.angetSchedNum, reportArgs.agentTaskNum);
            }
            else if (LaunchFormOpts != null)
            {
                try
                {
                    // Any non-null options that are not ReportArgs reach this branch. If ValueIn
                    // is not a Hashtable, or a key is missing so ToString is called on null, the
                    // exception is swallowed and no parameters are loaded.
                    Hashtable valuesIn = (Hashtable)this.LaunchFormOpts.ValueIn;

                    bool applyCreditMemo;
                    // If the value does not parse, TryParse leaves the flag false, so text such as
                    // "yes" gives false.
                    bool.TryParse(valuesIn["ApplyCreditMemo"].ToString(), out applyCreditMemo);
                    bool enableLogToFile;
                    bool.TryParse(valuesIn["EnableLogToFile"].ToString(), out enableLogToFile);

                    this.trans.GetNewParameters(valuesIn["GroupID"].ToString(), applyCreditMemo, enableLogToFile);
                }
                catch
                {
                }
            }

            //This is a version of Process that has been launched through a Process Def.
            if (LaunchFormOpts != null && LaunchFormOpts is ProcessArgs)
            {
                ProcessArgs processArgs = (ProcessArgs)LaunchFormOpts;

                // This can run after the Hashtable branch above, so a process-definition launch
                // loads its task parameters last.
                trans.GetParamTaskDef(processArgs.processCompany, processArgs.processSystemCode, processArgs.processID, processArgs.taskNum);
            }

            // The base form-loaded logic runs only after the parameters have been placed in the
            // transaction.
            base.OnFormLoaded();
        }
        #endregion

    }
}
