/*
 * Wires the admin panel client into an ASP.NET Core host in two phases: AddAdminPanelClientModule
 * registers services on the WebApplicationBuilder before it is built, and
 * UseAdminPanelClientModule configures the built WebApplication afterwards. Both phases handle the
 * Blazor module first, then the same eleven UI modules in the same order. The second phase ends by
 * starting the recurring jobs of the tracking, monitoring and subscription modules.
 */
using System.Reflection;
using SeldeLia.DevKit.Administration.UI;
using SeldeLia.DevKit.AIChatBot.UI;
using SeldeLia.DevKit.Application.Extensions;
using SeldeLia.DevKit.Blogging.UI;
using SeldeLia.DevKit.Identity.UI;
using SeldeLia.DevKit.Licensing.UI;
using SeldeLia.DevKit.Monitoring;
using SeldeLia.DevKit.Monitoring.UI;
using SeldeLia.DevKit.Payment.UI;
using SeldeLia.DevKit.Pricing.UI;
using SeldeLia.DevKit.Settings.UI;
using SeldeLia.DevKit.Subscription;
using SeldeLia.DevKit.Subscription.UI;
using SeldeLia.DevKit.Tracking;
using SeldeLia.DevKit.Tracking.UI;
using SeldeLia.DevKit.Web.Blazor.Server;
using SeldeLia.DevKit.Web.Blazor.Server.Extensions;
using Microsoft.AspNetCore.Builder;

namespace SeldeLia.DevKit.Clients.AdminPanel;

public static class Startup
{
    public static void AddAdminPanelClientModule(this WebApplicationBuilder builder, Type clientAssemblyContaining)
    {
        // The Blazor module gets both the caller's marker type and this class, so it is set up
        // with the client's assembly and this one.
        builder.AddBlazorModule(clientAssemblyContaining, typeof(Startup));
        
        // Handlers are scanned from two assemblies: this one, then the one containing
        // clientAssemblyContaining.
        builder.Services.RegisterHandlers(typeof(Startup));
        builder.Services.RegisterHandlers(clientAssemblyContaining);
        // The Razor file provider is given the on-disk location of this assembly's file.
        builder.Services.AddRazorFileProvider(typeof(Startup).GetTypeInfo().Assembly.Location);
        builder.Services.RegisterUIModule(typeof(Startup).Assembly);

        builder.AddSettingsUIModule();
        builder.AddMonitoringUIModule();
        builder.AddIdentityUIModule();
        builder.AddAdministrationUIModule();
        builder.AddLicensingUIModule();
        builder.AddAIChatBotUIModule();
        builder.AddTrackingUIModule();
        builder.AddPricingUIModule();
        builder.AddPaymentUIModule();
        builder.AddSubscriptionUIModule();
        builder.AddBloggingUIModule();
    }

    public static void UseAdminPanelClientModule(this WebApplication app)
    {
        app.UseBlazorModule();
        app.UseSettingsUIModule();
        app.UseMonitoringUIModule();
        app.UseIdentityUIModule();
        app.UseAdministrationUIModule();
        app.UseLicensingUIModule();
        app.UseAIChatBotUIModule();
        app.UseTrackingUIModule();
        app.UsePricingUIModule();
        app.UsePaymentUIModule();
        app.UseSubscriptionUIModule();
        app.UseBloggingUIModule();
        // Recurring jobs start only after every module's Use call has run, and they resolve from
        // the built app's services.
        app.RunRecurringJobs();
    }

    private static void RunRecurringJobs(this WebApplication app)
    {
        app.Services.RunTrackingRecurringJobs();
        app.Services.RunMonitoringRecurringJobs();
        app.Services.RunSubscriptionRecurringJobs();
    }
}
