/*
 * Renders MainNavMenu as an operator who has only the Users and Licenses permission claims. It
 * checks which links appear, that clicking a link or a client's replacement menu adds the hide
 * class, and that the toggler removes it. ClientNavMenu is marked ReplaceBaseComponent and
 * registered through RegisterUIModule, so the UIModuleRegistry maps its base type CustomNavMenu to
 * it.
 */
using System.Security.Claims;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using SeldeLia.DevKit.Clients.AdminPanel.Pages.Shared;
using SeldeLia.DevKit.Web.Blazor.Server.Attributes;
using SeldeLia.DevKit.Web.Blazor.Server.Extensions;
using Xunit;

namespace SeldeLia.DevKit.Clients.AdminPanel.Tests;

public class NavMenuTests : AdminPanelContext
{
    public NavMenuTests()
    {
        Authorization.SetAuthorized("operator");
        // Claims of type "permission" are what CurrentUser.HasPermission looks up, so these two
        // claims decide which permission-bound links appear.
        Authorization.SetClaims(new Claim("permission", "Users"), new Claim("permission", "Licenses"));
    }

    [Fact]
    public void The_menu_shows_only_the_links_of_the_operators_permissions()
    {
        var menu = Render<MainNavMenu>();
        var links = menu.FindAll("#sidebar-nav-menu a.nav-link").Select(link => link.GetAttribute("href")).ToList();

        Assert.Equal("SeldeLia Admin Panel", menu.Find(".navbar-brand").TextContent);
        // Apart from /users and /licenses, which match the two claims, the menu is expected to
        // show /dashboard, /user/profile and /logout, in exactly this order.
        Assert.Equal(["/dashboard", "/users", "/licenses", "/user/profile", "/logout"], links);
        // This polls for up to five seconds because the JS call may come after Render returns. The
        // context's Loose JSInterop mode lets this unplanned call succeed and records it in
        // Invocations.
        Assert.True(SpinWait.SpinUntil(() => JSInterop.Invocations.Any(call => call.Identifier == "initSingleSubmenuBehavior"), TimeSpan.FromSeconds(5)));
    }

    [Fact]
    public void A_clicked_link_closes_the_menu_and_the_toggler_opens_it()
    {
        var menu = Render<MainNavMenu>();

        menu.Find("a[href='/users']").Click();
        // Clicking a nav link is expected to collapse the menu by adding hide to the menu's class
        // list.
        Assert.Contains("hide", menu.Find("#sidebar-nav-menu").ClassName);

        menu.Find("#navbar-toggler").Click();
        // The toggler reverses that, so the same element must lose the hide class again.
        Assert.DoesNotContain("hide", menu.Find("#sidebar-nav-menu").ClassName);
    }

    [Fact]
    public void A_client_apps_nav_menu_is_shown_and_closes_the_menu()
    {
        // Registration must come before Render, because the registry only swaps in ClientNavMenu
        // for components created after its assembly is registered.
        Services.RegisterUIModule(typeof(ClientNavMenu).Assembly);
        var menu = Render<MainNavMenu>();

        menu.Find("#client-link").Click();

        Assert.Contains("hide", menu.Find("#sidebar-nav-menu").ClassName);
    }

    /// <summary>
    /// ReplaceBaseComponent makes UIModuleRegistry.Register record this class against its BaseType,
    /// CustomNavMenu. The attribute is read with inherit false, so only this class is mapped.
    /// </summary>
    [ReplaceBaseComponent]
    public class ClientNavMenu : CustomNavMenu
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "id", "client-link");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create(this, HandleNavItemClicked));
            builder.CloseElement();
        }
    }
}
