// Stand-in for SeldeLia.DevKit's Pricing module: the plan, the plans component that a client may replace, its texts,
// the price markup helper, and the UI module whose demo page (PlansDemo.razor) renders the plans.
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using SeldeLia.DevKit.Contracts.Domain;
using SeldeLia.DevKit.Web.Blazor.Server.Extensions;

namespace SeldeLia.DevKit.Pricing.Dtos
{
    public class GetPlanDto
    {
        public int Id { get; set; }
        public string DisplayName { get; set; } = string.Empty;
        public string? Description { get; set; }
        public string? Features { get; set; }
        public BillingCycle BillingCycle { get; set; }
        public decimal? OneTimePrice { get; set; }
        public decimal? DiscountedOneTimePrice { get; set; }
        public decimal? RecurringPrice { get; set; }
        public decimal? DiscountedRecurringPrice { get; set; }
        public decimal? EffectiveOneTimePrice => DiscountedOneTimePrice ?? OneTimePrice;
        public decimal? EffectiveRecurringPrice => DiscountedRecurringPrice ?? RecurringPrice;
    }
}

namespace SeldeLia.DevKit.Pricing.UI.Pages.Plans.Components
{
    public class PlansToOrder : ComponentBase
    {
        [Parameter]
        public List<Dtos.GetPlanDto>? Plans { get; set; }
    }
}

namespace SeldeLia.DevKit.Pricing.UI
{
    public static class PricingUIModule
    {
        public static void AddPricingUIModule(this WebApplicationBuilder builder) => builder.Services.RegisterUIModule(typeof(PricingUIModule).Assembly);
        public static void UsePricingUIModule(this WebApplication app) { }
    }
}

namespace SeldeLia.DevKit.Pricing.Resources
{
    public class PricingResource
    {
        public const string NoPlansAvailable = "No plans are available.";
        public const string Order = "Order";
        public const string BillingCycle_FirstTime = "First time";
        public const string Free_Price = "Free";
    }
}

namespace SeldeLia.DevKit.Pricing.UI.Helpers
{
    public static class HtmlHelper
    {
        public static MarkupString GetColoredPriceToDisplayInPricingPage(decimal? price, decimal? discountedPrice, string currency,
            string freeText, string currencyCssClass, string priceCssClass, string oldPriceCssClass)
        {
            var priceToPay = discountedPrice ?? price;
            if (priceToPay is null or 0)
            {
                return new MarkupString($"<span class=\"{priceCssClass}\">{WebUtility.HtmlEncode(freeText)}</span>");
            }

            var markup = $"<span class=\"{priceCssClass}\">{priceToPay:#,0.##}</span><span class=\"{currencyCssClass}\">{WebUtility.HtmlEncode(currency)}</span>";
            return new MarkupString(discountedPrice < price ? $"<span class=\"{oldPriceCssClass}\">{price:#,0.##}</span>{markup}" : markup);
        }
    }
}
