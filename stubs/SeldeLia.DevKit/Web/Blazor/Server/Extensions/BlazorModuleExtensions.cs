// Stand-in for SeldeLia.DevKit.Web.Blazor.Server's host set-up: Blazor Server with localization, cookie sign-in,
// the "Operator" policy, the settings from configuration and the UI module registry.
using System.Reflection;
using Blazored.Toast;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SeldeLia.DevKit.Application.Srvices;
using SeldeLia.DevKit.Contracts.Models;
using SeldeLia.DevKit.Contracts.Services;
using SeldeLia.DevKit.Web.Localization;

namespace SeldeLia.DevKit.Web.Blazor.Server.Extensions;

public static class BlazorModuleExtensions
{
    public static void AddBlazorModule(this WebApplicationBuilder builder, Type clientAssemblyContaining, Type moduleAssemblyContaining)
    {
        builder.WebHost.UseStaticWebAssets();

        var services = builder.Services;
        services.AddRazorPages();
        services.AddServerSideBlazor();
        services.AddLocalization();
        services.AddBlazoredToast();
        services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie(options => options.LoginPath = "/login");
        services.AddAuthorization(options => options.AddPolicy("Operator", policy => policy.RequireRole("Operator")));

        services.AddSingleton(builder.Configuration.GetSection("ApplicationSettings").Get<ApplicationSettings>() ?? new());
        services.AddSingleton(builder.Configuration.GetSection("Localization").Get<LocalizationSettings>() ?? new());
        services.AddSingleton<ISettingAccessorService, SettingAccessorService>();
        services.AddScoped<ICurrentUser, CurrentUser>();

        services.RegisterUIModule(clientAssemblyContaining.Assembly);
        services.RegisterUIModule(moduleAssemblyContaining.Assembly);
    }

    public static void UseBlazorModule(this WebApplication app)
    {
        var languages = app.Services.GetRequiredService<LocalizationSettings>().Languages.Select(language => language.Code).ToArray();

        app.UseStaticFiles();
        app.UseRequestLocalization(options => options.AddSupportedCultures(languages).AddSupportedUICultures(languages).SetDefaultCulture(languages[0]));
        app.UseAuthentication();
        app.UseAuthorization();

        app.MapGet("/culture/set", (string culture, string redirectUri, HttpContext context) =>
        {
            context.Response.Cookies.Append(CookieRequestCultureProvider.DefaultCookieName,
                CookieRequestCultureProvider.MakeCookieValue(new RequestCulture(culture)));
            return Results.LocalRedirect(redirectUri);
        });
        app.MapBlazorHub();
        app.MapFallbackToPage("/_Host");
    }

    public static IServiceCollection RegisterUIModule(this IServiceCollection services, Assembly assembly)
    {
        if (services.FirstOrDefault(service => service.ServiceType == typeof(UIModuleRegistry))?.ImplementationInstance is not UIModuleRegistry registry)
        {
            registry = new UIModuleRegistry();
            services.AddSingleton(registry);
            services.AddSingleton<IComponentActivator, ReplaceBaseComponentActivator>();
        }

        registry.Register(assembly);
        return services;
    }

    public static IServiceCollection AddRazorFileProvider(this IServiceCollection services, string assemblyLocation)
    {
        services.AddMvcCore().AddApplicationPart(Assembly.LoadFrom(assemblyLocation));
        return services;
    }
}
