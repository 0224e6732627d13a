// Stand-ins for Android, Xamarin.Forms.Platform.Android and the Media, Permissions and CurrentActivity plugins.
using System;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Android.Content { public class Context { } public class Intent { public string Action; } }
namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait }
    public enum LaunchMode { SingleInstance }
    public enum ConfigChanges { Orientation, ScreenSize }
    public enum Permission { }
}
namespace Android.Content.Res { }
namespace Android.Graphics { public class Canvas { } }
namespace Android.Graphics.Drawables { }
namespace Android.OS { public class Bundle { } }
namespace Android.Runtime { public class GeneratedEnumAttribute : Attribute { } }
namespace Android.Util { }
namespace Android.Views { }
namespace Android.Widget { }
namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public bool MainLauncher, Exported; public string Label, Icon, RoundIcon, Theme, Name;
        public ScreenOrientation ScreenOrientation; public LaunchMode LaunchMode; public ConfigChanges ConfigurationChanges;
    }
    public class MetaDataAttribute : Attribute { public string Resource; public MetaDataAttribute(string name) { } }
    public class Activity : Context
    {
        public Intent Intent = new();
        protected virtual void OnCreate(Bundle bundle) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        /// <summary>Android's start: MainActivity with the intent action args[0].</summary>
        public static void Main(params string[] args) =>
            new My_Mirror.Droid.MainActivity { Intent = { Action = args.Length > 0 ? args[0] : null } }.OnCreate(null);
    }
}
namespace Xamarin.Forms
{
    public class ExportRendererAttribute : HandlerAttribute { public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { } }
    public static class Forms
    {
        public static void SetFlags(params string[] flags) => Device.SetFlags(flags);
        public static void Init(Context context, Bundle bundle)
        {
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, Piattaforma>();
            DependencyService.RegisterSingleton(DispatchProxy.Create<ISystemResourcesProvider, Piattaforma>());
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }
    }
    public class Piattaforma : DispatchProxy
    {
        protected override object Invoke(MethodInfo method, object[] args) =>
            method.Name == "GetAssemblies" ? AppDomain.CurrentDomain.GetAssemblies()
            : method.Name == "GetSystemResources" ? new ResourceDictionary()
            : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
    }
}
namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        public void LoadApplication(Application application)
        {
            application.SendStart();
            foreach (var element in application.MainPage.Descendants())
                (Registrar.Registered.GetHandlerForObject<ViewRenderer>(element) ?? new ViewRenderer()).Draw(element);
        }
    }

    public class ViewRenderer : IRegisterable
    {
        private Element element;
        public void Draw(Element element) { this.element = element; OnDraw(null); }
        protected virtual void OnDraw(global::Android.Graphics.Canvas canvas) =>
            Console.WriteLine($"{GetType().Name}: {element.GetType().Name} {(element as Button)?.Text}{(element as Image)?.Source}");
    }
    public class ButtonRenderer : ViewRenderer { }
    public class FrameRenderer : ViewRenderer { }
}
namespace Plugin.CurrentActivity
{
    /// <summary>
    /// Init stores nothing in this stub, while the real plugin records the activity so later calls
    /// can reach it.
    /// </summary>
    public class CrossCurrentActivity { public static CrossCurrentActivity Current = new(); public void Init(Activity activity, Bundle bundle) { } }
}
namespace Plugin.Permissions
{
    /// <summary>
    /// Permission results are dropped by this empty body, whereas the real plugin completes the
    /// waiting permission requests with them.
    /// </summary>
    public class PermissionsImplementation { public static PermissionsImplementation Current = new(); public void OnRequestPermissionsResult(int code, string[] permissions, Permission[] results) { } }
}
namespace Plugin.Media.Abstractions
{
    public enum CameraDevice { Rear, Front }
    public class StoreCameraMediaOptions { public CameraDevice DefaultCamera; }
    public class MediaFile { public string Path; }
}
namespace Plugin.Media
{
    /// <summary>Each photo is a new empty temp file.</summary>
    public class CrossMedia
    {
        public static CrossMedia Current = new();
        public Task<bool> Initialize() => Task.FromResult(true);
        /// <summary>
        /// The options, including the front camera choice, are ignored, and the task completes at
        /// once and is never null, while the real plugin opens the camera and gives null if the
        /// user cancels.
        /// </summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult(new MediaFile { Path = System.IO.Path.GetTempFileName() });
    }
}
