/*
 * Renders the operator-only plan list as a grid of Bootstrap cards by overriding BuildRenderTree
 * in code. BuildRenderTree shows a warning heading when there are no plans; otherwise it wraps
 * each plan in a region and hands it to RenderPlanCard, which builds the header, the prices, the
 * description and features, and an order link. RenderPrices chooses which price boxes to show from
 * the billing cycle and the price fields. RenderPriceBox formats each amount with the configured
 * payment currency. Each helper must close every element and region it opens, so the caller's
 * nesting stays balanced.
 */
using System.Linq;
using SeldeLia.DevKit.Clients.AdminPanel.Resources;
using SeldeLia.DevKit.Contracts.Domain;
using SeldeLia.DevKit.Contracts.Services;
using SeldeLia.DevKit.Core.Extensions;
using SeldeLia.DevKit.Core.Resources;
using SeldeLia.DevKit.Pricing.Dtos;
using SeldeLia.DevKit.Pricing.Resources;
using SeldeLia.DevKit.Pricing.UI.Helpers;
using SeldeLia.DevKit.Pricing.UI.Pages.Plans.Components;
using SeldeLia.DevKit.Web.Blazor.Server.Attributes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;

namespace SeldeLia.DevKit.Clients.AdminPanel.Pages.Shared
{
    [Authorize(Policy = "Operator")]
    [ReplaceBaseComponent]
    public class CustomPlansToOrder : PlansToOrder
    {
        [Inject]
        private ISettingAccessorService SettingAccessorService { get; set; } = default!;

        [Inject]
        private IStringLocalizer<PricingResource> PricingLocalizer { get; set; } = default!;

        [Inject]
        private IStringLocalizer<CoreResource> CoreLocalizer { get; set; } = default!;

