using Android.Content;
using Android.Graphics.Drawables;
using Calrarel.Xamarin.Controls;
using System;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

// Does the Android host's part for one CustomEditor: finds its renderer, lets it draw the native
// control, prints what was drawn, then changes the border colour and corner radius.
if (args.Length != 8)
{
    Console.Error.WriteLine("usage: Droid.Example <density> <padding> <corner-radius> <border-thickness> <border-color> <background-color> <new-border-color> <new-corner-radius>");
    Console.Error.WriteLine("e.g.   Droid.Example 2.5 10,4 6 1.5 #FF8800 #F5F5F5 #2196F3 12");
    return 2;
}

var colors = new ColorTypeConverter();
var editor = new CustomEditor
{
    CustomPadding = (Thickness)new ThicknessTypeConverter().ConvertFromInvariantString(args[1]),
    CornerRadius = double.Parse(args[2], CultureInfo.InvariantCulture),
    BorderThickness = double.Parse(args[3], CultureInfo.InvariantCulture),
    BorderColor = (Color)colors.ConvertFromInvariantString(args[4]),
    BackgroundColor = (Color)colors.ConvertFromInvariantString(args[5]),
};

// Android loads the app's head assembly, whose ExportRenderer attributes the platform reads.
Assembly.Load("Calrarel.Xamarin.Droid");
var renderer = (EditorRenderer)Platform.CreateRendererWithContext(editor, new Context(float.Parse(args[0], CultureInfo.InvariantCulture)));
Console.WriteLine("renderer: " + renderer.GetType().FullName);
Print(renderer.Control);

editor.BorderColor = (Color)colors.ConvertFromInvariantString(args[6]);
editor.CornerRadius = double.Parse(args[7], CultureInfo.InvariantCulture);
Console.WriteLine("after changing the border colour and corner radius:");
Print(renderer.Control);
return 0;

static void Print(FormsEditText control)
{
    var drawable = (GradientDrawable)control.Background;
    Console.WriteLine($"  padding px: {control.PaddingLeft},{control.PaddingTop},{control.PaddingRight},{control.PaddingBottom}");
    Console.WriteLine($"  fill: {drawable.Color}  corner radius px: {drawable.CornerRadius}  stroke: {drawable.StrokeWidth}px {drawable.StrokeColor}");
}
