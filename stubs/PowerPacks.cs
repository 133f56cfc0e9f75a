// Stand-in for Microsoft.VisualBasic.PowerPacks, which no package registry serves: only the
// members that InvoiceCtrl.Designer.cs uses. ShapeContainer paints its shapes, LineShape draws
// a straight line from (X1, Y1) to (X2, Y2).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
    {
    public abstract class Shape
        {
        public string Name { get; set; }

        internal abstract void Draw(Graphics g);
        }

    public class LineShape : Shape
        {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics g)
            {
            g.DrawLine(SystemPens.ControlText, X1, Y1, X2, Y2);
            }
        }

    public class ShapeContainer : Control
        {
        public List<Shape> Shapes { get; } = new List<Shape>();

        protected override void OnPaint(PaintEventArgs e)
            {
            base.OnPaint(e);
            foreach (Shape s in Shapes)
                {
                s.Draw(e.Graphics);
                }
            }
        }
    }
