// Stand-in for the DotNetBar control suite (namespaces DevComponents.*): not the real product.
// The ribbon is built from Windows Forms controls: RibbonControl shows a row of quick toolbar
// buttons (when CaptionVisible) and a row of tabs above the panel of the selected tab; a RibbonBar
// shows one Button per item and its Text as a title. A button whose item has sub items opens a
// menu of them from the arrow strip at its bottom (from anywhere when AutoExpandOnClick is set).
// Buttons that do not fit in a RibbonPanel are listed in the menu of a button at its right edge.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An ordered list of items; its owner is told of every change.</summary>
    public class BaseItemCollection : Collection<BaseItem>
    {
        private readonly Action changed;

        internal BaseItemCollection(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            base.InsertItem(index, item);
            changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            base.SetItem(index, item);
            changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }

    /// <summary>
    /// An item of a ribbon, bar or menu. Click is raised by PerformClick, and by the control that
    /// shows the item, only while the item is enabled.
    /// </summary>
    public class BaseItem : Component
    {
        private readonly BaseItemCollection subItems;
        private string text = "";
        private bool enabled = true;
        private bool visible = true;

        public BaseItem()
        {
            subItems = new BaseItemCollection(NotifyChanged);
        }

        public event EventHandler Click;

        /// <summary>Raised when anything a control shows of the item changes.</summary>
        internal event EventHandler Changed;

        public string Name { get; set; }

        public BaseItemCollection SubItems
        {
            get { return subItems; }
        }

        public string Text
        {
            get { return text; }
            set
            {
                value = value ?? "";
                if (text != value)
                {
                    text = value;
                    NotifyChanged();
                }
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    NotifyChanged();
                }
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible != value)
                {
                    visible = value;
                    NotifyChanged();
                }
            }
        }

        public void PerformClick()
        {
            EventHandler handler = Click;
            if (enabled && handler != null)
                handler(this, EventArgs.Empty);
        }

        internal void NotifyChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem
    {
        private Image image;
        private bool autoExpandOnClick;
        private bool showSubItems = true;

        /// <summary>When set, a click anywhere on the button opens the menu of its sub items.</summary>
        public bool AutoExpandOnClick
        {
            get { return autoExpandOnClick; }
            set
            {
                autoExpandOnClick = value;
                NotifyChanged();
            }
        }

        public eButtonStyle ButtonStyle { get; set; }
        public bool CanCustomize { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                if (image != value)
                {
                    image = value;
                    NotifyChanged();
                }
            }
        }

        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public ePersonalizedMenus PersonalizedMenus { get; set; }

        /// <summary>Whether the button draws the arrow that marks its sub items.</summary>
        public bool ShowSubItems
        {
            get { return showSubItems; }
            set
            {
                showSubItems = value;
                NotifyChanged();
            }
        }

        public bool Stretch { get; set; }
        /// <summary>
        /// Stored only: the arrow strip that opens the sub items always has ItemButton's fixed
        /// width here, while DotNetBar takes this value as the width of the part of the button that
        /// opens the sub items.
        /// </summary>
        public int SubItemsExpandWidth { get; set; }
    }

    /// <summary>
    /// An empty subclass, so here it acts as a plain ButtonItem. RibbonControl shows only the
    /// RibbonTabItems among its Items, so a start button placed there is never drawn. In DotNetBar
    /// it is the round application button at the ribbon's top left, which opens its own menu.
    /// </summary>
    public class Office2007StartButton : ButtonItem
    {
    }

    /// <summary>Groups items; in a menu its sub items are listed in its place.</summary>
    public class ItemContainer : BaseItem
    {
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        /// <summary>
        /// Stored only. In a RibbonBar this stub shows a container as one button whose click opens
        /// a menu of its visible sub items. DotNetBar instead lays the sub items out inside the
        /// bar, in this orientation.
        /// </summary>
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }
    }

    public class GalleryContainer : ItemContainer
    {
        /// <summary>
        /// Stored only. Like any ItemContainer, a gallery's sub items are listed in place in a menu
        /// here, after a separator, rather than shown as a gallery.
        /// </summary>
        public bool EnableGalleryPopup { get; set; }
        public bool MultiLine { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }

    /// <summary>A tab of a RibbonControl; selecting it shows Panel.</summary>
    public class RibbonTabItem : BaseItem
    {
        private bool isChecked;
        private RibbonPanel panel;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    NotifyChanged();
                }
            }
        }

        public RibbonPanel Panel
        {
            get { return panel; }
            set
            {
                if (panel != value)
                {
                    panel = value;
                    NotifyChanged();
                }
            }
        }
    }

    /// <summary>
    /// The page of a tab; it holds the tab's RibbonBars. When the bars are wider than the panel, a
    /// button at its right edge opens a menu of the items whose buttons do not fit.
    /// </summary>
    public class RibbonPanel : Panel
    {
        private const int OverflowWidth = 18;
        private readonly Button overflow;
        private readonly ContextMenuStrip overflowMenu = new ContextMenuStrip();
        private bool arranging;

        public RibbonPanel()
        {
            Dock = DockStyle.Fill;
            overflow = new Button();
            overflow.Text = "\u00BB";
            overflow.TabStop = false;
            overflow.Visible = false;
            overflow.Click += delegate { ShowOverflowMenu(); };
            Controls.Add(overflow);
        }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();

        private List<BaseItem> CutOffItems()
        {
            List<BaseItem> cutOff = new List<BaseItem>();
            int limit = ClientSize.Width - OverflowWidth;
            foreach (Control control in Controls)
            {
                RibbonBar bar = control as RibbonBar;
                if (bar == null || !bar.Visible)
                    continue;
                foreach (ItemButton button in bar.Buttons)
                {
                    if (button.Item.Visible && bar.Left + button.Right > limit)
                        cutOff.Add(button.Item);
                }
            }
            return cutOff;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (arranging)
                return;
            arranging = true;
            try
            {
                bool show = CutOffItems().Count > 0;
                overflow.SetBounds(ClientSize.Width - OverflowWidth, 0, OverflowWidth, ClientSize.Height);
                overflow.Visible = show;
                if (show)
                    overflow.BringToFront();
            }
            finally
            {
                arranging = false;
            }
        }

        private void ShowOverflowMenu()
        {
            while (overflowMenu.Items.Count > 0)
                overflowMenu.Items[0].Dispose();
            ItemButton.FillMenu(overflowMenu.Items, CutOffItems());
            if (overflowMenu.Items.Count > 0)
                overflowMenu.Show(overflow, new Point(0, overflow.Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                overflowMenu.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A group of buttons, one per item, with its Text as a title below them. When docked left or
    /// right it takes the width its visible buttons need.
    /// </summary>
    public class RibbonBar : Control
    {
        private readonly BaseItemCollection items;
        private readonly List<ItemButton> buttons = new List<ItemButton>();
        private bool arranging;

        public RibbonBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            items = new BaseItemCollection(RebuildButtons);
            Dock = DockStyle.Left;
        }

        /// <summary>
        /// Stored only: whatever this value is, the RibbonPanel lists every cut-off button in its
        /// overflow menu. With this set, DotNetBar's RibbonBar instead collapses into a single
        /// button that opens its items when space runs out.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public ItemStyle BackgroundMouseOverStyle { get; } = new ItemStyle();
        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }

        public BaseItemCollection Items
        {
            get { return items; }
        }

        public string LicenseKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public ItemStyle TitleStyleMouseOver { get; } = new ItemStyle();

        internal IEnumerable<ItemButton> Buttons
        {
            get { return buttons; }
        }

        private int TitleHeight
        {
            get { return Font.Height + 4; }
        }

        private void RebuildButtons()
        {
            SuspendLayout();
            ItemButton[] old = buttons.ToArray();
            buttons.Clear();
            foreach (ItemButton button in old)
                button.Dispose();
            foreach (BaseItem item in items)
            {
                ItemButton button = new ItemButton(item, true);
                buttons.Add(button);
                Controls.Add(button);
            }
            ResumeLayout(false);
            Arrange();
        }

        private void Arrange()
        {
            if (arranging)
                return;
            arranging = true;
            try
            {
                int x = 3;
                int height = Math.Max(24, ClientSize.Height - TitleHeight - 4);
                foreach (ItemButton button in buttons)
                {
                    if (!button.Item.Visible)
                        continue;
                    int width = button.MeasureWidth();
                    button.SetBounds(x, 2, width, height);
                    x += width + 2;
                }
                int barWidth = Math.Max(x + 1, TextRenderer.MeasureText(Text, Font).Width + 12);
                if ((Dock == DockStyle.Left || Dock == DockStyle.Right) && Width != barWidth)
                    Width = barWidth;
            }
            finally
            {
                arranging = false;
            }
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Arrange();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(0, Height - TitleHeight, Width, TitleHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, title);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, title, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>
    /// The ribbon: quick toolbar row (when CaptionVisible), tab row, and the RibbonPanels added to
    /// its Controls, of which only the selected tab's panel is visible.
    /// </summary>
    public class RibbonControl : Control
    {
        private readonly BaseItemCollection items;
        private readonly BaseItemCollection quickToolbarItems;
        private readonly Panel header;
        private bool captionVisible;
        private RibbonTabItem selected;
        private bool applying;

        public RibbonControl()
        {
            items = new BaseItemCollection(Rebuild);
            quickToolbarItems = new BaseItemCollection(Rebuild);
            header = new Panel();
            header.Dock = DockStyle.Top;
            header.Layout += delegate { ArrangeHeader(); };
            Controls.Add(header);
            Dock = DockStyle.Top;
            Height = 150;
            Rebuild();
        }

        public ItemStyle BackgroundStyle { get; } = new ItemStyle();

        public bool CaptionVisible
        {
            get { return captionVisible; }
            set
            {
                if (captionVisible != value)
                {
                    captionVisible = value;
                    Rebuild();
                }
            }
        }

        public BaseItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// Stored only: this stub shows no key tips, while DotNetBar's ribbon draws key tips in
        /// this font when Alt is pressed.
        /// </summary>
        public Font KeyTipsFont { get; set; }
        public Rendering.eOffice2007ColorScheme Office2007ColorTable { get; set; }

        public BaseItemCollection QuickToolbarItems
        {
            get { return quickToolbarItems; }
        }

        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        private int RowHeight
        {
            get { return Font.Height + 10; }
        }

        internal void SelectTab(RibbonTabItem tab)
        {
            selected = tab;
            ApplySelection();
        }

        internal void TabChanged(RibbonTabItem tab)
        {
            if (applying)
                return;
            if (tab.Checked)
                selected = tab;
            ApplySelection();
            header.PerformLayout();
        }

        private void Rebuild()
        {
            while (header.Controls.Count > 0)
                header.Controls[0].Dispose();
            if (captionVisible)
            {
                foreach (BaseItem item in quickToolbarItems)
                    header.Controls.Add(new ItemButton(item, false));
            }
            RibbonTabItem firstTab = null;
            RibbonTabItem checkedTab = null;
            foreach (BaseItem item in items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab == null)
                    continue;
                header.Controls.Add(new TabButton(tab, this));
                if (firstTab == null)
                    firstTab = tab;
                if (checkedTab == null && tab.Checked)
                    checkedTab = tab;
            }
            if (selected == null || !items.Contains(selected))
                selected = checkedTab ?? firstTab;
            header.Height = (captionVisible ? RowHeight : 0) + RowHeight;
            ApplySelection();
            header.PerformLayout();
        }

        private void ApplySelection()
        {
            applying = true;
            try
            {
                foreach (BaseItem item in items)
                {
                    RibbonTabItem tab = item as RibbonTabItem;
                    if (tab != null)
                        tab.Checked = tab == selected;
                }
                foreach (Control control in Controls)
                {
                    if (control is RibbonPanel)
                        control.Visible = selected != null && control == selected.Panel;
                }
            }
            finally
            {
                applying = false;
            }
        }

        private void ArrangeHeader()
        {
            int quickHeight = captionVisible ? RowHeight : 0;
            int x = 2;
            foreach (Control control in header.Controls)
            {
                ItemButton button = control as ItemButton;
                if (button == null || !button.Item.Visible)
                    continue;
                int width = button.MeasureWidth();
                button.SetBounds(x, 2, width, quickHeight - 4);
                x += width + 2;
            }
            x = 2;
            foreach (Control control in header.Controls)
            {
                TabButton tabButton = control as TabButton;
                if (tabButton == null || !tabButton.Tab.Visible)
                    continue;
                int width = TextRenderer.MeasureText(tabButton.Text, tabButton.Font).Width + 24;
                tabButton.SetBounds(x, quickHeight, width, RowHeight);
                x += width + 1;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != header)
            {
                // The header must be last in the z-order so that it is docked first, at the top.
                header.SendToBack();
                ApplySelection();
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            header.Height = (captionVisible ? RowHeight : 0) + RowHeight;
            header.PerformLayout();
        }
    }

    /// <summary>The tab header of a RibbonTabItem: a toggle button that selects the tab.</summary>
    internal class TabButton : RadioButton
    {
        private readonly RibbonTabItem tab;
        private readonly RibbonControl ribbon;

        public TabButton(RibbonTabItem tab, RibbonControl ribbon)
        {
            this.tab = tab;
            this.ribbon = ribbon;
            Appearance = Appearance.Button;
            AutoCheck = false;
            FlatStyle = FlatStyle.Flat;
            TabStop = false;
            TextAlign = ContentAlignment.MiddleCenter;
            tab.Changed += TabItemChanged;
            Sync();
        }

        public RibbonTabItem Tab
        {
            get { return tab; }
        }

        private void Sync()
        {
            Text = tab.Text;
            Enabled = tab.Enabled;
            Visible = tab.Visible;
            Checked = tab.Checked;
            BackColor = tab.Checked ? SystemColors.Window : SystemColors.Control;
        }

        private void TabItemChanged(object sender, EventArgs e)
        {
            Sync();
            ribbon.TabChanged(tab);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ribbon.SelectTab(tab);
            tab.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tab.Changed -= TabItemChanged;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The Button that shows an item, large (image above text, in a RibbonBar) or small (flat,
    /// image before text, in the quick toolbar). It follows the item's Text, Image, Enabled and
    /// Visible. With sub items it opens their menu from the arrow strip (or from anywhere when the
    /// item is not a ButtonItem or has AutoExpandOnClick); otherwise it performs the item's click.
    /// </summary>
    internal class ItemButton : Button
    {
        private const int Strip = 14;
        private readonly BaseItem item;
        private readonly bool large;
        private ContextMenuStrip menu;
        private Image sourceImage;
        private Image ownImage;
        private bool mouseDown;
        private Point mouseDownAt;

        public ItemButton(BaseItem item, bool large)
        {
            this.item = item;
            this.large = large;
            TabStop = false;
            if (large)
            {
                TextImageRelation = TextImageRelation.ImageAboveText;
            }
            else
            {
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderSize = 0;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            item.Changed += ItemChanged;
            Sync();
        }

        public BaseItem Item
        {
            get { return item; }
        }

        private bool HasSubItems
        {
            get
            {
                foreach (BaseItem sub in item.SubItems)
                {
                    if (sub.Visible)
                        return true;
                }
                return false;
            }
        }

        private bool ExpandsOnClick
        {
            get
            {
                ButtonItem button = item as ButtonItem;
                return button == null || button.AutoExpandOnClick;
            }
        }

        private bool IsSplit
        {
            get { return HasSubItems && !ExpandsOnClick; }
        }

        private bool ShowsArrow
        {
            get
            {
                ButtonItem button = item as ButtonItem;
                return HasSubItems && (button == null || button.ShowSubItems);
            }
        }

        internal int MeasureWidth()
        {
            int imageWidth = Image != null ? Image.Width : 0;
            if (large)
                return Math.Max(44, Math.Max(imageWidth, WrappedTextWidth(Text)) + 12);
            return imageWidth + TextRenderer.MeasureText(Text, Font).Width + 12 + (ShowsArrow ? Strip : 0);
        }

        /// <summary>The width the text needs when it may break into two lines at a space.</summary>
        private int WrappedTextWidth(string text)
        {
            int best = TextRenderer.MeasureText(text, Font).Width;
            if (best <= 72)
                return best;
            for (int i = text.IndexOf(' '); i >= 0; i = text.IndexOf(' ', i + 1))
            {
                int width = Math.Max(TextRenderer.MeasureText(text.Substring(0, i), Font).Width,
                    TextRenderer.MeasureText(text.Substring(i + 1), Font).Width);
                if (width < best)
                    best = width;
            }
            return best;
        }

        private void Sync()
        {
            Text = item.Text;
            Enabled = item.Enabled;
            Visible = item.Visible;
            ButtonItem button = item as ButtonItem;
            Image image = button != null ? button.Image : null;
            if (image != sourceImage)
            {
                Image old = ownImage;
                sourceImage = image;
                ownImage = Fit(image, large ? 32 : 16);
                Image = ownImage ?? image;
                if (old != null)
                    old.Dispose();
            }
            if (large)
                Padding = new Padding(2, 2, 2, ShowsArrow ? Strip + 2 : 2);
            else
                Padding = new Padding(2, 0, ShowsArrow ? Strip : 2, 0);
            Invalidate();
        }

        /// <summary>A scaled copy of an image larger than max pixels, else null.</summary>
        private static Image Fit(Image image, int max)
        {
            if (image == null || (image.Width <= max && image.Height <= max))
                return null;
            double scale = Math.Min((double)max / image.Width, (double)max / image.Height);
            return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            Sync();
            if (Parent != null)
                Parent.PerformLayout();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            mouseDown = mevent.Button == MouseButtons.Left;
            mouseDownAt = mevent.Location;
            base.OnMouseDown(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            bool inStrip = mouseDown && (large ? mouseDownAt.Y >= Height - Strip - 4 : mouseDownAt.X >= Width - Strip);
            mouseDown = false;
            base.OnClick(e);
            if (HasSubItems && (ExpandsOnClick || inStrip))
                ShowMenu();
            else
                item.PerformClick();
        }

        private void ShowMenu()
        {
            if (menu == null)
                menu = new ContextMenuStrip();
            while (menu.Items.Count > 0)
                menu.Items[0].Dispose();
            FillMenu(menu.Items, item.SubItems);
            if (menu.Items.Count > 0)
                menu.Show(this, new Point(0, Height));
        }

        /// <summary>Adds a menu entry per visible item; containers are listed in place, after a separator.</summary>
        internal static void FillMenu(ToolStripItemCollection target, IEnumerable<BaseItem> items)
        {
            foreach (BaseItem sub in items)
            {
                if (!sub.Visible)
                    continue;
                if (sub is ItemContainer)
                {
                    if (target.Count > 0 && !(target[target.Count - 1] is ToolStripSeparator))
                        target.Add(new ToolStripSeparator());
                    FillMenu(target, sub.SubItems);
                    continue;
                }
                ToolStripMenuItem entry = new ToolStripMenuItem(sub.Text);
                entry.Enabled = sub.Enabled;
                ButtonItem button = sub as ButtonItem;
                if (button != null)
                    entry.Image = button.Image;
                if (sub.SubItems.Count > 0)
                {
                    FillMenu(entry.DropDownItems, sub.SubItems);
                }
                else
                {
                    BaseItem clicked = sub;
                    entry.Click += delegate { clicked.PerformClick(); };
                }
                target.Add(entry);
            }
            while (target.Count > 0 && target[target.Count - 1] is ToolStripSeparator)
                target.RemoveAt(target.Count - 1);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!ShowsArrow)
                return;
            Rectangle strip = large
                ? new Rectangle(0, Height - Strip - 3, Width, Strip)
                : new Rectangle(Width - Strip - 1, 0, Strip, Height);
            if (IsSplit)
            {
                if (large)
                    pevent.Graphics.DrawLine(SystemPens.ControlDark, 4, strip.Top, Width - 5, strip.Top);
                else
                    pevent.Graphics.DrawLine(SystemPens.ControlDark, strip.Left, 3, strip.Left, Height - 4);
            }
            int cx = strip.Left + strip.Width / 2;
            int cy = strip.Top + strip.Height / 2;
            Point[] arrow = { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            pevent.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, arrow);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                item.Changed -= ItemChanged;
                if (menu != null)
                    menu.Dispose();
            }
            base.Dispose(disposing);
            if (disposing && ownImage != null)
            {
                ownImage.Dispose();
                ownImage = null;
            }
        }
    }
}
