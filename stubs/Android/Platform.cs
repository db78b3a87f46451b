// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): what it does for
// an editor's renderer, and the renderer lookup through ExportRenderer attributes, which it hands
// on to Xamarin.Forms' own Registrar.
using Android.Content;
using Android.Graphics.Drawables;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Xamarin.Forms.Internals;
using AndroidColor = Android.Graphics.Color;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IRegisterable
    {
        void SetElement(VisualElement element);
    }

    public static class Platform
    {
        /// <summary>
        /// Creates the renderer that an ExportRenderer attribute of a loaded assembly registers for
        /// the element's type, or for its nearest base type, and sets the element on it.
        /// </summary>
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            Registrar.RegisterRenderers(AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => a.GetCustomAttributes<ExportRendererAttribute>()).ToArray());

            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element, context)
                ?? throw new InvalidOperationException($"No renderer is registered for {element.GetType()}.");
            renderer.SetElement(element);
            return renderer;
        }
    }

    public static class ContextExtensions
    {
        public static float ToPixels(this Context context, double dp) => (float)(dp * context.Density);
    }

    public static class ColorExtensions
    {
        /// <summary>
        /// Color.Default, whose channels are negative, becomes transparent.
        /// </summary>
        public static AndroidColor ToAndroid(this Color color) =>
            new AndroidColor(Channel(color.R), Channel(color.G), Channel(color.B), Channel(color.A));

        private static int Channel(double value) => (int)Math.Round(Math.Max(0, Math.Min(1, value)) * 255);
    }

    /// <summary>
    /// The native multi-line text box of an editor.
    /// </summary>
    public class FormsEditText
    {
        public FormsEditText(Context context)
        {
        }

        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public AndroidColor? BackgroundColor { get; private set; }
        public Drawable Background { get; private set; }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetBackgroundColor(AndroidColor color) => BackgroundColor = color;

        public void SetBackground(Drawable background) => Background = background;
    }

    /// <summary>
    /// Renders an Editor as a FormsEditText and keeps it in step with the element.
    /// </summary>
    public class EditorRenderer : IVisualElementRenderer
    {
        public EditorRenderer(Context context)
        {
            Context = context;
        }

        protected Context Context { get; }

        public Editor Element { get; private set; }

        public FormsEditText Control { get; private set; }

        public void SetElement(VisualElement element)
        {
            Element = (Editor)element;
            Control = CreateNativeControl();
            Element.PropertyChanged += OnElementPropertyChanged;
            UpdateBackgroundColor();
        }

        protected virtual FormsEditText CreateNativeControl() => new FormsEditText(Context);

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
            {
                UpdateBackgroundColor();
            }
        }

        protected virtual void UpdateBackgroundColor()
        {
            Control.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
        }
    }
}
