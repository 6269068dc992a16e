// Stand-in for SeldeLia.DevKit.Contracts' setting accessor: the "Settings" section of configuration.
using Microsoft.Extensions.Configuration;

namespace SeldeLia.DevKit.Contracts.Services;

public interface ISettingAccessorService
{
    SettingsModel Settings { get; }
}

public class SettingAccessorService(IConfiguration configuration) : ISettingAccessorService
{
    public SettingsModel Settings { get; } = configuration.GetSection("Settings").Get<SettingsModel>() ?? new();
}

public class SettingsModel
{
    public PaymentSettings Payment { get; set; } = new();
}

public class PaymentSettings
{
    public string Currency { get; set; } = string.Empty;
}
