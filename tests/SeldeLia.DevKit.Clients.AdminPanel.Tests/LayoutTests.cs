/*
 * Renders the admin panel's shell components in AdminPanelContext, which carries the host module's
 * services, and checks their markup. The checks cover the layout wrapped around an injected body,
 * the order of the top menu's links, and the help button's modal opening and closing. Only the
 * layout test signs a user in; the other two set no user.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using SeldeLia.DevKit.Clients.AdminPanel.Pages.Shared;
using Xunit;

namespace SeldeLia.DevKit.Clients.AdminPanel.Tests;

public class LayoutTests : AdminPanelContext
{
    [Fact]
    public void The_layout_shows_its_parts_once_the_splash_has_started()
    {
        Authorization.SetAuthorized("operator");

        var layout = Render<AdminPanelLayout>(parameters => parameters.Add(layout => layout.Body, (RenderFragment)(body => body.AddMarkupContent(0, "<p id=\"body\">Body</p>"))));

        // This retries until the sidebar brand exists, because per the test's name the parts
        // appear only after the splash has started. The Find calls below rely on that render
        // having arrived.
        layout.WaitForAssertion(() => Assert.NotNull(layout.Find(".sidebar .navbar-brand")));
        Assert.Equal("SeldeLia Admin Panel", layout.Find(".sidebar .navbar-brand").TextContent);
        Assert.Contains("English", layout.Find(".top-row .dropdown-menu").TextContent);
        // This holds the number of nav links in the top-row dropdown at three, so adding or
        // removing an entry means changing this count.
        Assert.Equal(3, layout.FindAll(".top-row .dropdown-item .nav-link").Count);
        Assert.Equal("Body", layout.Find("article #body").TextContent);
        Assert.NotNull(layout.Find("button[title=Help]"));
    }

    [Fact]
    public void The_top_menu_links_to_profile_settings_and_logout()
    {
        var menu = Render<TopMenu>();

        // The hrefs and the trimmed texts are both compared in order, so reordering the menu
        // breaks both checks, not just one.
        Assert.Equal(["/user/profile", "/settings", "/logout"], menu.FindAll("a.nav-link").Select(link => link.GetAttribute("href")));
        Assert.Equal(["Profile", "Settings", "Logout"], menu.FindAll("a.nav-link").Select(link => link.TextContent.Trim()));
    }

    [Fact]
    public void The_help_button_opens_and_closes_the_help()
    {
        var help = Render<HelpButton>();
        // FindAll must return nothing both before the click and after the footer click, so the
        // modal has to be removed from the markup, not just hidden with CSS.
        Assert.Empty(help.FindAll(".modal"));

        help.Find("button[title=Help]").Click();
        var links = help.FindAll(".modal .list-group-item").Select(entry => entry.GetAttribute("href")).ToList();
        // The modal must hold exactly five list entries with an href each.
        Assert.Equal(5, links.Count);
        Assert.Contains("mailto:support@example.com", links);

        help.Find(".modal-footer button").Click();
        Assert.Empty(help.FindAll(".modal"));
    }
}
