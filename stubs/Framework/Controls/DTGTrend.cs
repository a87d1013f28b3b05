// Stand-in for the framework's DTGTrend control: samples once a second the observe values whose trend channel item TREND_FILTER lists and draws their lines.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGTrend : Control
    {
        private static readonly Color[] Colors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown };
        private readonly ItemBinding binding;
        private readonly Timer timer = new Timer { Interval = 1000 };
        private readonly List<List<double>> samples = new List<List<double>>();
        private XElement[] channels = new XElement[0];

        public DTGTrend()
        {
            binding = new ItemBinding(Invalidate);
            timer.Tick += (s, e) => Sample();
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>Takes as channels the observe objects (DeviceDescription.xml) whose trend attribute TREND_FILTER lists ("0;1;4;") and starts sampling.</summary>
        public void Register(IAppletItemManager appletItemManager, IResource resource)
        {
            AppletItemManager core = (AppletItemManager)appletItemManager;
            string[] filter = Convert.ToString(core.GetValue("TREND_FILTER")).Split(';');
            channels = core.Description.Section("ObserveObjects", "Object").Where(c => filter.Contains((string)c.Attribute("trend"))).ToArray();
            binding.Register(appletItemManager, resource, new int[0], channels.SelectMany(c => new[] { (string)c.Attribute("value"), (string)c.Attribute("unit") }).ToArray());
            samples.Clear();
            samples.AddRange(channels.Select(c => new List<double>()));
            Sample();
            timer.Start();
        }

        public void UnRegister()
        {
            timer.Stop();
            binding.UnRegister();
            channels = new XElement[0];
            samples.Clear();
            Invalidate();
        }

        private void Sample()
        {
            for (int i = 0; i < channels.Length; i++)
            {
                samples[i].Add(Convert.ToDouble(binding.Value((string)channels[i].Attribute("value"))));
                if (samples[i].Count > 120)
                    samples[i].RemoveAt(0);
            }
            Invalidate();
        }

        /// <summary>Per channel a legend line (caption: value unit) and its samples scaled between their minimum and maximum.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle plot = new Rectangle(10, 20 * channels.Length + 10, Width - 20, Height - 20 * channels.Length - 20);
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            for (int i = 0; i < channels.Length; i++)
            {
                string caption = (string)channels[i].Attribute("display"), value = (string)channels[i].Attribute("value"), unit = (string)channels[i].Attribute("unit");
                string legend = (binding.Resource == null ? caption : binding.Resource.GetTextFromResource(caption)) + ": " + binding.Text(value, 3) + " " + (binding.Has(unit) ? binding.Text(unit, 0) : unit);
                using (Pen pen = new Pen(Colors[i % Colors.Length], 2))
                {
                    e.Graphics.DrawString(legend, Font, pen.Brush, 10, 5 + 20 * i);
                    double min = samples[i].Min(), span = Math.Max(samples[i].Max() - min, 1e-9);
                    PointF[] points = samples[i].Select((v, k) => new PointF(plot.Left + k * plot.Width / 120f, (float)(plot.Bottom - 5 - (v - min) / span * (plot.Height - 10)))).ToArray();
                    if (points.Length > 1 && plot.Height > 10)
                        e.Graphics.DrawLines(pen, points);
                }
            }
        }
    }
}
