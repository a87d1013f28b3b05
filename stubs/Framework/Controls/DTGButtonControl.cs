// Stand-in for the framework's DTGButtonControl: the row of up to four dialog buttons (OK, Cancel, Apply, …) at the bottom of a screen.
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGButtonControl : UserControl
    {
        private readonly Button[] arrButtons = { new Button(), new Button(), new Button(), new Button() };

        public DTGButtonControl()
        {
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.LeftToRight };
            pnlButtons.Controls.AddRange(arrButtons);
            Controls.Add(pnlButtons);
            arrButtons[0].Click += (s, e) => Raise(Button1Click, e);
            arrButtons[1].Click += (s, e) => Raise(Button2Click, e);
            arrButtons[2].Click += (s, e) => Raise(Button3Click, e);
        }

        public event EventHandler Button1Click;

        public event EventHandler Button2Click;

        public event EventHandler Button3Click;

        /// <summary>A resource key shows as its text (a text that is no key stays as it is).</summary>
        private static string Caption(string text)
        {
            return text == null ? null : new ResourceServer().GetString(text);
        }

        private void Raise(EventHandler handler, EventArgs e)
        {
            if (handler != null)
                handler(this, e);
        }

        public string Button1Text { get { return arrButtons[0].Text; } set { arrButtons[0].Text = Caption(value); } }

        public string Button2Text { get { return arrButtons[1].Text; } set { arrButtons[1].Text = Caption(value); } }

        public string Button3Text { get { return arrButtons[2].Text; } set { arrButtons[2].Text = Caption(value); } }

        public string Button4Text { get { return arrButtons[3].Text; } set { arrButtons[3].Text = Caption(value); } }

        public bool Button1Enabled { get { return arrButtons[0].Enabled; } set { arrButtons[0].Enabled = value; } }

        public bool Button2Enabled { get { return arrButtons[1].Enabled; } set { arrButtons[1].Enabled = value; } }

        public bool Button3Enabled { get { return arrButtons[2].Enabled; } set { arrButtons[2].Enabled = value; } }

        public bool Button4Enabled { get { return arrButtons[3].Enabled; } set { arrButtons[3].Enabled = value; } }

        public bool ShowButton1 { get { return arrButtons[0].Visible; } set { arrButtons[0].Visible = value; } }

        public bool ShowButton2 { get { return arrButtons[1].Visible; } set { arrButtons[1].Visible = value; } }

        public bool ShowButton3 { get { return arrButtons[2].Visible; } set { arrButtons[2].Visible = value; } }

        public bool ShowButton4 { get { return arrButtons[3].Visible; } set { arrButtons[3].Visible = value; } }
    }
}
