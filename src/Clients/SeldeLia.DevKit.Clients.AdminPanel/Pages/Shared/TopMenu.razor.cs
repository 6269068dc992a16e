/*
 * Renders the signed-in user's dropdown menu as a Bootstrap-style toggle link followed by a list
 * of three navigation links: profile, settings and logout. The render tree is built by hand, and
 * the two CSS class parameters are appended to fixed class lists. BuildRenderTree writes the outer
 * elements and calls AddMenuItem once per link. AddMenuItem wraps each item in its own region, so
 * its inner sequence numbers can restart at 0.
 */
using SeldeLia.DevKit.Clients.AdminPanel.Resources;
using SeldeLia.DevKit.Core.Resources;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;

namespace SeldeLia.DevKit.Clients.AdminPanel.Pages.Shared;

[Authorize(Roles = "Operator")]
public class TopMenu : ComponentBase
{
    #region Injections

    [Inject]
    private IStringLocalizer<CoreResource> CoreLocalizer { get; set; } = null!;

    [Inject]
    private IStringLocalizer<AdminPanelClientResource> AdminPanelClientLocalizer { get; set; } = null!;

    #endregion

    #region Parameters

    [Parameter]
    public string BtnGroupCssClass { get; set; } = string.Empty;

    [Parameter]
    public string BtnCssClass { get; set; } = string.Empty;

    #endregion

    #region Rendering

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // An empty BtnGroupCssClass just leaves a double space in the class list.
        builder.AddAttribute(1, "class", $"btn f-sm-group ms-2 p-0 {BtnGroupCssClass} z-index-999");

        builder.OpenElement(2, "a");
        builder.AddAttribute(3, "href", "#");
        builder.AddAttribute(4, "class", $"dropdown-toggle m-0 p-0 {BtnCssClass}");
        builder.AddAttribute(5, "data-bs-toggle", "dropdown");
        builder.AddAttribute(6, "aria-expanded", "false");
        builder.AddMarkupContent(7, "<i class=\"bi bi-person-circle f-lg\" aria-hidden=\"true\"></i>");
        builder.CloseElement();

        builder.AddMarkupContent(8, "\r\n    ");

        builder.OpenElement(9, "ul");
        builder.AddAttribute(10, "class", "dropdown-menu z-index-999");

        // Menu items use odd sequence numbers (11, 13, 15) for their regions and even ones for the
        // whitespace between them, so every sibling number is distinct.
        AddMenuItem(builder, 11, "nav-link text-dark", "/user/profile", "bi-person-fill", AdminPanelClientResource.Nav_Menu_User_Profile);
        builder.AddMarkupContent(12, "\r\n\r\n        ");
        AddMenuItem(builder, 13, "nav-link text-primary", "/settings", "bi-gear-fill", AdminPanelClientResource.Nav_Menu_Settings);
        builder.AddMarkupContent(14, "\r\n\r\n        ");
        AddMenuItem(builder, 15, "nav-link text-danger", "/logout", "bi-power", AdminPanelClientResource.Nav_Menu_Logout);

        builder.CloseElement();
        builder.CloseElement();
    }

    private void AddMenuItem(RenderTreeBuilder builder, int sequence, string linkCssClass, string href, string iconCssClass, string textKey)
    {
        // The region scopes the literal sequence numbers 0–7 below, so the three calls do not
        // collide with each other or with the caller.
        builder.OpenRegion(sequence);

        builder.OpenElement(0, "li");
        builder.AddAttribute(1, "class", "dropdown-item");

        builder.OpenComponent<NavLink>(2);
        builder.AddComponentParameter(3, "class", linkCssClass);
        builder.AddComponentParameter(4, "href", href);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(content =>
        {
            // The icon span is emitted as raw markup, while the label below goes through
            // AddContent and is HTML-encoded.
            content.AddMarkupContent(6, $"<span class=\"bi {iconCssClass}\" aria-hidden=\"true\"></span> ");
            content.AddContent(7, (string)AdminPanelClientLocalizer[textKey]);
        }));
        builder.CloseComponent();

        builder.CloseElement();

        // This must pair with OpenRegion above, or the caller's later frames would land inside the
        // region.
        builder.CloseRegion();
    }

    #endregion
}