        [Inject]
        private IStringLocalizer<AdminPanelClientResource> AdminPanelClientLocalizer { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The outer row div stays open across both branches and is closed after them, so the
            // empty-state message and the cards share one container.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row g-3");

            // A null sequence and an empty sequence are handled the same way: a single warning
            // heading takes the place of all cards.
            if (Plans == null || !Plans.Any())
            {
                builder.OpenElement(2, "h6");
                builder.AddAttribute(3, "class", "alert alert-warning text-center");
                builder.AddContent(4, PricingLocalizer[PricingResource.NoPlansAvailable].Value);
                builder.CloseElement();
            }
            else
            {
                foreach (var plan in Plans)
                {
                    // Every plan reuses sequence number 5, and the region gives RenderPlanCard its
                    // own sequence scope, so its numbers can restart at 0 without clashing with
                    // this method or with the previous card.
                    builder.OpenRegion(5);
                    RenderPlanCard(builder, plan);
                    builder.CloseRegion();
                }
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Builds a column div holding a card with a header, a body and a footer. The fixed 600px
        /// height keeps the cards in a row equal in size, and the body's scroll area takes up
        /// longer text.
        /// </summary>
        private void RenderPlanCard(RenderTreeBuilder builder, GetPlanDto plan)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-lg-4 col-md-6 col-12");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card");
            builder.AddAttribute(4, "style", "height: 600px;");

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "card-header bg-primary py-2 p-2");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "d-flex align-items-center");
            builder.AddMarkupContent(9, "<i class=\"bi bi-gem me-2 text-warning\"></i> ");
            builder.OpenElement(10, "h5");
            builder.AddAttribute(11, "class", "mb-0 p-2 fw-600 text-dark");
            builder.AddContent(12, plan.DisplayName);
            // These three closes end the title h5, then the flex row, then the card header.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "card-body p-2 d-flex flex-column");
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "text-center mb-2");
            // The region lets RenderPrices start its own sequence numbers at 0 inside the card's
            // numbering.
            builder.OpenRegion(17);
            RenderPrices(builder, plan);
            builder.CloseRegion();
            builder.CloseElement();

            // The scrollable block is shown when either field has text, with its height capped at
            // 255px. If only Features is set, an empty description paragraph is still emitted.
            if (!plan.Features.IsNullOrEmptyOrWhiteSpace() || !plan.Description.IsNullOrEmptyOrWhiteSpace())
            {
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "flex-grow-1 mb-2");
                builder.AddAttribute(20, "style", "overflow-y: auto; max-height: 255px;");
                builder.OpenElement(21, "div");
                builder.AddAttribute(22, "class", "cb-pricing-description");
                builder.OpenElement(23, "p");
                builder.AddAttribute(24, "class", "cb-description-text");
                builder.AddContent(25, plan.Description);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddContent(26, (MarkupString)plan.Features);
                builder.CloseElement();
            }

            // Closes the card body, so the footer below becomes its sibling inside the card.
            builder.CloseElement();

            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "card-footer bg-transparent border-0 p-2 pt-0");
            builder.OpenElement(29, "a");
            // The link is built from the plan's Id; for example, Id 42 gives
            // /payment/order/plan/42.
            builder.AddAttribute(30, "href", "/payment/order/plan/" + plan.Id);
            builder.AddAttribute(31, "class", "btn btn-warning w-100 btn-sm fw-500 text-white");
            builder.AddMarkupContent(32, "<i class=\"bi bi-cart-plus me-1\"></i> ");
            builder.AddContent(33, PricingLocalizer[PricingResource.Order].Value);
            builder.CloseElement();
            builder.CloseElement();

            // Closes the card and then the column div opened at the start of this method.
            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderPrices(RenderTreeBuilder builder, GetPlanDto plan)
        {
            // One-time plans get a single box labelled with the cycle's display name. The early
            // return means no recurring box is added.
            if (plan.BillingCycle == BillingCycle.OneTime)
            {
                builder.OpenRegion(0);
                RenderPriceBox(builder, "p-2 bg-light border rounded", "display-6 fw-bold text-dark mb-1",
                    plan.OneTimePrice, plan.DiscountedOneTimePrice, plan.BillingCycle.GetEnumDisplayName());
                builder.CloseRegion();
                return;
            }

            // A separate first-time box appears only when a one-time price is set and the
            // effective one-time price differs from the effective recurring one. For example,
            // effective prices of 50 and 20 give two boxes; 20 and 20 give only the recurring box.
            if (plan.OneTimePrice.HasValue && plan.EffectiveOneTimePrice != plan.EffectiveRecurringPrice)
            {
                builder.OpenRegion(1);
                RenderPriceBox(builder, "p-2 bg-warning bg-opacity-10 border border-warning rounded mb-2", "h5 fw-bold text-dark mb-1",
                    plan.OneTimePrice, plan.DiscountedOneTimePrice, PricingLocalizer[PricingResource.BillingCycle_FirstTime].Value);
                builder.CloseRegion();
            }

            // With no recurring price, a non-one-time plan may render no box at all, leaving the
            // price container empty.
            if (plan.RecurringPrice.HasValue)
            {
                builder.OpenRegion(2);
                RenderPriceBox(builder, "p-2 bg-light border rounded", "display-6 fw-bold text-dark mb-1",
                    plan.RecurringPrice, plan.DiscountedRecurringPrice, plan.BillingCycle.GetEnumDisplayName());
                builder.CloseRegion();
            }
        }

        /// <summary>
        /// Draws a bordered box with the formatted price and a small label beneath it. The two
        /// class arguments let callers size the first-time box smaller than the main one.
        /// </summary>
        private void RenderPriceBox(RenderTreeBuilder builder, string boxClass, string priceClass, decimal? price, decimal? discountedPrice, string label)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", boxClass);
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", priceClass);
            // The helper receives both prices, the configured payment currency, the localized
            // free-price text and three class strings. Its result is added as the price content.
            builder.AddContent(4, HtmlHelper.GetColoredPriceToDisplayInPricingPage(
                price,
                discountedPrice,
                SettingAccessorService.Settings.Payment.Currency,
                PricingLocalizer[PricingResource.Free_Price].Value,
                "text-warning f-xs m-1",
                "text-dark h2 font-weight-600 font-size-2-5rem",
                "text-danger text-decoration-line-through f-sm m-1"));
            builder.CloseElement();
            builder.OpenElement(5, "small");
            builder.AddAttribute(6, "class", "text-dark fw-500");
            builder.AddContent(7, label);
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
