// Stand-in for SeldeLia.DevKit.Web's localization settings: the offered languages from configuration, the first the default.
using System.Globalization;

namespace SeldeLia.DevKit.Web.Localization;

public class LocalizationSettings
{
    public List<LanguageSettings> Languages { get; set; } = [];

    public LanguageSettings CurrentLanguage =>
        Languages.FirstOrDefault(language => language.Code == CultureInfo.CurrentUICulture.Name) ?? Languages.First();

    public string GetCurrentLanguageDirection() => CurrentLanguage.Direction;
}

public class LanguageSettings
{
    public string Code { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;

    public string ShortName { get; set; } = string.Empty;

    public string Direction { get; set; } = "Ltr";
}
