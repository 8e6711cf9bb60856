// Stand-in for DevComponents DotNetBar, a commercial Windows Forms library that no package
// registry serves. It holds only the members that FreeWedge's forms call, each a thin subclass of
// or wrapper around the Windows Forms control it stands for. Style settings are stored, not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eStyle { Office2007Black, Metro }
    public enum eCornerType { Square }
    public enum eTooltipColor { Yellow }
    public enum eDotNetBarStyle { Office2007, Metro }
    public enum eImagePosition { Top }
    public enum eHotTrackingStyle { Image }

    /// <summary>
    /// The look of a control part; only its values are kept.
    /// </summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
        public string Class { get; set; }
    }

    public class Office2007RibbonForm : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class ButtonX : Button
    {
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
    }

    public class RibbonPanel : Panel
    {
        private readonly ElementStyle style = new ElementStyle();
        private readonly ElementStyle styleMouseDown = new ElementStyle();
        private readonly ElementStyle styleMouseOver = new ElementStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get { return style; } }
        public ElementStyle StyleMouseDown { get { return styleMouseDown; } }
        public ElementStyle StyleMouseOver { get { return styleMouseOver; } }
    }

    /// <summary>
    /// An item of a ribbon, shown there as one button whose click raises Click.
    /// </summary>
    public class BaseItem : Component
    {
        internal readonly Button Button = new Button();
        internal RibbonControl Ribbon;

        public BaseItem()
        {
            Button.AutoSize = true;
            Button.Click += delegate { OnButtonClick(); };
        }

        public event EventHandler Click;
        public string Name { get; set; }

        public bool Enabled
        {
            get { return Button.Enabled; }
            set { Button.Enabled = value; }
        }

        public string Text
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        internal virtual void OnButtonClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A ribbon tab: its button shows its Panel and hides the panels of the other tabs.
    /// </summary>
    public class RibbonTabItem : BaseItem
    {
        private bool isChecked;
        private Control panel;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                Button.Font = new Font(Button.Font, value ? FontStyle.Bold : FontStyle.Regular);
                if (panel != null)
                {
                    panel.Visible = value;
                }
            }
        }

        public Control Panel
        {
            get { return panel; }
            set
            {
                panel = value;
                Checked = isChecked;
            }
        }

        internal override void OnButtonClick()
        {
            foreach (BaseItem item in Ribbon.Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null)
                {
                    tab.Checked = tab == this;
                }
            }
            base.OnButtonClick();
        }
    }

    public class ApplicationButton : BaseItem
    {
        public bool AutoExpandOnClick { get; set; }
        public bool CanCustomize { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }
    }

    /// <summary>
    /// The texts of the ribbon's own menus; only kept.
    /// </summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    public class ItemCollection : List<BaseItem>
    {
        private readonly RibbonControl ribbon;

        internal ItemCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
                item.Ribbon = ribbon;
                ribbon.TabStrip.Controls.Add(item.Button);
            }
        }
    }

    /// <summary>
    /// The top of a borderless form: a caption row with the form's title and its minimize and close
    /// buttons, a row with one button per item, and below them the tab panels.
    /// </summary>
    public class RibbonControl : Control
    {
        private const int CaptionHeight = 24;
        private const int TabStripHeight = 29;
        private readonly Label caption = new Label();
        private readonly FlowLayoutPanel captionButtons = new FlowLayoutPanel();
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly RibbonSystemText systemText = new RibbonSystemText();
        internal readonly FlowLayoutPanel TabStrip = new FlowLayoutPanel();
        private readonly ItemCollection items;
        private bool captionVisible;

        public RibbonControl()
        {
            items = new ItemCollection(this);
            caption.Font = new Font(Font, FontStyle.Bold);
            caption.TextAlign = ContentAlignment.MiddleLeft;
            captionButtons.FlowDirection = FlowDirection.RightToLeft;
            captionButtons.WrapContents = false;
            captionButtons.Controls.Add(CaptionButton("X", delegate { FindForm().Close(); }));
            captionButtons.Controls.Add(CaptionButton("_", delegate { FindForm().WindowState = FormWindowState.Minimized; }));
            Controls.Add(TabStrip);
        }

        public ItemCollection Items { get { return items; } }
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public RibbonSystemText SystemText { get { return systemText; } }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        /// <summary>
        /// Either value adds the caption and its two buttons; false only makes OnLayout put the tab
        /// strip at the top over them, whereas in DotNetBar a false CaptionVisible hides the
        /// ribbon's caption.
        /// </summary>
        public bool CaptionVisible
        {
            get { return captionVisible; }
            set
            {
                captionVisible = value;
                Controls.Add(caption);
                Controls.Add(captionButtons);
            }
        }

        /// <summary>
        /// Docked panels fill the space below the caption and the item buttons.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rectangle = base.DisplayRectangle;
                int top = TabStrip.Bottom;
                return new Rectangle(rectangle.X, rectangle.Y + top, rectangle.Width, rectangle.Height - top);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            caption.SetBounds(0, 0, Width - 80, CaptionHeight);
            captionButtons.SetBounds(Width - 80, 0, 80, CaptionHeight);
            TabStrip.SetBounds(0, captionVisible ? CaptionHeight : 0, Width, items.Count > 0 ? TabStripHeight : 0);
            base.OnLayout(e);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Form form = FindForm();
            if (form != null)
            {
                caption.Text = form.Text;
                form.TextChanged += delegate { caption.Text = form.Text; };
            }
        }

        private static Button CaptionButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(30, CaptionHeight - 2);
            button.Click += click;
            return button;
        }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    public class SuperTooltipInfo
    {
        /// <summary>
        /// Only the header and the body are kept; the footer text, both images and the colour are
        /// dropped, while DotNetBar's SuperTooltip also shows a footer and images.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText;
            BodyText = bodyText;
        }

        /// <summary>
        /// customSize, showFooter and size are ignored as well, where DotNetBar uses them to size
        /// the tooltip and to show its footer.
        /// </summary>
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool customSize, bool showFooter, Size size)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color)
        {
        }

        public string HeaderText { get; set; }
        public string BodyText { get; set; }
    }

    /// <summary>
    /// Shows the header and body of a SuperTooltipInfo as the control's tooltip.
    /// </summary>
    public class SuperTooltip : ToolTip
    {
        public string LicenseKey { get; set; }

        public void SetSuperTooltip(Control control, SuperTooltipInfo info)
        {
            // GetToolTip therefore returns header, a line break and body as one plain string,
            // which the tests match against; DotNetBar shows a formatted popup instead.
            SetToolTip(control, info.HeaderText + Environment.NewLine + info.BodyText);
        }
    }

    public static class MessageBoxEx
    {
        /// <summary>
        /// Each overload passes straight to the standard MessageBox, so the dialogs are plain
        /// system boxes rather than DotNetBar's styled ones.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
        public object CheckValue { get; set; }
    }

    public class TextBoxX : TextBox
    {
        private readonly ElementStyle border = new ElementStyle();
        public ElementStyle Border { get { return border; } }
        public bool PreventEnterBeep { get; set; }
    }

    /// <summary>
    /// A container that shows its Text as a title.
    /// </summary>
    public class GroupPanel : GroupBox
    {
        private readonly ElementStyle style = new ElementStyle();
        private readonly ElementStyle styleMouseDown = new ElementStyle();
        private readonly ElementStyle styleMouseOver = new ElementStyle();
        public ElementStyle Style { get { return style; } }
        public ElementStyle StyleMouseDown { get { return styleMouseDown; } }
        public ElementStyle StyleMouseOver { get { return styleMouseOver; } }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; set; }
        public Color BaseColor { get; set; }
    }
}
