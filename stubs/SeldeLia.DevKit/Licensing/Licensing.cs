// Stand-in for SeldeLia.DevKit's Licensing module: the license, the instructions component that a client may replace,
// its texts, and the UI module whose licenses page (LicenseList.razor) renders them.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using SeldeLia.DevKit.Contracts.Domain;
using SeldeLia.DevKit.Web.Blazor.Server.Extensions;

namespace SeldeLia.DevKit.Licensing.Dtos
{
    public class GetLicenseDto
    {
        public string Name { get; set; } = string.Empty;

        public string Key { get; set; } = string.Empty;

        public LicenseMode Mode { get; set; }
    }
}

namespace SeldeLia.DevKit.Licensing.UI.Pages.Licenses.Components
{
    public class LicenseInstructions : ComponentBase
    {
        [Parameter]
        public Dtos.GetLicenseDto License { get; set; } = default!;
    }
}

namespace SeldeLia.DevKit.Licensing.UI
{
    public static class LicensingUIModule
    {
        public static void AddLicensingUIModule(this WebApplicationBuilder builder) => builder.Services.RegisterUIModule(typeof(LicensingUIModule).Assembly);
        public static void UseLicensingUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Licensing.Resources
{
    public class LicensingResource
    {
        public const string License_Usage_Instructions = "License usage instructions";
        public const string Offline_License_Mode = "Offline license";
        public const string Offline_License_Mode_Description = "Works without a connection to the license server.";
        public const string Online_License_Mode = "Online license";
        public const string Online_License_Mode_Description = "Checked against the license server while in use.";
        public const string Setup_Instructions = "Setup";
        public const string Download_And_Installation = "Download and installation";
        public const string Download_And_Installation_Description = "Download the license file and place it beside the application.";
        public const string Key_Features = "Key features";
        public const string No_Usage_Tracking = "No usage tracking";
        public const string No_Usage_Tracking_Description = "Usage is not reported.";
        public const string Perpetual_License = "Perpetual license";
        public const string Perpetual_License_Description = "The license does not expire.";
        public const string Usage_Monitoring = "Usage monitoring";
        public const string Automatic_Usage_Tracking = "Automatic usage tracking";
        public const string Automatic_Usage_Tracking_Description = "Usage is reported to the license server.";
        public const string Renewal_And_Management = "Renewal and management";
        public const string Automatic_Renewal = "Automatic renewal";
        public const string Automatic_Renewal_Description = "The license is renewed at the end of each period.";
        public const string Expiration_Policy = "Expiration policy";
        public const string Expiration_Policy_Description = "An expired license stops working until it is renewed.";
        public const string License_Restrictions = "License restrictions";
        public const string Non_Transferable = "Non-transferable";
        public const string Non_Transferable_Description = "The license belongs to its holder alone.";
        public const string License_Security = "License security";
        public const string License_Security_Description = "Keep the license key secret.";
    }
}
