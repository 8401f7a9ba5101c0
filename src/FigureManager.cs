/*
 * Writes a list of shapes to a file and reads it back with BinaryFormatter, keeping the last list
 * saved or loaded in _figures. Saving opens the path with FileMode.Create, which replaces any
 * existing file, and serializes a new list holding the same shapes. Loading opens an existing file
 * and deserializes through ShapeBinder, which maps only the type names in AllowedTypes. A
 * SerializationException while loading, including one raised by the binder, is shown in a message
 * box and yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public class FigureManager
    {
        private List<Shape> _figures = new List<Shape>();

        public void SaveFiguresToFile(List<Shape> figures, string filePath)
        {
            using (FileStream stream = new FileStream(filePath, FileMode.Create))
            {
                _figures = figures;
                SaveToStream(stream, _figures);
            }
        }

        public List<Shape> LoadFiguresFromFile(string filePath)
        {
            using (FileStream stream = new FileStream(filePath, FileMode.Open))
            {
                _figures = new List<Shape>(LoadFromStream(stream));

                return _figures;
            }
        }
        private void SaveToStream(Stream stream, List<Shape> listToSave = null)
        {
            BinaryFormatter formatter = new BinaryFormatter();

            // A null argument falls back to the stored list; ToList builds a new list over the
            // same shape objects.
            List<Shape> figuresToSave = (listToSave ?? _figures).ToList();

            formatter.Serialize(stream, figuresToSave);

            stream.Position = 0;
        }
        private IEnumerable<Shape> LoadFromStream(Stream stream)
        {
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new ShapeBinder();
                stream.Position = 0;

                // Only SerializationException is caught here; errors from opening the file
                // propagate out of LoadFiguresFromFile.
                return (List<Shape>)formatter.Deserialize(stream);
            }
            catch (SerializationException ex)
            {
                MessageBox.Show($"Failed to deserialize. {ex.Message}");

                return new List<Shape>();
            }
        }

        private sealed class ShapeBinder : SerializationBinder
        {
            private static readonly Type[] AllowedTypes =
            {
                typeof(List<Shape>),
                typeof(Shape),
                typeof(Shape[]),
                typeof(RectAngle),
                typeof(Circle),
                typeof(Arrow),
                typeof(DoubleArrow),
                typeof(Color),
                typeof(Rectangle),
                typeof(Rectangle[]),
                typeof(Point),
                typeof(Size)
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                foreach (Type type in AllowedTypes)
                {
                    // Only the full type name is compared, so the assembly name in the stream does
                    // not affect the match.
                    if (type.FullName == typeName)
                        return type;
                }
                throw new SerializationException($"Unexpected type {typeName}.");
            }
        }
    }
}
