using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace myprocesses
{
    /// <summary>
    /// Light or dark colours (setting darkTheme) and the classic or modern font (setting
    /// classicFontStyle) for the forms and menus. Callers re-apply them when a setting changes.
    /// </summary>
    static class Theme
    {
        public static Color foreColorDark = Color.FromArgb(230, 230, 230);
        public static Color backColorDark = Color.FromArgb(32, 32, 32);
        static readonly ToolStripRenderer stripRenderer = new StripRenderer();
        const string classicFontName = "Microsoft Sans Serif";
        const string modernFontName = "Segoe UI";

        static Color foreColor { get { return Properties.Settings.Default.darkTheme ? foreColorDark : SystemColors.ControlText; } }
        static Color backColor { get { return Properties.Settings.Default.darkTheme ? backColorDark : SystemColors.Control; } }

        public static void setForm(Form form)
        {
            setControl(form);
            // SettingsForm keeps its group boxes in its Tag; their frames are drawn by groupbox_Paint.
            List<GroupBox> groupboxList = form.Tag as List<GroupBox>;
            if (groupboxList != null)
                foreach (GroupBox gb in groupboxList)
                    gb.Invalidate();
        }

        static void setControl(Control control)
        {
            control.BackColor = backColor;
            control.ForeColor = foreColor;
            ToolStrip toolStrip = control as ToolStrip;
            if (toolStrip != null)
                setMenuTheme(toolStrip);
            foreach (Control c in control.Controls)
                setControl(c);
        }

        /// <summary>
        /// Colours the strip and every drop-down below it. Drop-downs are coloured again each time
        /// they open, because most of them are filled only then.
        /// </summary>
        public static void setMenuTheme(ToolStrip toolStrip)
        {
            toolStrip.Renderer = stripRenderer;
            toolStrip.BackColor = backColor;
            toolStrip.ForeColor = foreColor;
            setItems(toolStrip.Items);
        }

        /// <summary>
        /// Items take their colours from the strip or drop-down that holds them.
        /// </summary>
        static void setItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
                if (dropDownItem == null)
                    continue;
                dropDownItem.DropDown.Renderer = stripRenderer;
                dropDownItem.DropDown.BackColor = backColor;
                dropDownItem.DropDown.ForeColor = foreColor;
                dropDownItem.DropDownOpened -= dropDown_Opened;
                dropDownItem.DropDownOpened += dropDown_Opened;
                setItems(dropDownItem.DropDownItems);
            }
        }

        static void dropDown_Opened(object sender, System.EventArgs e)
        {
            ToolStripDropDownItem dropDownItem = (ToolStripDropDownItem)sender;
            dropDownItem.DropDown.Renderer = stripRenderer;
            dropDownItem.DropDown.BackColor = backColor;
            dropDownItem.DropDown.ForeColor = foreColor;
            setItems(dropDownItem.DropDownItems);
        }

        /// <summary>
        /// The control's own size and style in the classic or the modern font family.
        /// </summary>
        public static Font getFont(Control control)
        {
            string name = Properties.Settings.Default.classicFontStyle ? classicFontName : modernFontName;
            return new Font(name, control.Font.Size, control.Font.Style);
        }

        public static void setFontSize(Form form)
        {
            setFont(form);
        }

        static void setFont(Control control)
        {
            control.Font = getFont(control);
            foreach (Control c in control.Controls)
                setFont(c);
        }

        /// <summary>
        /// Collects the GroupBoxes below the control into the list and draws their frame and caption
        /// in the theme's colours.
        /// </summary>
        public static void groupboxInit(Control control, List<GroupBox> groupboxList)
        {
            foreach (Control c in control.Controls)
            {
                GroupBox gb = c as GroupBox;
                if (gb != null && !groupboxList.Contains(gb))
                {
                    groupboxList.Add(gb);
                    gb.Paint += groupbox_Paint;
                }
                groupboxInit(c, groupboxList);
            }
        }

        static void groupbox_Paint(object sender, PaintEventArgs e)
        {
            GroupBox gb = (GroupBox)sender;
            SizeF textSize = e.Graphics.MeasureString(gb.Text, gb.Font);
            int top = (int)textSize.Height / 2;
            e.Graphics.Clear(gb.BackColor);
            using (Pen pen = new Pen(Properties.Settings.Default.darkTheme ? Color.Gray : SystemColors.ControlDark))
                e.Graphics.DrawRectangle(pen, 0, top, gb.Width - 1, gb.Height - top - 1);
            using (Brush back = new SolidBrush(gb.BackColor))
                e.Graphics.FillRectangle(back, 6, 0, textSize.Width, textSize.Height);
            using (Brush fore = new SolidBrush(gb.ForeColor))
                e.Graphics.DrawString(gb.Text, gb.Font, fore, 6, 0);
        }

        /// <summary>
        /// The professional renderer paints a strip's background from its own colour table; this
        /// one paints it in the strip's BackColor, so menu and status strips follow the theme, and
        /// greys disabled items whatever their ForeColor.
        /// </summary>
        class StripRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if (!e.Item.Enabled)
                    e.TextColor = SystemColors.GrayText;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                using (Brush brush = new SolidBrush(e.BackColor))
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }
    }
}
