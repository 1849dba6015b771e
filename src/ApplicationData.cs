using System.Globalization;

public static class ApplicationData
{
    public const string ProductName = "Game Collection";
    public const string CurrentVersion = "1.0.0";

    // InstalledUICulture, since CommandLine.Start sets the default culture to ru-RU before this is read.
    public static readonly bool ENGLISH = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName != "ru";
}
