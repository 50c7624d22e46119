// Stand-in for the ActiveX control libraries AxisAnalogLibrary, AxisDigitalLibrary and AxiPlotLibrary
// (there is no COM here): plain Windows Forms controls with the members the plug-in calls. A value
// outside a control's range is held to it.
using System;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    public class AxiAnalogOutputX : NumericUpDown
    {
        public AxiAnalogOutputX()
        {
            DecimalPlaces = 3;
            Minimum = -1000000;
            Maximum = 1000000;
        }
        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value)); }
        }
        public double ValueMax { get { return (double)Maximum; } set { Maximum = (decimal)value; } }
        public double ValueMin { get { return (double)Minimum; } set { Minimum = (decimal)value; } }
        /// <summary>
        /// A state set here is only kept and never applied to this control, whereas a wrapper
        /// derived from AxHost loads the OcxState it is given into the ActiveX control it hosts.
        /// </summary>
        public AxHost.State OcxState { get; set; }
    }

    public class AxiKnobX : NumericUpDown
    {
        public AxiKnobX()
        {
            DecimalPlaces = 1;
        }
        public double Position
        {
            get { return (double)Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value)); }
        }
    }

    public class AxiSevenSegmentAnalogX : Label
    {
        private double FValue;
        public double Value
        {
            get { return FValue; }
            set { FValue = value; Text = value.ToString("0.000"); }
        }
    }
}

namespace AxisDigitalLibrary
{
    public class AxiIntegerOutputX : NumericUpDown
    {
        public AxiIntegerOutputX()
        {
            Maximum = int.MaxValue;
        }
        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    public class AxiSwitchToggleX : CheckBox { }
    public class AxiSwitchSliderX : CheckBox { }
    public class AxiLedRectangleX : Panel { }
}

namespace AxiPlotLibrary
{
    public class IiPlotXEvents_OnMouseDownEvent
    {
        public int button;
        public int x;
        public int y;
    }

    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);

    public class AxiPlotX : Panel
    {
        public new event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown;

        public AxiPlotX()
        {
            // The button numbers of the ActiveX event: 1 left, 2 right, 4 middle.
            MouseDown += delegate (object sender, MouseEventArgs e)
            {
                if (OnMouseDown == null)
                    return;
                IiPlotXEvents_OnMouseDownEvent args = new IiPlotXEvents_OnMouseDownEvent();
                args.button = e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 1;
                args.x = e.X;
                args.y = e.Y;
                OnMouseDown(this, args);
            };
        }
    }
}
