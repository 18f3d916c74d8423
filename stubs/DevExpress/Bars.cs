// Stand-in for the commercial UI library: ribbon, bar items, status bar and dock panels on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates the bar, ribbon and docking classes with plain Windows Forms controls. Each bar
    /// item builds its own control through CreateLinkControl and Bind, and updates it on the item's
    /// Changed event. The ribbon rebuilds its tabs and groups whenever a page, a group or the
    /// selection changes, and the status bar refills whenever a link is added. The dock manager
    /// places the root panels, each with a splitter, in EndInit. Many settings are only held and
    /// are never read.
    /// </summary>
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command or value shown as a link in ribbon groups, menus and the status bar.</summary>
    public class BarItem : Component
    {
        string caption = "", hint = "";
        bool enabled = true;
        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public Image GlyphDisabled { get; set; }
        public Image LargeGlyphDisabled { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public BarItemLinkAlignment Alignment { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public string Hint { get => hint; set { hint = value ?? ""; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public event ItemClickEventHandler ItemClick;
        /// <summary>Raised when anything shown by the item's links changes.</summary>
        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void PerformClick() { if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        /// <summary>Makes the control that shows this item in a group or bar.</summary>
        internal virtual Control CreateLinkControl(ToolTip tip)
        {
            var button = new Button { Size = new Size(62, 60), Margin = new Padding(0), Padding = new Padding(0), FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText };
            button.FlatAppearance.BorderSize = 0;
            button.Click += (s, e) => PerformClick();
            EventHandler update = (s, e) =>
            {
                button.Text = Caption;
                // As wide as the caption's longest word, so captions break between words only.
                int word = 0;
                foreach (var w in Caption.Replace("&", "").Split(' ', '-'))
                    word = Math.Max(word, TextRenderer.MeasureText(w, button.Font).Width);
                button.Width = Math.Max(36, word + 2);
                button.Enabled = Enabled;
                button.Image = LargeGlyph ?? Glyph;
                tip.SetToolTip(button, Hint);
            };
            Bind(button, update);
            return button;
        }

        protected void Bind(Control c, EventHandler update)
        {
            update(this, EventArgs.Empty);
            Changed += update;
            c.Disposed += (s, e) => Changed -= update;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override Control CreateLinkControl(ToolTip tip)
        {
            var label = new Label { AutoSize = true, Padding = new Padding(4, 5, 4, 0) };
            Bind(label, (s, e) => { label.Text = Caption; label.Enabled = Enabled; });
            return label;
        }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        public RepositoryItem Edit { get => edit; set { edit = value; if (edit != null) edit.Changed += (s, e) => OnChanged(); OnChanged(); } }
        public object EditValue { get => editValue; set { editValue = value; OnChanged(); } }
        public int EditWidth { get; set; } = 100;
        public bool CanOpenEdit { get; set; } = true;
        public bool AllowRightClickInMenu { get; set; } = true;
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        internal override Control CreateLinkControl(ToolTip tip)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            var label = new Label { AutoSize = true, Padding = new Padding(0, 4, 0, 0) };
            // The value is shown in a read-only text box, whatever the repository item is, so it
            // can never be changed here, unlike the real item, which opens the repository item's
            // editor.
            var box = new TextBox { ReadOnly = true, Width = EditWidth };
            panel.Controls.Add(label);
            panel.Controls.Add(box);
            Bind(panel, (s, e) =>
            {
                label.Text = Caption;
                box.Text = Edit == null ? EditValue?.ToString() ?? "" : Edit.DisplayFormat.Format(EditValue);
                box.TabStop = CanOpenEdit;
                var a = Edit?.AppearanceDisabled;
                box.BackColor = !Enabled && a != null && a.Options.UseBackColor ? a.BackColor : SystemColors.Control;
                box.ForeColor = !Enabled && a != null && a.Options.UseForeColor ? a.ForeColor : (Enabled ? SystemColors.WindowText : SystemColors.GrayText);
                tip.SetToolTip(box, Hint);
                tip.SetToolTip(label, Hint);
            });
            return panel;
        }
    }

    public class BarItemCollection : List<BarItem> { }

    public class BarItemLinkCollection : List<BarItem>
    {
        public event EventHandler Changed;
        public new void Add(BarItem item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// beginGroup is ignored, so no separator comes before the item, unlike the real
        /// collection, which starts a new group of links there.
        /// </summary>
        public void Add(BarItem item, bool beginGroup) => Add(item);
    }

    public class BarPropertiesBar
    {
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarPropertiesBar PropertiesBar { get; } = new BarPropertiesBar();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController() { }
        public DefaultBarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }

    /// <summary>Bar host types, named only in the dock manager's z-order list.</summary>
    public class BarDockControl : Control { }
    public class StandaloneBarDockControl : Control { }

    public class BarEditItemLink
    {
        /// <summary>
        /// Does nothing in this stub, unlike the real link, which closes its open editor.
        /// </summary>
        public void CloseEditor() { }
    }

    public class RibbonBarManager
    {
        /// <summary>
        /// Never null in this stub, whereas the real manager gives null when no editor is open.
        /// </summary>
        public BarEditItemLink ActiveEditItemLink { get; } = new BarEditItemLink();
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonMdiMergeStyle { Default, OnlyWhenMaximized, Always, Never }
    public enum RibbonControlStyle { Default, Office2007, Office2010 }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergedChild) { MergedChild = mergedChild; }
        public RibbonControl MergedChild { get; }
    }
    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public class RibbonPageGroup : Component
    {
        string text = "";
        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Changed?.Invoke(this, e); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal event EventHandler Changed;
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup> { }

    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        internal RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl owner;
        internal RibbonPageCollection(RibbonControl owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<RibbonPage> pages)
        {
            foreach (var p in pages) { p.Ribbon = owner; Add(p); }
            owner.Rebuild();
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    /// <summary>The ribbon: a row of page tabs above the selected page's groups of item links.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 22, WrapContents = false };
        readonly FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Font = new Font("Tahoma", 8.25f) };
        readonly ToolTip tip = new ToolTip();
        RibbonPage selectedPage;
        bool initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 160;
            Controls.Add(groups);
            Controls.Add(tabs);
            Pages = new RibbonPageCollection(this);
        }

        public BarItemCollection Items { get; } = new BarItemCollection();
        public RibbonPageCollection Pages { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonBarManager Manager { get; } = new RibbonBarManager();
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public event RibbonMergeEventHandler Merge;
        /// <summary>
        /// Merge and UnMerge are never raised in this stub, unlike the real ribbon, which raises
        /// them when a child form's ribbon is merged in or taken out.
        /// </summary>
        public event RibbonMergeEventHandler UnMerge;

        public RibbonPage SelectedPage
        {
            get => selectedPage ?? Pages.Find(p => p.Visible);
            set { selectedPage = value; Rebuild(); }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        internal void Rebuild()
        {
            if (initializing) return;
            SuspendLayout();
            foreach (Control c in tabs.Controls) c.Dispose();
            foreach (Control c in groups.Controls) c.Dispose();
            tabs.Controls.Clear();
            groups.Controls.Clear();
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                var tab = new Label { AutoSize = true, Text = page.Text, Padding = new Padding(8, 5, 8, 3), UseMnemonic = false };
                if (page == SelectedPage) tab.Font = new Font(Font, FontStyle.Bold);
                tab.Click += (s, e) => SelectedPage = page;
                tabs.Controls.Add(tab);
            }
            if (SelectedPage != null)
                foreach (var group in SelectedPage.Groups) groups.Controls.Add(CreateGroup(group));
            ResumeLayout();
        }

        Control CreateGroup(RibbonPageGroup group)
        {
            var box = new GroupBox { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(1), Padding = new Padding(0) };
            var links = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Location = new Point(1, 16), WrapContents = false };
            box.Controls.Add(links);
            EventHandler fill = (s, e) =>
            {
                box.Text = group.Text;
                box.MinimumSize = new Size(TextRenderer.MeasureText(group.Text, box.Font).Width + 12, 0);
                foreach (Control c in links.Controls) c.Dispose();
                links.Controls.Clear();
                FlowLayoutPanel column = null;
                foreach (var item in group.ItemLinks)
                {
                    // Edit items are small items: up to three stand in one column, as in a ribbon.
                    if (!(item is BarEditItem)) { links.Controls.Add(item.CreateLinkControl(tip)); column = null; continue; }
                    if (column == null || column.Controls.Count == 3)
                        links.Controls.Add(column = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false });
                    column.Controls.Add(item.CreateLinkControl(tip));
                }
            };
            fill(group, EventArgs.Empty);
            group.Changed += fill;
            box.Disposed += (s, e) => group.Changed -= fill;
            return box;
        }

        internal ToolTip ToolTip => tip;
    }

    public class RibbonStatusBar : Control
    {
        readonly FlowLayoutPanel left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        readonly FlowLayoutPanel right = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 27;
            Controls.Add(left);
            Controls.Add(right);
            ItemLinks.Changed += (s, e) => Fill();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// Both merge calls do nothing here, so a child's status bar links never appear on this
        /// bar, unlike the real status bar, which merges them in.
        /// </summary>
        public void MergeStatusBar(RibbonStatusBar child) { }
        public void UnMergeStatusBar() { }

        void Fill()
        {
            left.Controls.Clear();
            right.Controls.Clear();
            var tip = Ribbon?.ToolTip ?? new ToolTip();
            foreach (var item in ItemLinks)
                (item.Alignment == BarItemLinkAlignment.Right ? right : left).Controls.Add(item.CreateLinkControl(tip));
        }
    }

    /// <summary>The application button's menu; its links also stand in the ribbon's groups.</summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        public bool ShowRightPane { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public Helpers.ResizeDirection ResizeDirection { get; set; }
    }

    public class ControlContainer : Panel { }

    /// <summary>A panel docked to a side of the form, with its caption above its content and a splitter to size it.</summary>
    public class DockPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 19, Padding = new Padding(4, 3, 0, 0), BackColor = SystemColors.ControlLight };
        DockingStyle dock;

        public DockPanel()
        {
            Controls.Add(caption);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public bool AllowBorderColorBlending { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// These options are held but never read. The caption shows no close, maximize or auto-hide
        /// button, which the real panel shows by default, and the panel can't float or be dragged.
        /// </summary>
        public DockPanelOptions Options { get; } = new DockPanelOptions();

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        public override string Text { get => caption.Text; set { caption.Text = value; base.Text = value; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) { e.Control.Dock = DockStyle.Fill; e.Control.BringToFront(); }
        }
    }

    public class DockPanelCollection : List<DockPanel> { }

    /// <summary>Places the root panels on its form, each with a splitter so it can be sized.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        /// <summary>
        /// Never raised here, because panels can't be dragged. The real manager raises it when the
        /// user starts to dock a panel.
        /// </summary>
        public event DockPanelCancelEventHandler StartDocking;
        public void BeginInit() { }

        public void EndInit()
        {
            if (Form == null) return;
            foreach (var panel in RootPanels)
            {
                if (!Form.Controls.Contains(panel)) Form.Controls.Add(panel);
                var splitter = new Splitter { Dock = ((Control)panel).Dock, MinSize = 50 };
                Form.Controls.Add(splitter);
                Form.Controls.SetChildIndex(splitter, Form.Controls.GetChildIndex(panel));
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum ResizeDirection { Auto, Horizontal, Vertical }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InAllTabPagesAndTabControlHeader }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Shows MDI children as tabs; the program opens none, so the stand-in only holds its settings.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public Form MdiParent { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
