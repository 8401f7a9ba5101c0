using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public partial class Form1 : Form
    {
        private List<Shape> shapes = new List<Shape>();
        private FigureManager figureManager = new FigureManager();
        private Shape selectedShape;
        private Color fillColor = Color.LightSkyBlue;
        private Color outlineColor = Color.Black;
        private bool movingShape;
        private Point lastPoint;

        public Form1()
        {
            InitializeComponent();
        }

        private void SelectShape(Shape shape)
        {
            if (selectedShape != null)
                selectedShape.RedrawAngles(true, panel1);
            selectedShape = shape;
            if (selectedShape != null)
                selectedShape.RedrawAngles(false, panel1);
            panel1.Invalidate();
        }

        private void AddShape(Shape shape)
        {
            shapes.Add(shape);
            SelectShape(shape);
        }

        private void AddNewShape(Shape shape)
        {
            shape.ChangeOutlineWidth((int)numericUpDown1.Value);
            AddShape(shape);
        }

        private void buttonRectangle_Click(object sender, EventArgs e)
        {
            AddNewShape(new RectAngle(fillColor, outlineColor, new Rectangle(50, 50, 120, 80)));
        }

        private void buttonCircle_Click(object sender, EventArgs e)
        {
            AddNewShape(new Circle(fillColor, outlineColor, new Point(250, 100), 50));
        }

        private void buttonArrow_Click(object sender, EventArgs e)
        {
            AddNewShape(new Arrow(fillColor, outlineColor, new Rectangle(350, 50, 80, 120)));
        }

        private void buttonDoubleArrow_Click(object sender, EventArgs e)
        {
            AddNewShape(new DoubleArrow(fillColor, outlineColor, new Rectangle(480, 50, 80, 160)));
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            foreach (Shape shape in shapes)
                shape.Draw(e.Graphics);
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            lastPoint = e.Location;
            if (selectedShape != null && selectedShape.rectangles != null && selectedShape.rectangles.Any(r => r.Contains(e.Location)))
            {
                selectedShape.MouseDown(e.Location);
                return;
            }
            SelectShape(shapes.LastOrDefault(s => s.rectangle.Contains(e.Location)));
            movingShape = selectedShape != null;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedShape == null || e.Button != MouseButtons.Left)
                return;
            if (movingShape)
            {
                selectedShape.Move(new Point(e.X - lastPoint.X, e.Y - lastPoint.Y), true);
                lastPoint = e.Location;
                panel1.Invalidate();
            }
            else
                selectedShape.MouseMove(e.Location, panel1, !checkBoxRotate.Checked);
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            movingShape = false;
            selectedShape?.MouseUp();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Point direction;
            switch (keyData)
            {
                case Keys.Left:
                    direction = new Point(-1, 0);
                    break;
                case Keys.Right:
                    direction = new Point(1, 0);
                    break;
                case Keys.Up:
                    direction = new Point(0, -1);
                    break;
                case Keys.Down:
                    direction = new Point(0, 1);
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            if (selectedShape == null)
                return base.ProcessCmdKey(ref msg, keyData);
            selectedShape.Move(direction, false);
            panel1.Invalidate();
            return true;
        }

        private void buttonFillColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK)
                return;
            fillColor = colorDialog1.Color;
            selectedShape?.ChangeFillColor(fillColor);
            panel1.Invalidate();
        }

        private void buttonOutlineColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK)
                return;
            outlineColor = colorDialog1.Color;
            selectedShape?.ChangeOutlineColor(outlineColor);
            panel1.Invalidate();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            selectedShape?.ChangeOutlineWidth((int)numericUpDown1.Value);
            panel1.Invalidate();
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            if (selectedShape != null)
                AddShape(selectedShape.Copy(selectedShape));
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                figureManager.SaveFiguresToFile(shapes, saveFileDialog1.FileName);
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            shapes = figureManager.LoadFiguresFromFile(openFileDialog1.FileName);
            foreach (Shape shape in shapes)
                shape.RedrawAngles(true, panel1);
            SelectShape(null);
        }
    }
}
