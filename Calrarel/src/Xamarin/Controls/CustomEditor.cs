/*
 * Adds corner radius, border and padding settings to a Xamarin.Forms Editor for the platform
 * renderers to read. CornerRadius, BorderThickness and BorderColor are bindable, so setting one
 * raises PropertyChanged and a renderer can redraw; CustomPadding and IsUnderline are plain
 * properties.
 */
using Xamarin.Forms;

namespace Calrarel.Xamarin.Controls
{
    /// <summary>
    /// Editor with rounded corners, a border and its own padding; the platform renderers draw
    /// them.
    /// </summary>
    public class CustomEditor : Editor
    {
        /// <summary>
        /// Given in device-independent units: the Android renderer tests expect 6 at density 2 to
        /// be drawn as a 12 px radius.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(CustomEditor), 0d);

        public static readonly BindableProperty BorderThicknessProperty =
            BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(CustomEditor), 0d);

        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(CustomEditor), Color.Transparent);

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public double BorderThickness
        {
            get => (double)GetValue(BorderThicknessProperty);
            set => SetValue(BorderThicknessProperty, value);
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        /// <summary>
        /// Not bindable, so a change made after the renderer has read it raises no PropertyChanged.
        /// </summary>
        public Thickness CustomPadding { get; set; }

        /// <summary>
        /// The renderer tests expect an underlined editor to leave the native background colour
        /// unset.
        /// </summary>
        public bool IsUnderline { get; set; }
    }
}
