namespace Torrazo.Clases
{
    /// <summary>
    /// Texts shared by every screen.
    /// </summary>
    public static class TextosGenerales
    {
        public const string MessageBoxTitleText = "SISTEMA TORRAZO";
    }
}
