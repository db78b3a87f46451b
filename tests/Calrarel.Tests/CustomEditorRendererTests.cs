/*
 * Renders a CustomEditor through the Android platform's renderer lookup and reads back the native
 * control. Render loads the head assembly so that its ExportRenderer attribute is found. Drawn
 * flattens the control's GradientDrawable into fill, corner radius, stroke width and stroke
 * colour, each colour written as #AARRGGBB. The expected pixel values are device-independent sizes
 * times density, cut down to whole pixels for padding and stroke.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Calrarel.CoreShared.Models;
using Calrarel.Droid.Renderers;
using Calrarel.Xamarin.Controls;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using AndroidColor = Android.Graphics.Color;

namespace Calrarel.Tests
{
    public class CustomEditorRendererTests
    {
        private static CustomEditorRenderer Render(CustomEditor editor, float density)
        {
            // As on Android, the app's head assembly is loaded before the platform looks for renderers.
            Assembly.Load("Calrarel.Xamarin.Droid");
            // IsType needs exactly CustomEditorRenderer, so the lookup must pick it for
            // CustomEditor rather than a renderer registered for a base type.
            return Assert.IsType<CustomEditorRenderer>(Platform.CreateRendererWithContext(editor, new Context(density)));
        }

        private static CustomEditor Editor(bool isUnderline = false) => new CustomEditor
        {
            CustomPadding = new Thickness(10, 4, 6, 2.4),
            CornerRadius = 6,
            BorderThickness = 1.5,
            BorderColor = Color.FromRgb(255, 136, 0),
            BackgroundColor = Color.FromRgb(245, 245, 245),
            IsUnderline = isUnderline
        };

        private static string Drawn(FormsEditText control)
        {
            var drawable = Assert.IsType<GradientDrawable>(control.Background);
            return $"{drawable.Color} {drawable.CornerRadius} {drawable.StrokeWidth} {drawable.StrokeColor}";
        }

        [Fact]
        public void ExportedRendererDrawsTheEditorInPixels()
        {
            var control = Render(Editor(), 2).Control;

            // At density 2, padding 10,4,6,2.4 becomes 20,8,12,4: 2.4 times 2 is 4.8, which is cut
            // to 4.
            Assert.Equal((20, 8, 12, 4), (control.PaddingLeft, control.PaddingTop, control.PaddingRight, control.PaddingBottom));
            Assert.Equal("#FFF5F5F5 12 3 #FFFF8800", Drawn(control));
            // The native background colour is expected to be transparent, with the element's
            // colour carried by the drawable fill instead.
            Assert.Equal(AndroidColor.Transparent, control.BackgroundColor);
        }

        [Fact]
        public void UnderlinedEditorKeepsItsOwnBackgroundColour()
        {
            var control = Render(Editor(isUnderline: true), 3).Control;

            // At density 3, radius 6 gives 18 and stroke 1.5 gives 4.5, cut to 4; the native
            // background colour is never set.
            Assert.Null(control.BackgroundColor);
            Assert.Equal("#FFF5F5F5 18 4 #FFFF8800", Drawn(control));
        }

        [Fact]
        public void ChangedAppearanceIsRedrawn()
        {
            var editor = Editor();
            var control = Render(editor, 2).Control;

            // Each bindable change must update the drawn values with no further call, and the
            // background colour change at the end must reach the drawable fill too.
            editor.BorderColor = Color.FromRgb(33, 150, 243);
            Assert.Equal("#FFF5F5F5 12 3 #FF2196F3", Drawn(control));
            editor.CornerRadius = 10;
            Assert.Equal("#FFF5F5F5 20 3 #FF2196F3", Drawn(control));
            editor.BorderThickness = 2;
            Assert.Equal("#FFF5F5F5 20 4 #FF2196F3", Drawn(control));
            editor.BackgroundColor = Color.White;
            Assert.Equal("#FFFFFFFF 20 4 #FF2196F3", Drawn(control));
        }

        [Fact]
        public void EveryFlatImageIsAnEmbeddedResource()
        {
            // Five complex ids, two rent flags and three approval states give 30 flats and 90
            // image names; an empty name means no image and is dropped.
            var names = from complexId in new int?[] { null, 1, 2, 3, 4 }
                        from rented in new[] { false, true }
                        from approved in new bool?[] { null, true, false }
                        let flat = new UserFlatModel { ComplexId = complexId, IsRentFlat = rented, IsApproved = approved }
                        from name in new[] { flat.ComplexImage, flat.OwnershipImage, flat.FlatStatusImage }
                        where name != ""
                        select name;
            var resources = typeof(CustomEditor).Assembly.GetManifestResourceNames();

            // Only 8 distinct names are expected, and each must be embedded in the assembly that
            // holds CustomEditor.
            Assert.Equal(8, names.Distinct().Count());
            Assert.All(names.Distinct(), name => Assert.Contains(name, resources));
        }
    }
}
