using Bunit;
using Bunit.TestDoubles;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using SeldeLia.DevKit.Clients.AdminPanel;

namespace SeldeLia.DevKit.Clients.AdminPanel.Tests;

/// <summary>A bUnit context with the services that the example host's AddAdminPanelClientModule registers;
/// bUnit keeps its own renderer, navigation, JS runtime and sign-in.</summary>
public abstract class AdminPanelContext : BunitContext
{
    protected AdminPanelContext()
    {
        Authorization = AddAuthorization();
        // Loose mode makes JS calls that no test set up return defaults instead of throwing, so
        // components that call JS on render still work.
        JSInterop.Mode = JSRuntimeMode.Loose;

        var builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            ApplicationName = typeof(Program).Assembly.GetName().Name,
            ContentRootPath = AppContext.BaseDirectory
        });
        builder.AddAdminPanelClientModule(typeof(Program));
        // Only service types absent from bUnit's container are copied, so bUnit's own renderer,
        // navigation, JS runtime and authorization registrations always win.
        var own = Services.Select(service => service.ServiceType).ToHashSet();
        foreach (var service in builder.Services.Where(service => !own.Contains(service.ServiceType)))
        {
            Services.Add(service);
        }
    }

    protected BunitAuthorizationContext Authorization { get; }
}
