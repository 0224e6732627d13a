/*
 * Launches the app: the activity initializes the current-activity, media and Forms libraries in
 * order, then loads ComandiVocali or App depending on the launching intent's action.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Plugin.Permissions;
using Plugin.Media;
using System;

namespace My_Mirror.Droid
{
    [Activity(MainLauncher = true, Label = "My Mirror", Icon = "@drawable/icona", ScreenOrientation = ScreenOrientation.Portrait,
        RoundIcon = "@drawable/icona",
         LaunchMode = LaunchMode.SingleInstance,
        Theme = "@style/MioTema",
        Exported = true,
        //Attenzione: Esportare l single instance può esporre la vostra app a rischi di sicurezza. 
        //Se impostate android:exported a true, assicuratevi di limitare app che possono 
        //richiamare le attività della vostra app.
        Name = "com.Minotor.My_Mirror.MainActivity",
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]

    [MetaData("android.app.shortcuts", Resource = "@xml/shortcuts")]
    public class MainActivity : FormsAppCompatActivity

    {
        /// <summary>
        /// Compared with the launching intent's action in OnCreate; a match loads ComandiVocali
        /// instead of App.
        /// </summary>
        private static string ACTION_LOOKINTHEMIRROR = "android.intent.action.LOOKINTHEMIRROR";


        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Hands the result to the permissions plugin so its pending permission requests can
            // complete.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        protected async override void OnCreate(Bundle bundle)
        {


            CrossCurrentActivity.Current.Init(this, bundle);
            base.OnCreate(bundle);

            

            
            // OnCreate is async void, so if this task is still running, control returns to Android
            // here and Forms setup resumes only after media initialization finishes.
            await CrossMedia.Current.Initialize();

            // Flags must be set before Forms.Init to take effect.
            Forms.SetFlags("FastRenderers_Experimental");

            Xamarin.Forms.Forms.Init(this, bundle);


            // Calling Equals on the constant keeps a null intent action from throwing; a null
            // action loads App.
            if (ACTION_LOOKINTHEMIRROR.Equals(Intent.Action))
            {

                
                LoadApplication(new ComandiVocali());
                
            }

            else{

                LoadApplication(new App());

            }
            

        }

    }
}
