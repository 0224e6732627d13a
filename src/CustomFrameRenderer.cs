/*
 * Registers CustomFrameRenderer as the Android renderer for CircleImage; it adds nothing to
 * FrameRenderer, so frame rendering is used unchanged.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using My_Mirror;
using My_Mirror.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CircleImage), typeof(CustomFrameRenderer))]

namespace My_Mirror.Droid
{
    public class CustomFrameRenderer : FrameRenderer {

    }
}
