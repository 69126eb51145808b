// Stand-in for the FlatUI theme controls: plain button, progress bar and track bar.
using System.Drawing;
using System.Windows.Forms;

namespace FlatUI
{
    public class FlatButton : Button
    {
    }

    public class FlatProgressBar : Control
    {
        private int _value;
        private int _maximum = 100;

        public FlatProgressBar()
        {
            BackColor = Color.Gainsboro;
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.SteelBlue, 0, 0, Width * _value / System.Math.Max(_maximum, 1), Height);
        }
    }

    public class FlatTrackBar : FlatProgressBar
    {
        public delegate void ScrollEventHandler(object sender);

        public event ScrollEventHandler Scroll;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            MoveTo(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                MoveTo(e.X);
            }
        }

        private void MoveTo(int x)
        {
            Value = System.Math.Min(System.Math.Max(x, 0), Width) * Maximum / System.Math.Max(Width, 1);
            if (Scroll != null)
            {
                Scroll(this);
            }
        }
    }
}
