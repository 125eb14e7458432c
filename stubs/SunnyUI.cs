// Stand-in for the SunnyUI control library (Sunny.UI), which no registry here serves: the
// controls and members that the window uses, built on the plain Windows Forms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom
    }

    public class UIButton : Button
    {
        public UIButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        public Color RectColor { get { return FlatAppearance.BorderColor; } set { FlatAppearance.BorderColor = value; } }
        /// <summary>
        /// Style, StyleCustomMode and TipsFont are only stored here. In SunnyUI they change how the
        /// button is drawn.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Font TipsFont { get; set; }
    }

    public class UITextBox : TextBox
    {
        private string watermark = "";

        /// <summary>
        /// These properties are only stored here. In SunnyUI they draw the box's border, its
        /// rounded corners and its text alignment.
        /// </summary>
        public Color ButtonRectColor { get; set; }
        public int ButtonWidth { get; set; }
        public bool CanEmpty { get; set; }
        public int Radius { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public bool WordWarp { get { return WordWrap; } set { WordWrap = value; } }
        public string Watermark { get { return watermark; } set { watermark = value; Invalidate(); } }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // WM_PAINT: an empty box shows its watermark.
            if (m.Msg == 0x000F && Text == "" && watermark != "")
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, watermark, Font, ClientRectangle, Color.Gray, TextFormatFlags.VerticalCenter);
                }
            }
        }
    }

    public class UIComboBox : ComboBox
    {
        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        public int Radius { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        /// <summary>A read-only box keeps its state when the user clicks it.</summary>
        public bool ReadOnly { get { return !AutoCheck; } set { AutoCheck = !value; } }
        public UIStyle Style { get; set; }
    }

    public class UITabControl : TabControl
    {
        public Color FillColor { get; set; }
        public string MainPage { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Color TabSelectedHighColor { get; set; }
        public Font TipsFont { get; set; }

        /// <summary>With DrawMode OwnerDrawFixed each tab caption is drawn here.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle r = GetTabRect(e.Index);
            bool selected = e.Index == SelectedIndex;
            using (Brush back = new SolidBrush(selected ? TabSelectedHighColor : FillColor))
            {
                e.Graphics.FillRectangle(back, r);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, r, Color.Black,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    /// <summary>Tips and questions shown over the window.</summary>
    public class UIPage
    {
        public void ShowSuccessTip(string text, int delay, bool floating)
        {
            ShowTip(text, delay, Color.FromArgb(110, 190, 40));
        }

        public void ShowErrorTip(string text, int delay, bool floating)
        {
            ShowTip(text, delay, Color.FromArgb(230, 80, 80));
        }

        /// <summary>
        /// showMask is ignored. SunnyUI dims the window behind the question when it is true.
        /// </summary>
        public bool ShowAskDialog(string text, bool showMask)
        {
            return MessageBox.Show(text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private static void ShowTip(string text, int delay, Color color)
        {
            TipForm tip = new TipForm(text, color);
            Timer timer = new Timer { Interval = delay };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            tip.Show();
            timer.Start();
        }

        /// <summary>A borderless topmost box that does not take the focus.</summary>
        private class TipForm : Form
        {
            public TipForm(string text, Color color)
            {
                Text = text;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                TopMost = true;
                BackColor = color;
                StartPosition = FormStartPosition.CenterScreen;
                Label label = new Label { Text = text, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter };
                Controls.Add(label);
                Size = new Size(Math.Max(120, TextRenderer.MeasureText(text, label.Font).Width + 40), 40);
            }

            protected override bool ShowWithoutActivation { get { return true; } }
        }
    }
}
