namespace My_Mirror
{
    /// <summary>Started by the voice action: the mirror opens at once.</summary>
    public class ComandiVocali : App
    {
        protected override void OnStart() => ScattaFoto();
    }
}
