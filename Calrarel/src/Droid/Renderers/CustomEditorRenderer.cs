/*
 * Draws a CustomEditor on Android as a native edit text whose background is a rounded, bordered
 * shape built from the element's corner radius, border thickness, border color and background
 * color, with its custom padding applied in pixels. The shape is built when the native control is
 * created and rebuilt when the corner radius, border thickness, border color or background color
 * changes.
 */
using Android.Content;
using Calrarel.Xamarin.Controls;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AndroidColor = Android.Graphics.Color;

[assembly: ExportRenderer(typeof(CustomEditor), typeof(Calrarel.Droid.Renderers.CustomEditorRenderer))]

namespace Calrarel.Droid.Renderers
{
    public class CustomEditorRenderer : EditorRenderer
    {
        public CustomEditorRenderer(Context context) : base(context)
        {

        }

        protected override global::Xamarin.Forms.Platform.Android.FormsEditText CreateNativeControl()
        {
            var nativeControl = base.CreateNativeControl();

            // The freshly created control is passed in directly instead of being read from
            // Control.
            UpdateBackground(nativeControl);
            return nativeControl;
        }
        
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName==CustomEditor.CornerRadiusProperty.PropertyName)
            {
                UpdateBackground();
            }
            else if(e.PropertyName==CustomEditor.BorderThicknessProperty.PropertyName)
            {
                UpdateBackground();
            }
            else if(e.PropertyName==CustomEditor.BorderColorProperty.PropertyName)
            {
                UpdateBackground();
            }
            // The base handler still runs so the standard Editor properties keep updating.
            base.OnElementPropertyChanged(sender, e);



        }

        /// <summary>
        /// The background color goes into the shape's fill, so color and border stay in one
        /// drawable.
        /// </summary>
        protected override void UpdateBackgroundColor()
        {

            UpdateBackground();
        }
        protected void UpdateBackground(global::Xamarin.Forms.Platform.Android.FormsEditText control)
        {
            if (control != null)
            {
                var element = Element as CustomEditor;

                if (element != null)
                {
                    // CustomPadding is in device-independent units; ToPixels scales by density and
                    // the cast truncates, so 10 at density 2.75 gives 27.5, applied as 27.
                    var paddingLeft = (int)Context.ToPixels(element.CustomPadding.Left);
                    var paddingTop = (int)Context.ToPixels(element.CustomPadding.Top);
                    var paddingRight = (int)Context.ToPixels(element.CustomPadding.Right);
                    var paddingBottom = (int)Context.ToPixels(element.CustomPadding.Bottom);

                    control.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

                    // Clearing the underline here is overridden anyway by the SetBackground call
                    // below.
                    if (!element.IsUnderline)
                    {
                        control.SetBackgroundColor(AndroidColor.Transparent);
                    }

                    // A new drawable is built on each call, so it always holds the current values.
                    var gradientDrawable = new Android.Graphics.Drawables.GradientDrawable();
                    gradientDrawable.SetColor(Element.BackgroundColor.ToAndroid());
                    gradientDrawable.SetCornerRadius(Context.ToPixels(element.CornerRadius));
                    gradientDrawable.SetStroke((int)Context.ToPixels(element.BorderThickness), element.BorderColor.ToAndroid());
                    control.SetBackground(gradientDrawable);
                }
            }
        }

        protected void UpdateBackground()
        {
            // When Control is null, the overload does nothing.
            UpdateBackground(Control);
        }

       
    }
}
