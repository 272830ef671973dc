namespace ClientShell
{
    /// <summary>
    /// The client's settings.
    /// </summary>
    public static class ClientSettings
    {
        /// <summary>
        /// The theme colour as "#RRGGBB".
        /// </summary>
        public static string ThemeColor
        {
            get;
            set;
        } = "#2D8CF0";

        /// <summary>
        /// The theme colour with the given alpha, as "#AARRGGBB".
        /// </summary>
        public static string GetColor(int alpha)
        {
            return "#" + alpha.ToString("X2") + ThemeColor.Substring(1);
        }
    }
}
