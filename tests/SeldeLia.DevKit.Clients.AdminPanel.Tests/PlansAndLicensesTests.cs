/*
 * Renders the Pricing and Licensing pages and the replaceable PlansToOrder and LicenseInstructions
 * components in AdminPanelContext, then checks their markup. The checks cover plan names and order
 * links, struck-through and free prices, the first-time price box, raw feature HTML, the warning
 * for an empty plan list, and which instruction sections each license mode gets.
 */
using Bunit;
using SeldeLia.DevKit.Contracts.Domain;
using SeldeLia.DevKit.Licensing;
using SeldeLia.DevKit.Licensing.Dtos;
using SeldeLia.DevKit.Licensing.UI.Pages.Licenses.Components;
using SeldeLia.DevKit.Pricing;
using SeldeLia.DevKit.Pricing.Dtos;
using SeldeLia.DevKit.Pricing.UI.Pages.Plans.Components;
using Xunit;

namespace SeldeLia.DevKit.Clients.AdminPanel.Tests;

public class PlansAndLicensesTests : AdminPanelContext
{
    [Fact]
    public void The_demo_page_shows_the_modules_plan_cards()
    {
        var page = Render<PlansDemo>();

        // The demo page must render five plan cards, with these names in this order.
        Assert.Equal(["Starter", "Professional", "Lifetime", "Community", "Basic"], page.FindAll(".card-header h5").Select(name => name.TextContent));
        Assert.Equal("/payment/order/plan/2", page.FindAll(".card-footer a")[1].GetAttribute("href"));
        Assert.Equal("199", page.Find(".text-decoration-line-through").TextContent);
        // Exactly one card on the demo page may show the highlighted first-time box.
        Assert.Single(page.FindAll(".bg-warning.bg-opacity-10"));
        Assert.Contains("Free", page.FindAll(".card")[3].TextContent);
        Assert.Contains("The essentials.", page.FindAll(".card")[4].TextContent);
    }

    [Fact]
    public void A_recurring_plan_shows_the_first_time_box_only_when_its_one_time_price_differs()
    {
        // Plan one has OneTimePrice 10 and DiscountedRecurringPrice 10, so EffectiveOneTimePrice
        // 10 equals EffectiveRecurringPrice 10 and it gets no box, even though its raw
        // RecurringPrice is 20. Plan two has 30 against 20, so it gets the box. A single box
        // therefore shows that the comparison uses the discounted recurring price.
        var plans = Render<PlansToOrder>(parameters => parameters.Add(component => component.Plans,
        [
            new GetPlanDto { BillingCycle = BillingCycle.Monthly, OneTimePrice = 10, RecurringPrice = 20, DiscountedRecurringPrice = 10 },
            new GetPlanDto { BillingCycle = BillingCycle.Monthly, OneTimePrice = 30, RecurringPrice = 20, Features = "<b>x</b>" }
        ]));

        Assert.Single(plans.FindAll(".bg-warning.bg-opacity-10"));
        Assert.Contains("First time", plans.FindAll(".card")[1].TextContent);
        // InnerHtml would show an escaped "&lt;b&gt;" if the text were encoded, so this checks
        // that Features is rendered as raw HTML.
        Assert.Contains("<b>x</b>", plans.FindAll(".card")[1].InnerHtml);
    }

    [Fact]
    public void No_plans_show_the_no_plans_warning()
    {
        var plans = Render<PlansToOrder>(parameters => parameters.Add(component => component.Plans, []));

        // The text must equal PricingResource.NoPlansAvailable exactly. An empty list must produce
        // this warning, not an empty set of cards.
        Assert.Equal("No plans are available.", plans.Find(".alert-warning").TextContent);
    }

    [Fact]
    public void The_licenses_page_shows_the_modules_instructions_for_each_license()
    {
        var page = Render<LicenseList>();

        // The licenses page is expected to hold two licenses, one in each LicenseMode, each with
        // its own detail card.
        Assert.Equal(2, page.FindAll(".detail-card").Count);
        Assert.NotNull(page.Find(".offline-mode"));
        Assert.NotNull(page.Find(".online-mode"));
    }

    [Fact]
    public void An_offline_license_has_no_usage_tracking_and_never_expires()
    {
        // The texts checked here are LicensingResource constants, so changing one of those strings
        // breaks these assertions.
        var text = Render<LicenseInstructions>(parameters => parameters.Add(component => component.License, new GetLicenseDto { Mode = LicenseMode.Offline })).Markup;

        Assert.Contains("offline-mode", text);
        Assert.Contains("No usage tracking", text);
        Assert.Contains("Perpetual license", text);
        Assert.DoesNotContain("License security", text);
        Assert.DoesNotContain("Automatic renewal", text);
    }

    [Fact]
    public void An_online_license_is_monitored_renewed_and_secured()
    {
        var text = Render<LicenseInstructions>(parameters => parameters.Add(component => component.License, new GetLicenseDto { Mode = LicenseMode.Online })).Markup;

        Assert.Contains("online-mode", text);
        Assert.Contains("Automatic usage tracking", text);
        Assert.Contains("Automatic renewal", text);
        Assert.Contains("Expiration policy", text);
        Assert.Contains("License security", text);
        // The perpetual license text is limited to offline licenses, so it must not appear here.
        Assert.DoesNotContain("Perpetual license", text);
    }
}
