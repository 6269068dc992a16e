// Stand-in for SeldeLia.DevKit.Contracts' application settings: the application's name per language, from configuration.
using System.Globalization;

namespace SeldeLia.DevKit.Contracts.Models;

public class ApplicationSettings
{
    public List<LocalizedApplicationSettings> Localizations { get; set; } = [];

    public LocalizedApplicationSettings Localized =>
        Localizations.FirstOrDefault(localization => localization.Language == CultureInfo.CurrentUICulture.Name) ?? Localizations.First();
}

public class LocalizedApplicationSettings
{
    public string Language { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;
}
