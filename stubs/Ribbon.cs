// Stand-in for the ribbon control library that the main window's command bar was built with.
// It shows one tab page per ribbon tab, with each panel's buttons in order; a separator leaves a
// gap, and a click on a button raises that button's Click.
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonOrbStyle { Office_2010 }

    public enum RibbonTheme { Blue }

    public class RibbonOrbDropDown : Control
    {
        public int BorderRoundness { get; set; }
    }

    public class Ribbon : Control
    {
        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };

        public Ribbon() => Controls.Add(tabControl);

        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public bool CaptionBarVisible { get; set; }
        public bool Minimized { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public Image OrbImage { get; set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public bool OrbVisible { get; set; }
        public Font RibbonTabFont { get; set; }
        public Padding TabsMargin { get; set; }
        public RibbonTheme ThemeColor { get; set; }

        /// <summary>
        /// Tabs are read only once, when the control is created, so tabs, panels or items added
        /// later never appear, unlike the ribbon library, which shows them as they are added.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (RibbonTab tab in Tabs)
            {
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
                // Panel captions are not shown here, though the ribbon library draws each one
                // under its panel.
                foreach (RibbonPanel panel in tab.Panels)
                    foreach (RibbonItem item in panel.Items)
                        buttons.Controls.Add(item.CreateView());
                TabPage page = new TabPage(tab.Text);
                page.Controls.Add(buttons);
                tabControl.TabPages.Add(page);
            }
        }
    }

    public class RibbonTab
    {
        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();
        public string Text { get; set; }
    }

    public class RibbonPanel
    {
        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }
        public List<RibbonItem> Items { get; } = new List<RibbonItem>();
        public string Text { get; set; }
    }

    public abstract class RibbonItem
    {
        internal abstract Control CreateView();
    }

    public class RibbonButton : RibbonItem
    {
        public Image Image { get; set; }
        public Image SmallImage { get; set; }
        public string Text { get; set; }
        public event EventHandler Click;

        internal override Control CreateView()
        {
            Button button = new Button { Text = Text, Image = Image, TextImageRelation = TextImageRelation.ImageAboveText, AutoSize = true };
            button.Click += (sender, e) => Click?.Invoke(this, e);
            return button;
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        internal override Control CreateView() => new Label { Width = 12 };
    }
}
