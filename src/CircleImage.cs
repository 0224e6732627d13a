using Xamarin.Forms;

namespace My_Mirror
{
    /// <summary>The round frame for the photo.</summary>
    public class CircleImage : Frame
    {
    }
}
