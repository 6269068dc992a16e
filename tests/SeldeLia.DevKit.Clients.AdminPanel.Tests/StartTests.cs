/*
 * Starts the real host through WebApplicationFactory<Program>, which one class fixture shares
 * across all three tests, and checks it over HTTP. The checks are that an anonymous request is
 * redirected to /login, that signing in leads to the admin panel page with its left-to-right
 * stylesheet, that choosing the fa culture switches the page to right-to-left, and that the
 * stylesheets and the script are served.
 */
using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace SeldeLia.DevKit.Clients.AdminPanel.Tests;

public class StartTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    [Fact]
    public async Task The_admin_panel_opens_after_sign_in()
    {
        // Redirects are turned off so that the 302 itself can be checked. The cookie scheme sends
        // anonymous requests to the LoginPath /login that AddBlazorModule sets.
        var client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        var anonymous = await client.GetAsync("/");
        Assert.Equal(HttpStatusCode.Redirect, anonymous.StatusCode);
        Assert.Equal("/login", anonymous.Headers.Location!.AbsolutePath);

        // A new client follows redirects and keeps cookies. GET /login signs in the configured
        // operator and LocalRedirects to returnUrl, which decodes to "/", so the string read is
        // the root page.
        var page = await factory.CreateClient().GetStringAsync("/login?returnUrl=%2F");

        Assert.Contains("SeldeLia Admin Panel", page);
        Assert.Contains("css/cb.admin.panel.spa.ltr.min.css", page);
    }

    [Fact]
    public async Task Choosing_a_right_to_left_language_links_the_rtl_stylesheet()
    {
        var client = factory.CreateClient();
        // Signing in first stores the auth cookie in this client. The culture cookie set next is
        // then sent along with the redirect to "/", which needs a signed-in user.
        await client.GetAsync("/login");

        // The culture cookie only takes effect if fa is one of the configured Localization
        // languages, because UseRequestLocalization applies supported cultures only.
        var page = await client.GetStringAsync("/culture/set?culture=fa&redirectUri=%2F");

        Assert.Contains("dir=\"rtl\"", page);
        Assert.Contains("css/cb.admin.panel.spa.rtl.min.css", page);
    }

    [Fact]
    public async Task The_stylesheets_and_the_script_are_served()
    {
        var client = factory.CreateClient();

        Assert.Contains(".sidebar", await client.GetStringAsync("/css/cb.admin.panel.spa.ltr.min.css"));
        Assert.Contains(".sidebar", await client.GetStringAsync("/css/cb.admin.panel.spa.rtl.min.css"));
        Assert.Contains("window.initSingleSubmenuBehavior", await client.GetStringAsync("/js/cb.admin.panel.spa.min.js"));
    }
}
