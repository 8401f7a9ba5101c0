/*
 * Defines drawable shapes that share a bounding box, fill and outline colours, a rotation angle
 * and a set of 10x10 handle squares. A panel drives editing through three calls: MouseDown picks
 * the handle under the pointer, MouseMove either drags that handle and rebuilds the box from the
 * handles or sets the angle, and MouseUp ends the drag. Each subclass's Draw computes its polygon
 * inside the box, rotates it about the box centre where it uses the angle, fills and outlines it,
 * then lets the base Draw paint the handles. Four corner handles are the default; arrows start
 * with three.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    [Serializable]
    public class Shape
    {

        /// <summary>
        /// Fill and outline colours used by FillAndOutline; Copy passes them on to the new shape.
        /// </summary>
        protected Color InColor;
        protected Color OutColor;
        /// <summary>
        /// Bounding box from which Draw builds the polygon and RedrawAngles places the handles.
        /// </summary>
        public Rectangle rectangle;
        /// <summary>
        /// Handle squares in the order top-left, top-right, bottom-right, bottom-left (for arrows:
        /// top middle, bottom right, bottom left); null means the handles are hidden, and Draw and
        /// MouseDown then skip them.
        /// </summary>
        public Rectangle[] rectangles;

        /// <summary>
        /// Index into rectangles of the handle being dragged, or -1 when none is.
        /// </summary>
        protected int selectedRectangleIndex = -1;
        protected int widthOutLine = 1;
        /// <summary>
        /// Rotation in degrees set by MouseMove; the Draw overrides of RectAngle, Arrow and
        /// DoubleArrow turn by minus twice this value.
        /// </summary>
        protected double angle = 0;
        public Shape(Color InColor, Color OutColor, Rectangle rectangle) {
            this.InColor = InColor;
            this.OutColor = OutColor;
            this.rectangle = rectangle;
            // Starts with four corner handles; Arrow and DoubleArrow replace them in their
            // constructors.
            this.RedrawAngles();
        }
        public Shape Copy(Object o)
        {
            Point location = this.rectangle.Location;
            Size size = this.rectangle.Size;   
            // The kind of copy is chosen by the runtime type name of o, not of this shape, while
            // colours and box come from this shape; outline width and angle are not carried over,
            // so the copy starts at width 1 and angle 0.
            switch (o.GetType().Name)
            {
                case "RectAngle":
                    return new RectAngle(InColor, OutColor, new Rectangle(location, size));
                case "Circle":
                    // Circle's constructor takes a centre and a radius, so the copy's box is set
                    // afterwards to keep an oval's location and size.
                    Shape circle = new Circle(InColor, OutColor, location, 0);
                    circle.rectangle = new Rectangle(location, size);
                    circle.RedrawAngles();
                    return circle;
                case "Arrow":
                    return new Arrow(InColor, OutColor, new Rectangle(location, size));
                case "DoubleArrow":
                    return new DoubleArrow(InColor, OutColor, new Rectangle(location, size));
                // Any other type name gives a plain Shape, whose Draw paints only the handles.
                default:
                    return new Shape(InColor, OutColor, new Rectangle(location, size));

            }
            
        }
        public  void ChangeFillColor(Color newColor)
        {
            InColor = newColor;
        }
        public  void ChangeOutlineColor(Color newColor)
        {
            OutColor = newColor;
        }
        public  void ChangeOutlineWidth(int newWidth)
        {
            widthOutLine = newWidth;
        }
        public void Move(Point offset, bool inPixels)
        {
            var x = this.rectangle.Location.X;
            var y = this.rectangle.Location.Y;
            // With inPixels the offset is applied as given; otherwise it is multiplied by 5, so
            // (1,0) moves 5 pixels.
            if(inPixels)
                this.rectangle.Location=new Point(x+offset.X, y+offset.Y);
            else
                this.rectangle.Location= new Point(x + (offset.X * 5), y + (offset.Y * 5));
            // Handles are rebuilt as the four corners at the new location, which also applies to
            // arrows.
            this.RedrawAngles();
        }
        /// <summary>
        /// Centres a 10x10 square on each corner, clockwise from top-left: for a box at (20,30)
        /// sized 100x50 the squares start at (15,25), (115,25), (115,75) and (15,75).
        /// </summary>
        public void RedrawAngles()
        {
            rectangles = new Rectangle[4];
            rectangles[0] = new Rectangle(rectangle.X - 5, rectangle.Y - 5, 10, 10);
            rectangles[1] = new Rectangle(rectangle.X + rectangle.Width - 5, rectangle.Y - 5, 10, 10);
            rectangles[2] = new Rectangle(rectangle.X + rectangle.Width - 5, rectangle.Y + rectangle.Height - 5, 10, 10);
            rectangles[3] = new Rectangle(rectangle.X - 5, rectangle.Y + rectangle.Height - 5, 10, 10);
        }
        public void RedrawAngles( Boolean hide, Panel p)
        {
            // Showing rebuilds the corner handles without repainting; hiding clears them and
            // invalidates the panel so it repaints without them.
            if (!hide)
            {
                rectangles = new Rectangle[4];
                rectangles[0] = new Rectangle(rectangle.X - 5, rectangle.Y - 5, 10, 10);
                rectangles[1] = new Rectangle(rectangle.X + rectangle.Width - 5, rectangle.Y - 5, 10, 10);
                rectangles[2] = new Rectangle(rectangle.X + rectangle.Width - 5, rectangle.Y + rectangle.Height - 5, 10, 10);
                rectangles[3] = new Rectangle(rectangle.X - 5, rectangle.Y + rectangle.Height - 5, 10, 10);
            }
            else 
            {
                rectangles = null;
                p.Invalidate();
            }
            
        }
        public virtual void Draw(Graphics g)
        {
            if (rectangles is null)
                return;
            // Each handle is painted as a black square; the subclasses call this after their own
            // fill, so the handles lie on top.
            foreach (Rectangle rectangle in rectangles)
            {
                    g.FillPolygon(Brushes.Black, GetPolygon(rectangle));
            }

        }
        /// <summary>
        /// Rotates point about center by angle degrees with the standard rotation formula; with y
        /// growing downward, a positive angle turns clockwise on screen. Results are truncated to
        /// int, so rotating (10,0) about (0,0) by 90 gives (0,10).
        /// </summary>
        protected Point RotatePoint(Point point, Point center, double angle)
        {
            double angleInRadians = angle * (Math.PI / 180);
            double cos = Math.Cos(angleInRadians);
            double sin = Math.Sin(angleInRadians);
            return new Point(
                (int)((cos * (point.X - center.X) - sin * (point.Y - center.Y)) + center.X),
                (int)((sin * (point.X - center.X) + cos * (point.Y - center.Y)) + center.Y));
        }
        public void MouseDown(Point point)
        {
            if (rectangles is null)
                return;
            // The first handle containing the point is selected; if none does, the selection is
            // left unchanged.
            for (int i = 0; i < rectangles.Length; i++)
            {
                if (rectangles[i].Contains(point))
                {
                    selectedRectangleIndex = i;
                    break;
                }
            }
        }
        public void MouseMove(Point point, Panel p, bool scalable)
        {
            if (scalable)
            {
                if (selectedRectangleIndex != -1)
                {
                    // An arrow's three handles (top middle, bottom right, bottom left) first give
                    // way to the four corners: a bottom handle keeps its corner, the top middle one
                    // takes the top-right corner.
                    if (rectangles.Length == 3)
                    {
                        selectedRectangleIndex++;
                        RedrawAngles();
                    }
                    // The dragged handle is centred on the pointer.
                    rectangles[selectedRectangleIndex] = new Rectangle(point.X - 5, point.Y - 5, 10, 10);

                    // Each case moves the two handles next to the dragged one so the four stay an
                    // upright rectangle whose corner opposite the dragged one stays put, and
                    // rewrites that opposite handle with its own values. For a box at (20,30)
                    // sized 100x50, dragging handle 0 to (0,10) puts handle 0 at (-5,5), handle 3
                    // at (-5,75) and handle 1 at (115,5).
                    switch (selectedRectangleIndex)
                    {
                        case 0:
                            rectangles[3] = new Rectangle(point.X - 5, rectangles[2].Y, 10, 10);
                            rectangles[1] = new Rectangle(rectangles[2].X, point.Y - 5, 10, 10);
                            rectangles[2] = new Rectangle(rectangles[2].X, rectangles[2].Y, 10, 10);
                            break;
                        case 1:
                            rectangles[0] = new Rectangle(rectangles[3].X, point.Y - 5, 10, 10);
                            rectangles[2] = new Rectangle(point.X - 5, rectangles[3].Y, 10, 10);
                            rectangles[3] = new Rectangle(rectangles[3].X, rectangles[3].Y, 10, 10);
                            break;
                        case 2:
                            rectangles[0] = new Rectangle(rectangles[0].X, rectangles[0].Y, 10, 10);
                            rectangles[1] = new Rectangle(point.X - 5, rectangles[0].Y, 10, 10);
                            rectangles[3] = new Rectangle(rectangles[0].X, point.Y - 5, 10, 10);
                            break;
                        case 3:
                            rectangles[0] = new Rectangle(point.X - 5, rectangles[1].Y, 10, 10);
                            rectangles[1] = new Rectangle(rectangles[1].X, rectangles[1].Y, 10, 10);
                            rectangles[2] = new Rectangle(rectangles[1].X, point.Y - 5, 10, 10);
                            break;
                    }
                    
                    // Rebuilds the box from the moved handles, giving a box at (0,10) sized 120x70
                    // in the example above, before the panel repaints.
                    ScaleRectangle();
                    p.Invalidate();
                }
            }
            else
            {
                if (selectedRectangleIndex != -1)
                {
                    // The angle is taken from the mouse point relative to the middle of the box's
                    // right edge, so it does not depend on where the shape stands.
                    angle = Math.Atan2(point.Y - (rectangle.Y + rectangle.Height / 2), point.X - (rectangle.X + rectangle.Width)) * (180 / Math.PI);
                    p.Invalidate();
                }
            }
        }
        /// <summary>
        /// Takes the smallest and largest handle positions; handles sit 5 pixels above and left of
        /// their corners, so adding 5 restores the corner, and the differences give width and
        /// height.
        /// </summary>
        public void ScaleRectangle()
        {
            int minX = rectangles[0].X;
            int minY = rectangles[0].Y;
            int maxX = rectangles[0].X;
            int maxY = rectangles[0].Y;

            foreach (Rectangle rect in rectangles)
            {
                if (rect.X < minX) minX = rect.X;
                if (rect.Y < minY) minY = rect.Y;
                if (rect.X > maxX) maxX = rect.X;
                if (rect.Y > maxY) maxY = rect.Y;
            }
            rectangle.X = minX + 5;
            rectangle.Y = minY + 5;
            rectangle.Width = maxX - minX;
            rectangle.Height = maxY - minY;
        }
        public void MouseUp()
        {
            // Ends the drag; later MouseMove calls do nothing until MouseDown hits a handle again.
            selectedRectangleIndex = -1;
        }
        /// <summary>
        /// The fill is drawn before the outline, so the fill does not cover it.
        /// </summary>
        protected void FillAndOutline(Graphics g, Point[] polygonPoints)
        {
            using (SolidBrush brush = new SolidBrush(InColor))
            using (Pen pen = new Pen(OutColor, widthOutLine))
            {
                g.FillPolygon(brush, polygonPoints);
                g.DrawPolygon(pen, polygonPoints);
            }
        }
        /// <summary>
        /// Four corners of rect clockwise from top-left, used by the base Draw to fill the handle
        /// squares.
        /// </summary>
        protected Point[] GetPolygon(Rectangle rect)
        {
            return new Point[]
            {
                new Point(rect.X, rect.Y),
                new Point(rect.X + rect.Width, rect.Y),
                new Point(rect.X + rect.Width, rect.Y + rect.Height),
                new Point(rect.X, rect.Y + rect.Height),
            };
        }
    }
    [Serializable]
    public class RectAngle : Shape {
        public RectAngle(Color InColor, Color OutColor, Rectangle rectangle) : base(InColor, OutColor, rectangle)
        {
        }
        public override void Draw(Graphics g)
        {   
            int CenterX=rectangle.Left+ rectangle.Width/2, CenterY=rectangle.Top + rectangle.Height/2;
            // With angle 45 the rotation is -90, which turns the box a quarter turn
            // counterclockwise on screen about its centre.
            double rotationAngle = -angle*2;
            Point[] polygonPoints = new Point[4];
            polygonPoints[0] = RotatePoint(new Point(rectangle.Left, rectangle.Top), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[1] = RotatePoint(new Point(rectangle.Right, rectangle.Top), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[2] = RotatePoint(new Point(rectangle.Right, rectangle.Bottom), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[3] = RotatePoint(new Point(rectangle.Left, rectangle.Bottom), new Point(CenterX, CenterY), rotationAngle);
            FillAndOutline(g, polygonPoints);
            base.Draw(g);
        }
    }
    [Serializable]
    public class Circle : Shape
    {
        /// <summary>
        /// Builds the box from the centre and radius: centre (50,50) with radius 10 gives a box at
        /// (40,40) sized 20x20.
        /// </summary>
        public Circle(Color InColor, Color OutColor, Point center, int radius) : base(InColor, OutColor, 
            new Rectangle(
                new Point(center.X-radius, center.Y-radius), 
                new Size(2 * radius, 2 * radius)
                ))
        {
        }
        public override void Draw(Graphics g)
        {
            Point center = new Point(rectangle.X + rectangle.Width / 2, rectangle.Y + rectangle.Height / 2);
            // One point per degree traces an ellipse whose radii are half the box width and
            // height, so a non-square box gives an oval; the local angle hides the field, so this
            // Draw ignores the rotation angle.
            Point[] polygonPoints = new Point[360];
            for (int i = 0; i < 360; i++)
            {
                double angle = (i *Math.PI)/180;
                int x = (int)(center.X + (rectangle.Width / 2) * Math.Cos(angle));
                int y = (int)(center.Y + (rectangle.Height / 2) * Math.Sin(angle));
                polygonPoints[i]=new Point(x, y);
            }
            FillAndOutline(g, polygonPoints);
            base.Draw(g);
        }

    }
    [Serializable]
    public class Arrow : Shape
    {
        public Arrow(Color InColor, Color OutColor, Rectangle rectangle) : base(
            InColor,
            OutColor,
            rectangle
            )
        {
            // Replaces the four corner handles from the base constructor with three: top middle,
            // bottom right and bottom left.
            RedrawArrow();
        }
        public void RedrawArrow()
        {
            rectangles = new Rectangle[3];
            rectangles[0] = new Rectangle(rectangle.X + rectangle.Width / 2 - 5, rectangle.Y - 5, 10, 10);
            rectangles[1] = new Rectangle(rectangle.X + rectangle.Width - 5, rectangle.Y + rectangle.Height - 5, 10, 10);
            rectangles[2] = new Rectangle(rectangle.X - 5, rectangle.Y + rectangle.Height - 5, 10, 10);
        }
        public override void Draw(Graphics g)
        {
            int CenterX = rectangle.Left + rectangle.Width / 2, CenterY = rectangle.Top + rectangle.Height / 2;
            double rotationAngle = -angle * 2;
            // Seven points: the tip at top middle, the barbs at the side edges halfway down, and a
            // shaft a quarter of the width in from each side reaching the bottom. For a box at
            // (0,0) sized 100x80 they are (50,0), (100,40), (75,40), (75,80), (25,80), (25,40) and
            // (0,40).
            Point[] polygonPoints = new Point[7];
            polygonPoints[0] = RotatePoint(new Point(rectangle.Left + rectangle.Width / 2, rectangle.Top), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[1] = RotatePoint(new Point(rectangle.Right, rectangle.Bottom - rectangle.Height / 2), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[2] = RotatePoint(new Point(rectangle.Right - rectangle.Width / 4, rectangle.Bottom - rectangle.Height / 2), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[3] = RotatePoint(new Point(rectangle.Right - rectangle.Width / 4, rectangle.Bottom), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[4] = RotatePoint(new Point(rectangle.Left + rectangle.Width / 4, rectangle.Bottom), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[5] = RotatePoint(new Point(rectangle.Left + rectangle.Width / 4, rectangle.Bottom - rectangle.Height / 2), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[6] = RotatePoint(new Point(rectangle.Left, rectangle.Bottom - rectangle.Height / 2), new Point(CenterX, CenterY), rotationAngle);
            FillAndOutline(g, polygonPoints);
            base.Draw(g);
        }
    }
    [Serializable]
    public class DoubleArrow : Shape
    {
        public DoubleArrow(Color InColor, Color OutColor, Rectangle rectangle) : base(
            InColor,
            OutColor,
            rectangle
            )
        {
            // Gives the same three handles as Arrow.
            RedrawArrow();
        }
        public void RedrawArrow()
        {
            rectangles = new Rectangle[3];
            rectangles[0] = new Rectangle(rectangle.X + rectangle.Width / 2 - 5, rectangle.Y - 5, 10, 10);
            rectangles[1] = new Rectangle(rectangle.X + rectangle.Width - 5, rectangle.Y + rectangle.Height - 5, 10, 10);
            rectangles[2] = new Rectangle(rectangle.X - 5, rectangle.Y + rectangle.Height - 5, 10, 10);
        }
        public override void Draw(Graphics g)
        {
            int CenterX = rectangle.Left + rectangle.Width / 2, CenterY = rectangle.Top + rectangle.Height / 2;
            double rotationAngle = -angle * 2;
            // Ten points: tips at top middle and bottom middle, barbs a quarter of the height from
            // each end, and a shaft a quarter of the width in from each side. For a box at (0,0)
            // sized 100x80 they run (50,0), (100,20), (75,20), (75,60), (100,60), (50,80), (0,60),
            // (25,60), (25,20), (0,20).
            Point[] polygonPoints = new Point[10];
            polygonPoints[0] = RotatePoint(new Point(rectangle.Left + rectangle.Width / 2, rectangle.Top), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[1] = RotatePoint(new Point(rectangle.Right, rectangle.Bottom - (rectangle.Height / 4) * 3), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[2] = RotatePoint(new Point(rectangle.Right - rectangle.Width / 4, rectangle.Bottom - (rectangle.Height / 4)*3), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[3] = RotatePoint(new Point(rectangle.Right - rectangle.Width / 4, rectangle.Bottom - rectangle.Height / 4), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[4] = RotatePoint(new Point(rectangle.Right, rectangle.Bottom- rectangle.Height / 4), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[5] = RotatePoint(new Point(rectangle.Left + rectangle.Width / 2, rectangle.Bottom), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[6] = RotatePoint(new Point(rectangle.Left, rectangle.Bottom - rectangle.Height / 4), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[7] = RotatePoint(new Point(rectangle.Left + rectangle.Width / 4, rectangle.Bottom - rectangle.Height / 4), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[8] = RotatePoint(new Point(rectangle.Left + rectangle.Width / 4, rectangle.Bottom - (rectangle.Height / 4) * 3), new Point(CenterX, CenterY), rotationAngle);
            polygonPoints[9] = RotatePoint(new Point(rectangle.Left, rectangle.Bottom - (rectangle.Height / 4) * 3), new Point(CenterX, CenterY), rotationAngle);
            FillAndOutline(g, polygonPoints);
            base.Draw(g);
        }
    }
}
