// Stand-in for the SeldeLia.DevKit UI modules that the Admin Panel adds and whose pages are not rebuilt here:
// their Add/Use methods do nothing, and their recurring jobs only log that they are started.
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace SeldeLia.DevKit
{
    internal static class RecurringJobs
    {
        internal static void LogStarted(this IServiceProvider services, string module) =>
            services.GetRequiredService<ILoggerFactory>().CreateLogger("SeldeLia.DevKit." + module).LogInformation("{Module} recurring jobs started.", module);
    }
}

namespace SeldeLia.DevKit.Settings.UI
{
    public static class SettingsUIModule
    {
        public static void AddSettingsUIModule(this WebApplicationBuilder builder) { }
        public static void UseSettingsUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Monitoring.UI
{
    public static class MonitoringUIModule
    {
        public static void AddMonitoringUIModule(this WebApplicationBuilder builder) { }
        public static void UseMonitoringUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Administration.UI
{
    public static class AdministrationUIModule
    {
        public static void AddAdministrationUIModule(this WebApplicationBuilder builder) { }
        public static void UseAdministrationUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.AIChatBot.UI
{
    public static class AIChatBotUIModule
    {
        public static void AddAIChatBotUIModule(this WebApplicationBuilder builder) { }
        public static void UseAIChatBotUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Tracking.UI
{
    public static class TrackingUIModule
    {
        public static void AddTrackingUIModule(this WebApplicationBuilder builder) { }
        public static void UseTrackingUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Payment.UI
{
    public static class PaymentUIModule
    {
        public static void AddPaymentUIModule(this WebApplicationBuilder builder) { }
        public static void UsePaymentUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Subscription.UI
{
    public static class SubscriptionUIModule
    {
        public static void AddSubscriptionUIModule(this WebApplicationBuilder builder) { }
        public static void UseSubscriptionUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Blogging.UI
{
    public static class BloggingUIModule
    {
        public static void AddBloggingUIModule(this WebApplicationBuilder builder) { }
        public static void UseBloggingUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Tracking
{
    public static class TrackingRecurringJobs
    {
        public static void RunTrackingRecurringJobs(this IServiceProvider services) => services.LogStarted("Tracking");
    }
}

namespace SeldeLia.DevKit.Monitoring
{
    public static class MonitoringRecurringJobs
    {
        public static void RunMonitoringRecurringJobs(this IServiceProvider services) => services.LogStarted("Monitoring");
    }
}

namespace SeldeLia.DevKit.Subscription
{
    public static class SubscriptionRecurringJobs
    {
        public static void RunSubscriptionRecurringJobs(this IServiceProvider services) => services.LogStarted("Subscription");
    }
}
