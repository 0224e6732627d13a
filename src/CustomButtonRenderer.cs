/*
 * Registers CustomButtonRenderer as the Android renderer for every Xamarin.Forms Button; its
 * OnDraw override only calls the base renderer, so drawing is unchanged.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Xamarin.Forms.Button), typeof(My_Mirror.Droid.CustomButtonRenderer))]

namespace My_Mirror.Droid
{
    public class CustomButtonRenderer : ButtonRenderer
    {
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            base.OnDraw(canvas);
        }
    }
}
