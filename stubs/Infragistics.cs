// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.*): not the vendor's
// library. The tool bars are plain ToolStrips, the status bar a StatusStrip; the docking and grid
// types only hold what the designer code sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Holds only the values the screen's designer code sets on these types, and its init calls do
    /// nothing. The tool bar manager alone builds controls: on EndInit it turns each visible tool
    /// bar into a ToolStrip and sends item clicks to its ToolClick event. SharedProps keeps the
    /// items it creates, so later Visible and Enabled changes still reach them.
    /// </summary>
    public class Appearance
    {
        public object Image { get; set; }
    }

    public enum UIElementBorderStyle { None, Solid }

    public enum DefaultableBoolean { False }

    public enum AutoCompleteMode { Suggest }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Flat }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDown, DropDownList }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent index are ignored and the band keeps no Key, unlike an Infragistics
        /// band, which keeps its key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Override = new UltraGridOverride();
        }

        public bool ColHeadersVisible { get; set; }

        public UltraGridOverride Override { get; private set; }
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            BandsSerializer = new List<UltraGridBand>();
        }

        public List<UltraGridBand> BandsSerializer { get; private set; }

        public UIElementBorderStyle BorderStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum Location { Top }

    public enum DockedLocation { DockedTop }

    public enum ChildPaneStyle { TabGroup }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
            DockAreas = new List<DockAreaPane>();
            DefaultGroupSettings = new DockGroupSettings();
            DefaultPaneSettings = new DockPaneSettings();
        }

        public List<DockAreaPane> DockAreas { get; private set; }

        public Control HostControl { get; set; }

        public bool ShowCloseButton { get; set; }

        public bool UseDefaultContextMenus { get; set; }

        public DockGroupSettings DefaultGroupSettings { get; private set; }

        public DockPaneSettings DefaultPaneSettings { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class DockGroupSettings
    {
        public Location TabLocation { get; set; }

        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The docked location and id are dropped; the pane records neither, unlike the
        /// Infragistics pane, which keeps them.
        /// </summary>
        public DockAreaPane(DockedLocation dockedLocation, Guid id)
        {
            Panes = new List<DockablePaneBase>();
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        public List<DockablePaneBase> Panes { get; private set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }

        public string Key { get; set; }

        public Rectangle OriginalControlBounds { get; set; }
    }

    /// <summary>A control of the dock manager's; the designer already nests the controls.</summary>
    public class DockControlBase : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : DockControlBase { }

    public class AutoHideControl : DockControlBase { }

    /// <summary>
    /// The area of a docked pane. The stand-in dock manager does not size panes: the area fills
    /// the room that the host's other docked controls leave, so the status bar stays in view.
    /// </summary>
    public class WindowDockingArea : DockControlBase
    {
        public override DockStyle Dock
        {
            get { return base.Dock; }
            set { base.Dock = value == DockStyle.None ? value : DockStyle.Fill; }
        }
    }

    public class DockableWindow : DockControlBase { }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Fixed, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
        }

        public StatusPanelsCollection Panels { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class StatusPanelsCollection
    {
        private readonly UltraStatusBar bar;

        internal StatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        public UltraStatusPanel this[string key]
        {
            get { return bar.Items.OfType<UltraStatusPanel>().First(panel => panel.Key == key); }
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            bar.Items.AddRange(panels);
        }
    }

    /// <summary>A panel of the status bar, found by Key; a Date or Time panel shows the date or time.</summary>
    public class UltraStatusPanel : ToolStripStatusLabel
    {
        private PanelStyle style;

        public string Key { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Fixed; }
            set { Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                // The text is set only once, when Style is set, so a Time or Date panel does not
                // keep itself current as an Infragistics panel does.
                Text = value == PanelStyle.Date ? DateTime.Now.ToShortDateString() : DateTime.Now.ToShortTimeString();
            }
        }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { SeparateDropDownButton, AlwaysShowDropDown }

    public enum StateButtonMenuDisplayStyle { DisplayToolImage }

    public enum ToolDisplayStyle { ImageAndText }

    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>What every instance of a tool shares; Visible and Enabled reach the items shown for it.</summary>
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        private bool visible = true;
        private bool enabled = true;

        public SharedProps()
        {
            AppearancesLarge = new AppearanceHolder();
            AppearancesSmall = new AppearanceHolder();
        }

        public AppearanceHolder AppearancesLarge { get; private set; }

        public AppearanceHolder AppearancesSmall { get; private set; }

        public Shortcut Shortcut { get; set; }

        public ToolDisplayStyle DisplayStyle { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Items.ForEach(item => item.Available = value);
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                Items.ForEach(item => item.Enabled = value);
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps();
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }

        public SharedProps SharedProps { get; private set; }

        public SharedProps SharedPropsInternal { get { return SharedProps; } }

        public InstanceProps InstanceProps { get; private set; }

        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored, so the button joins no option set and is not unchecked
        /// when another button of the set is checked, unlike Infragistics.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection();
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        public ToolsCollection Tools { get; private set; }
    }

    public class ToolsCollection : List<ToolBase> { }

    /// <summary>The manager's own tools, by key; the tools on tool bars and menus share their props.</summary>
    public class RootToolsCollection : ToolsCollection
    {
        public ToolBase this[string key]
        {
            get { return Find(tool => tool.Key == key) ?? throw new KeyNotFoundException(key); }
        }

        public bool Exists(string key)
        {
            return Exists(tool => tool.Key == key);
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            Visible = true;
            NonInheritedTools = new ToolsCollection();
            Settings = new ToolbarSettings();
        }

        public string Key { get; private set; }

        public int DockedColumn { get; set; }

        public int DockedRow { get; set; }

        public Point FloatingLocation { get; set; }

        public Size FloatingSize { get; set; }

        public ToolsCollection NonInheritedTools { get; private set; }

        public ToolbarSettings Settings { get; private set; }

        public bool Visible { get; set; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    /// <summary>
    /// Shows each visible tool bar as a ToolStrip in its top dock area once initialised; popup
    /// menus become drop-downs. A click on a tool raises ToolClick.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
            Toolbars = new List<UltraToolbar>();
            Tools = new RootToolsCollection();
        }

        public event EventHandler<ToolClickEventArgs> ToolClick;

        public int DesignerFlags { get; set; }

        public Control DockWithinContainer { get; set; }

        public Type DockWithinContainerBaseType { get; set; }

        public int ShowFullMenusDelay { get; set; }

        public List<UltraToolbar> Toolbars { get; private set; }

        public RootToolsCollection Tools { get; private set; }

        internal void AddDockArea(UltraToolbarsDockArea dockArea)
        {
            dockAreas.Add(dockArea);
        }

        public void BeginInit() { }

        /// <summary>
        /// Tool bars are built here only once, and only in Top dock areas. Tool bars added or
        /// changed after EndInit are not shown, nor are those docked at other positions, unlike
        /// Infragistics, which shows them.
        /// </summary>
        public void EndInit()
        {
            foreach (UltraToolbarsDockArea dockArea in dockAreas.Where(area => area.DockedPosition == DockedPosition.Top))
            {
                foreach (UltraToolbar toolbar in Toolbars.Where(bar => bar.Visible).OrderBy(bar => bar.DockedRow).ThenBy(bar => bar.DockedColumn))
                {
                    ToolStrip strip = new ToolStrip { Name = toolbar.Key, Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                    strip.Items.AddRange(toolbar.NonInheritedTools.Select(tool => CreateItem(tool, false)).ToArray());
                    dockArea.Controls.Add(strip);
                    strip.BringToFront();
                }
                dockArea.Height = dockArea.Controls.Cast<Control>().Sum(strip => strip.Height);
            }
        }

        /// <summary>The item for a tool, with the props of the manager's tool of that key.</summary>
        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            ToolBase root = Tools.Exists(tool.Key) ? Tools[tool.Key] : tool;
            ToolStripItem item;
            PopupMenuTool popup = root as PopupMenuTool;
            if (popup != null)
            {
                ToolStripDropDownItem menu = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(root.Key) : new ToolStripDropDownButton(root.Key);
                menu.DropDownItems.AddRange(popup.Tools.Select(child => CreateItem(child, true)).ToArray());
                item = menu;
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem(root.Key) : new ToolStripButton(root.Key);
                item.Click += delegate
                {
                    if (ToolClick != null)
                    {
                        ToolClick(this, new ToolClickEventArgs(root));
                    }
                };
            }
            item.Name = root.Key;
            item.Available = root.SharedProps.Visible;
            item.Enabled = root.SharedProps.Enabled;
            root.SharedProps.Items.Add(item);
            return item;
        }
    }

    /// <summary>Where a manager's tool bars dock on the form.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                value.AddDockArea(this);
            }
        }
    }
}
