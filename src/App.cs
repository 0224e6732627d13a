/*
 * Builds one page holding the round frame and a button whose command takes a photo, asking for the
 * front camera. It puts the photo's file path into the frame as a new image only when the result
 * is not null.
 */
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace My_Mirror
{
    /// <summary>The mirror: the button shows a front camera photo in the round frame.</summary>
    public class App : Application
    {
        private readonly CircleImage cerchio = new();

        public App()
        {
            MainPage = new ContentPage { Content = new StackLayout { Children = { cerchio, new Button { Text = "Guardati", Command = new Command(ScattaFoto) } } } };
        }

        protected async void ScattaFoto()
        {
            var foto = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { DefaultCamera = CameraDevice.Front });
            if (foto != null)
                cerchio.Content = new Image { Source = foto.Path };
        }
    }
}
