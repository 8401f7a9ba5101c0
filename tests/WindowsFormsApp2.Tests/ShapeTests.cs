using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp2.Tests
{
    public class ShapeTests
    {
        private readonly Panel panel = new Panel();

        private static Bitmap Render(Shape shape)
        {
            Bitmap bitmap = new Bitmap(400, 300);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                shape.Draw(g);
            }
            return bitmap;
        }

        private static List<Shape> AllKinds()
        {
            return new List<Shape>
            {
                new RectAngle(Color.Red, Color.Black, new Rectangle(50, 50, 100, 60)),
                new Circle(Color.Red, Color.Black, new Point(100, 100), 40),
                new Arrow(Color.Red, Color.Black, new Rectangle(50, 50, 80, 120)),
                new DoubleArrow(Color.Red, Color.Black, new Rectangle(50, 50, 80, 160))
            };
        }

        /// <summary>
        /// A point inside every kind: the middle of the box, 5 pixels down, in an arrow's shaft.
        /// </summary>
        private static Point Inside(Shape shape)
        {
            return new Point(shape.rectangle.X + shape.rectangle.Width / 2, shape.rectangle.Y + shape.rectangle.Height / 2 + 5);
        }

        [Fact]
        public void EachKindDrawsItsFillAndHandlesUntilHidden()
        {
            Assert.Equal(new Rectangle(60, 60, 80, 80), AllKinds()[1].rectangle);
            foreach (Shape shape in AllKinds())
            {
                Point centre = Inside(shape);
                shape.RedrawAngles(false, panel);
                Bitmap shown = Render(shape);
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(centre.X, centre.Y).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(shape.rectangle.X - 3, shape.rectangle.Y - 3).ToArgb());
                shape.RedrawAngles(true, panel);
                Assert.Equal(Color.White.ToArgb(), Render(shape).GetPixel(shape.rectangle.X - 3, shape.rectangle.Y - 3).ToArgb());
            }
        }

        [Fact]
        public void HandleDragResizesWithTheOppositeCornerFixedUntilMouseUp()
        {
            Shape arrow = new Arrow(Color.Red, Color.Black, new Rectangle(50, 50, 100, 60));
            arrow.RedrawAngles(false, panel);
            arrow.MouseDown(new Point(50, 50));
            arrow.MouseMove(new Point(30, 20), panel, true);
            arrow.MouseUp();
            Assert.Equal(new Rectangle(30, 20, 120, 90), arrow.rectangle);
            arrow.MouseMove(new Point(0, 0), panel, true);
            Assert.Equal(new Rectangle(30, 20, 120, 90), arrow.rectangle);
            Shape newArrow = new Arrow(Color.Red, Color.Black, new Rectangle(50, 50, 100, 60));
            newArrow.MouseDown(new Point(150, 110));
            newArrow.MouseMove(new Point(170, 130), panel, true);
            Assert.Equal(new Rectangle(50, 50, 120, 80), newArrow.rectangle);
        }

        [Fact]
        public void RotateDragTurnsAShapeTheSameWhereverItStands()
        {
            Bitmap near = RotatedByTheSameDrag(new Point(0, 0));
            Bitmap far = RotatedByTheSameDrag(new Point(150, 100));
            Assert.Equal(Color.Red.ToArgb(), near.GetPixel(100, 110).ToArgb());
            for (int x = 0; x < 250; x++)
                for (int y = 0; y < 200; y++)
                    Assert.Equal(near.GetPixel(x, y).ToArgb(), far.GetPixel(x + 150, y + 100).ToArgb());
        }

        private Bitmap RotatedByTheSameDrag(Point offset)
        {
            Shape shape = new RectAngle(Color.Red, Color.Black, new Rectangle(60, 60, 80, 40));
            shape.Move(offset, true);
            shape.MouseDown(new Point(140 + offset.X, 60 + offset.Y));
            shape.MouseMove(new Point(163 + offset.X, 47 + offset.Y), panel, false);
            shape.RedrawAngles(true, panel);
            return Render(shape);
        }

        [Fact]
        public void MoveTakesTheOffsetOrFivePixelsAStepAndTakesTheHandlesAlong()
        {
            Shape shape = new RectAngle(Color.Red, Color.Black, new Rectangle(50, 50, 100, 60));
            shape.Move(new Point(10, -5), true);
            Assert.Equal(new Point(60, 45), shape.rectangle.Location);
            shape.Move(new Point(-1, 0), false);
            Assert.Equal(new Point(55, 45), shape.rectangle.Location);
            Assert.Equal(new Rectangle(50, 40, 10, 10), shape.rectangles[0]);
        }

        [Fact]
        public void NewColoursAndOutlineWidthShowInTheDrawing()
        {
            Shape shape = new RectAngle(Color.Red, Color.Black, new Rectangle(50, 50, 100, 60));
            shape.ChangeFillColor(Color.Green);
            shape.ChangeOutlineColor(Color.Blue);
            shape.ChangeOutlineWidth(7);
            Bitmap bitmap = Render(shape);
            Assert.Equal(Color.Green.ToArgb(), bitmap.GetPixel(100, 80).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(100, 112).ToArgb());
        }

        [Fact]
        public void AThinOutlineShowsOnEveryEdgeOverTheFill()
        {
            foreach (Shape shape in AllKinds())
            {
                shape.RedrawAngles(true, panel);
                Bitmap bitmap = Render(shape);
                Point inside = Inside(shape);
                Assert.Equal(Color.Black.ToArgb(), FirstDrawn(bitmap, new Point(inside.X, 0), new Size(0, 1)));
                Assert.Equal(Color.Black.ToArgb(), FirstDrawn(bitmap, new Point(inside.X, bitmap.Height - 1), new Size(0, -1)));
                Assert.Equal(Color.Black.ToArgb(), FirstDrawn(bitmap, new Point(0, inside.Y), new Size(1, 0)));
                Assert.Equal(Color.Black.ToArgb(), FirstDrawn(bitmap, new Point(bitmap.Width - 1, inside.Y), new Size(-1, 0)));
            }
        }

        private static int FirstDrawn(Bitmap bitmap, Point from, Size step)
        {
            while (bitmap.GetPixel(from.X, from.Y).ToArgb() == Color.White.ToArgb())
                from += step;
            return bitmap.GetPixel(from.X, from.Y).ToArgb();
        }

        [Fact]
        public void CopyKeepsTheKindBoxAndColours()
        {
            Shape oval = new Circle(Color.Red, Color.Black, new Point(100, 100), 40);
            oval.rectangle = new Rectangle(60, 70, 120, 50);
            foreach (Shape shape in AllKinds().Concat(new[] { oval }))
            {
                Shape copy = shape.Copy(shape);
                Assert.IsType(shape.GetType(), copy);
                Assert.Equal(shape.rectangle, copy.rectangle);
                Point inside = Inside(shape);
                Assert.Equal(Render(shape).GetPixel(inside.X, inside.Y), Render(copy).GetPixel(inside.X, inside.Y));
            }
        }

        [Fact]
        public void SaveAndLoadKeepAllFourKinds()
        {
            string path = Path.GetTempFileName();
            List<Shape> shapes = AllKinds();
            new FigureManager().SaveFiguresToFile(shapes, path);
            List<Shape> loaded = new FigureManager().LoadFiguresFromFile(path);
            File.Delete(path);
            Assert.Equal(shapes.Count, loaded.Count);
            for (int i = 0; i < shapes.Count; i++)
            {
                Assert.IsType(shapes[i].GetType(), loaded[i]);
                Assert.Equal(shapes[i].rectangle, loaded[i].rectangle);
            }
        }
    }
}
