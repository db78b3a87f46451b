// Stand-in for the Android types (Mono.Android) that the renderer and the generated Resource
// classes use; they keep what they are given so that it can be read back.
namespace Android.Content
{
    /// <summary>
    /// The app's context, reduced to the display density: pixels for one density-independent unit.
    /// </summary>
    public class Context
    {
        public Context(float density)
        {
            Density = density;
        }

        public float Density { get; }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte A { get; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }

        public static Color Transparent => new Color(0, 0, 0, 0);

        public int ToArgb() => A << 24 | R << 16 | G << 8 | B;

        public override string ToString() => $"#{ToArgb():X8}";
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable
    {
    }

    /// <summary>
    /// A filled shape with rounded corners and an optional stroke.
    /// </summary>
    public class GradientDrawable : Drawable
    {
        public Color Color { get; private set; }
        public float CornerRadius { get; private set; }
        public int StrokeWidth { get; private set; }
        public Color StrokeColor { get; private set; }

        public void SetColor(Color color) => Color = color;

        public void SetCornerRadius(float radius) => CornerRadius = radius;

        public void SetStroke(int width, Color color)
        {
            StrokeWidth = width;
            StrokeColor = color;
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// Android renumbers the app's resource ids here; the stand-in has no resources to renumber.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
