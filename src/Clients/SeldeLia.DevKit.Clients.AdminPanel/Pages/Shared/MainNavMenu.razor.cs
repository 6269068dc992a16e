/*
 * Builds the admin panel's main navigation, made of a top bar and a collapsible sidebar, with
 * links grouped under Bootstrap collapse headers. Each render asks CurrentUser.HasPermission once
 * per guarded entry, so the menu only shows links the user may use, while a few links always
 * appear. Link text comes from the AdminPanelClientResource localizer, and the brand text comes
 * from ApplicationSettings. The only state is NavMenuCssClass: the sidebar links and the toggler
 * button set it, and the next render places it in the sidebar's class attribute. After the first
 * render, a browser-side function is called once by JS interop.
 */
using System.Threading.Tasks;
using SeldeLia.DevKit.Application.Srvices;
using SeldeLia.DevKit.Contracts.Models;
using SeldeLia.DevKit.Core.Resources;
using SeldeLia.DevKit.Clients.AdminPanel.Resources;
using SeldeLia.DevKit.Web.Blazor.Server;
using SeldeLia.DevKit.Web.Blazor.Server.Components;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace SeldeLia.DevKit.Clients.AdminPanel.Pages.Shared;

/// <summary>
/// The "Operator" policy name is given to the authorization attribute on this component. All of the
/// component's markup is built in code through the BuildRenderTree override below, not in a markup
/// template.
/// </summary>
[Authorize("Operator")]
public class MainNavMenu : ComponentBase
{
    /// <summary>
    /// Injected properties are set by the Blazor component factory before any lifecycle method
    /// runs, so they are ready inside BuildRenderTree and OnAfterRenderAsync. If a service is not
    /// registered, creating the component throws rather than leaving the property null.
    /// </summary>
    [Inject] IJSRuntime JSRuntime { get; set; }
    /// <summary>
    /// Read on every render. A change to the user's permissions therefore shows in the menu only
    /// when this component renders again.
    /// </summary>
    [Inject] ICurrentUser CurrentUser { get; set; }
    /// <summary>
    /// Its Localized.Name supplies the brand text in the top bar on each render.
    /// </summary>
    [Inject] ApplicationSettings ApplicationSettings { get; set; }
    [Inject] IStringLocalizer<CoreResource> CoreLocalizer { get; set; }
    /// <summary>
    /// Supplies every visible link and group label. The standard localizer returns the key name
    /// itself when no translation is found, so a missing entry shows the raw key instead of
    /// failing.
    /// </summary>
    [Inject] IStringLocalizer<AdminPanelClientResource> AdminPanelClientLocalizer { get; set; }

    /// <summary>
    /// The only mutable state of the component. It starts empty, CloseNavMenu sets it to "hide",
    /// and ToggleNavMenu sets it back to empty. It is read only when building the sidebar's class
    /// attribute.
    /// </summary>
    protected string NavMenuCssClass = "";

    /// <summary>
    /// Each Open call is paired with a later Close call, and the nesting of these pairs forms the
    /// HTML tree. Each sequence number is a fixed literal that rises through the method, and the
    /// renderer's diff uses it to match frames between renders. Reusing a number, or computing it
    /// at run time, would make the diff mismatch elements. The permission blocks simply skip their
    /// numbers when they are not rendered.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Top bar. It holds the mobile button group, the brand link and the sidebar toggler, and
        // it is always rendered regardless of permissions.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "navbar navbar-dark navbar-brand-area");
        __builder.OpenElement(2, "div");
        __builder.AddAttribute(3, "class", "container-fluid");
        // The id is fixed, so styles or scripts can address this wrapper. Both child components
        // below render inside it.
        __builder.OpenElement(4, "div");
        __builder.AddAttribute(5, "id", "top-nav-btn-group-mobile");
        // Only BtnCssClass is passed. Any other behaviour of TopMenu comes from that component.
        __builder.OpenComponent<TopMenu>(6);
        __builder.AddComponentParameter(7, "BtnCssClass", "text-white");
        __builder.CloseComponent();
        // Whitespace text nodes like this one keep the spacing between inline elements the same as
        // in hand-written markup. Removing them can shift the layout slightly.
        __builder.AddMarkupContent(8, "\r\n            ");
        // Four parameters are passed by name as plain values. A name that does not match a
        // parameter of SelectLanguage fails when the component sets its parameters.
        __builder.OpenComponent<SelectLanguage>(9);
        __builder.AddComponentParameter(10, "BtnCssClass", "btn text-white borderless m-1 p-0");
        __builder.AddComponentParameter(11, "ShowIcon", true);
        __builder.AddComponentParameter(12, "ShowShortName", true);
        __builder.AddComponentParameter(13, "ShowSelectedItem", true);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(14, "\r\n        ");
        // The brand link points to the site root. It has no click handler, so it does not change
        // NavMenuCssClass.
        __builder.OpenElement(15, "a");
        __builder.AddAttribute(16, "class", "navbar-brand text-center text-wrap");
        __builder.AddAttribute(17, "href", "/");
        // AddContent writes the name as text, so any markup characters in the setting are encoded
        // instead of being read as HTML.
        __builder.AddContent(18, ApplicationSettings.Localized.Name);
        __builder.CloseElement();
        __builder.AddMarkupContent(19, "\r\n        ");
        // The toggler button is driven two ways. Bootstrap's data attributes make it toggle the
        // sidebar's collapse in the browser, and the Blazor onclick runs ToggleNavMenu on the
        // server side.
        __builder.OpenElement(20, "button");
        // Because the callback is created with this component as receiver, the component
        // re-renders after ToggleNavMenu returns, and the new NavMenuCssClass value is written out
        // then.
        __builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleNavMenu));
        __builder.AddAttribute(22, "id", "navbar-toggler");
        __builder.AddAttribute(23, "class", "navbar-toggler");
        __builder.AddAttribute(24, "data-bs-toggle", "collapse");
        __builder.AddAttribute(25, "data-bs-target", "#sidebar-nav-menu");
        // This value is constant in the render tree, so the diff never rewrites it. Changes that
        // Bootstrap makes to it in the browser therefore stay after a re-render.
        __builder.AddAttribute(26, "aria-expanded", "false");
        __builder.AddAttribute(27, "aria-controls", "sidebar-nav-menu");
        __builder.AddMarkupContent(28, "<span class=\"navbar-toggler-icon\"></span>");
        __builder.CloseElement();
        // These two closes end the container div and then the top bar div that were opened at the
        // start of the method.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(29, "\r\n\r\n\r\n");
        // Sidebar root. Its id is the target of the toggler's data-bs-target and aria-controls, so
        // renaming it would break the toggle.
        __builder.OpenElement(30, "div");
        __builder.AddAttribute(31, "id", "sidebar-nav-menu");
        // Example: after a link click, CloseNavMenu has set "hide", so the class is "collapse
        // hide". After the toggler is clicked it is "collapse " with a trailing space. When the
        // value changes, the re-render writes the whole attribute, which replaces any classes that
        // browser script added to the element.
        __builder.AddAttribute(32, "class", "collapse " + NavMenuCssClass);
        __builder.OpenElement(33, "nav");
        __builder.AddAttribute(34, "class", "flex-column");

        // The dashboard link has no permission check, so every user who sees the menu gets it.
        __builder.OpenElement(35, "div");
        __builder.AddAttribute(36, "class", "nav-item");
        __builder.OpenComponent<NavLink>(37);
        // NavLink has no parameter with this name. Its unmatched-attribute capture passes the
        // value on to the anchor it renders, so clicking the link also runs CloseNavMenu.
        __builder.AddComponentParameter(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
        __builder.AddComponentParameter(39, "class", "nav-link ms-1");
        __builder.AddComponentParameter(40, "href", "/dashboard");
        // The child content is a separate render fragment with its own builder. Its sequence
        // numbers come from the same rising series, so they do not clash with the outer ones.
        __builder.AddAttribute(41, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddMarkupContent(42, "<span class=\"bi bi-speedometer p-1\" aria-hidden=\"true\"></span> ");
            __builder2.AddContent(43, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Dashboard]);
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(44, "\r\n\r\n        ");

        // The callback is created without an event-args type, so the child can invoke it with no
        // arguments. It collapses the sidebar the same way a direct link click does, and then
        // re-renders this component.
        __builder.OpenComponent<CustomNavMenu>(45);
        __builder.AddComponentParameter(46, "NavItemClickedCallback", EventCallback.Factory.Create(this, CloseNavMenu));
        __builder.CloseComponent();
        __builder.AddMarkupContent(47, "\r\n\r\n        ");

        // Group header pattern, repeated for each group below. The anchor's href and aria-controls
        // both name the id of the collapse div that follows, and Bootstrap toggles that div when
        // the header is clicked.
        __builder.OpenElement(48, "div");
        __builder.AddAttribute(49, "class", "nav-item");
        __builder.OpenElement(50, "a");
        __builder.AddAttribute(51, "class", "ms-1 text-decoration-none d-flex justify-content-between align-items-center");
        __builder.AddAttribute(52, "data-bs-toggle", "collapse");
        __builder.AddAttribute(53, "href", "#customers-menu-group");
        __builder.AddAttribute(54, "role", "button");
        __builder.AddAttribute(55, "aria-expanded", "false");
        __builder.AddAttribute(56, "aria-controls", "customers-menu-group");
        __builder.OpenElement(57, "div");
        __builder.AddAttribute(58, "class", "d-flex align-items-center");
        __builder.AddMarkupContent(59, "<span class=\"bi bi-person-vcard p-1\" aria-hidden=\"true\"></span>\r\n                    ");
        __builder.AddContent(60, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Accounts]);
        __builder.CloseElement();
        // The chevron is static markup. Any rotation or state change of it is handled by CSS or
        // script in the browser, not by this component.
        __builder.AddMarkupContent(61, "\r\n                <span class=\"me-2 collapse-arrow bi bi-chevron-down\"></span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(62, "\r\n\r\n            ");
        // The collapse body starts hidden through the Bootstrap "collapse" class. The header
        // renders even if none of the guarded links below are allowed; for example, a user without
        // Users, Subscriptions, Credits and Licenses sees the Accounts header with an empty body.
        __builder.OpenElement(63, "div");
        __builder.AddAttribute(64, "class", "collapse");
        __builder.AddAttribute(65, "id", "customers-menu-group");
        // Each guarded entry is a separate check, so the allowed entries render in this fixed
        // order and the rest are omitted. Nested links use the ms-2 margin, while top-level links
        // use ms-1.
        if (CurrentUser.HasPermission("Users"))
        {
            __builder.OpenElement(66, "div");
            __builder.AddAttribute(67, "class", "nav-item");
            __builder.OpenComponent<NavLink>(68);
            __builder.AddComponentParameter(69, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(70, "class", "nav-link ms-2");
            __builder.AddComponentParameter(71, "href", "/users");
            __builder.AddAttribute(72, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(73, "<span class=\"bi bi-people-fill p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(74, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Users]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // Second entry of the Accounts group. It is gated by its own permission name, independent
        // of the Users check above.
        if (CurrentUser.HasPermission("Subscriptions"))
        {
            __builder.OpenElement(75, "div");
            __builder.AddAttribute(76, "class", "nav-item");
            __builder.OpenComponent<NavLink>(77);
            __builder.AddComponentParameter(78, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(79, "class", "nav-link ms-2");
            __builder.AddComponentParameter(80, "href", "/subscriptions");
            __builder.AddAttribute(81, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(82, "<span class=\"bi bi-repeat p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(83, AdminPanelClientLocalizer[AdminPanelClientResource.Subscriptions]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // This link sits in the Accounts group even though its route lies under /ai/chatbot.
        // Moving it only changes where it appears, not where it leads.
        if (CurrentUser.HasPermission("Credits"))
        {
            __builder.OpenElement(84, "div");
            __builder.AddAttribute(85, "class", "nav-item");
            __builder.OpenComponent<NavLink>(86);
            __builder.AddComponentParameter(87, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(88, "class", "nav-link ms-2");
            __builder.AddComponentParameter(89, "href", "/ai/chatbot/credits");
            __builder.AddAttribute(90, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(91, "<span class=\"bi bi-credit-card p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(92, AdminPanelClientLocalizer[AdminPanelClientResource.Credits]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // Last guarded entry of the Accounts group.
        if (CurrentUser.HasPermission("Licenses"))
        {
            __builder.OpenElement(93, "div");
            __builder.AddAttribute(94, "class", "nav-item");
            __builder.OpenComponent<NavLink>(95);
            __builder.AddComponentParameter(96, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(97, "class", "nav-link ms-2");
            __builder.AddComponentParameter(98, "href", "/licenses");
            __builder.AddAttribute(99, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(100, "<span class=\"bi bi-award-fill p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(101, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Licenses]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // These two closes end the Accounts collapse body and then its nav-item wrapper. Every
        // group ends with this same pair before the next header opens.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(102, "\r\n\r\n        ");

        // Administration group. It follows the same header and collapse-body pattern, with its own
        // id.
        __builder.OpenElement(103, "div");
        __builder.AddAttribute(104, "class", "nav-item");
        __builder.OpenElement(105, "a");
        __builder.AddAttribute(106, "class", "ms-1 text-decoration-none d-flex justify-content-between align-items-center");
        __builder.AddAttribute(107, "data-bs-toggle", "collapse");
        __builder.AddAttribute(108, "href", "#administration-menu-group");
        __builder.AddAttribute(109, "role", "button");
        __builder.AddAttribute(110, "aria-expanded", "false");
        __builder.AddAttribute(111, "aria-controls", "administration-menu-group");
        __builder.OpenElement(112, "div");
        __builder.AddAttribute(113, "class", "d-flex align-items-center");
        __builder.AddMarkupContent(114, "<span class=\"bi bi-person-gear p-1\" aria-hidden=\"true\"></span>\r\n                    ");
        __builder.AddContent(115, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Administration]);
        __builder.CloseElement();
        __builder.AddMarkupContent(116, "\r\n                <span class=\"me-2 collapse-arrow bi bi-chevron-down\"></span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(117, "\r\n\r\n            ");
        __builder.OpenElement(118, "div");
        __builder.AddAttribute(119, "class", "collapse");
        __builder.AddAttribute(120, "id", "administration-menu-group");
        // Operators, Roles and Permissions are each checked on their own, so any subset of them
        // can appear.
        if (CurrentUser.HasPermission("Operators"))
        {
            __builder.OpenElement(121, "div");
            __builder.AddAttribute(122, "class", "nav-item");
            __builder.OpenComponent<NavLink>(123);
            __builder.AddComponentParameter(124, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(125, "class", "nav-link ms-2");
            __builder.AddComponentParameter(126, "href", "/operators");
            __builder.AddAttribute(127, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(128, "<span class=\"bi bi-person-workspace p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(129, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Operators]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("Roles"))
        {
            __builder.OpenElement(130, "div");
            __builder.AddAttribute(131, "class", "nav-item");
            __builder.OpenComponent<NavLink>(132);
            __builder.AddComponentParameter(133, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(134, "class", "nav-link ms-2");
            __builder.AddComponentParameter(135, "href", "/roles");
            __builder.AddAttribute(136, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(137, "<span class=\"bi bi-person-badge p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(138, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Roles]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("Permissions"))
        {
            __builder.OpenElement(139, "div");
            __builder.AddAttribute(140, "class", "nav-item");
            __builder.OpenComponent<NavLink>(141);
            __builder.AddComponentParameter(142, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(143, "class", "nav-link ms-2");
            __builder.AddComponentParameter(144, "href", "/permissions");
            __builder.AddAttribute(145, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(146, "<span class=\"bi bi-key p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(147, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Permissions]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // The profile link has no permission check. The Administration group therefore always has
        // at least this one entry.
        __builder.OpenElement(148, "div");
        __builder.AddAttribute(149, "class", "nav-item");
        __builder.OpenComponent<NavLink>(150);
        __builder.AddComponentParameter(151, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
        __builder.AddComponentParameter(152, "class", "nav-link ms-2");
        __builder.AddComponentParameter(153, "href", "/user/profile");
        __builder.AddAttribute(154, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddMarkupContent(155, "<span class=\"bi bi-person-fill p-1\" aria-hidden=\"true\"></span> ");
            __builder2.AddContent(156, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_User_Profile]);
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        // These close the Administration collapse body and its wrapper.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(157, "\r\n\r\n        ");

        // Pricing group.
        __builder.OpenElement(158, "div");
        __builder.AddAttribute(159, "class", "nav-item");
        __builder.OpenElement(160, "a");
        __builder.AddAttribute(161, "class", "ms-1 text-decoration-none d-flex justify-content-between align-items-center");
        __builder.AddAttribute(162, "data-bs-toggle", "collapse");
        __builder.AddAttribute(163, "href", "#pricing-menu-group");
        __builder.AddAttribute(164, "role", "button");
        __builder.AddAttribute(165, "aria-expanded", "false");
        __builder.AddAttribute(166, "aria-controls", "pricing-menu-group");
        __builder.OpenElement(167, "div");
        __builder.AddAttribute(168, "class", "d-flex align-items-center");
        __builder.AddMarkupContent(169, "<span class=\"bi bi-cash-stack p-1\" aria-hidden=\"true\"></span>\r\n                    ");
        __builder.AddContent(170, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Pricing]);
        __builder.CloseElement();
        __builder.AddMarkupContent(171, "\r\n                <span class=\"me-2 collapse-arrow bi bi-chevron-down\"></span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(172, "\r\n\r\n            ");
        __builder.OpenElement(173, "div");
        __builder.AddAttribute(174, "class", "collapse");
        __builder.AddAttribute(175, "id", "pricing-menu-group");
        // Payment orders is gated by the "Orders" permission, while its route is /payment/orders.
        if (CurrentUser.HasPermission("Orders"))
        {
            __builder.OpenElement(176, "div");
            __builder.AddAttribute(177, "class", "nav-item");
            __builder.OpenComponent<NavLink>(178);
            __builder.AddComponentParameter(179, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(180, "class", "nav-link ms-2");
            __builder.AddComponentParameter(181, "href", "/payment/orders");
            __builder.AddAttribute(182, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(183, "<span class=\"bi bi-receipt p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(184, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Payment_Orders]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // The Plans and PlanCategories permission names are distinct, so a user can hold one
        // without the other.
        if (CurrentUser.HasPermission("Plans"))
        {
            __builder.OpenElement(185, "div");
            __builder.AddAttribute(186, "class", "nav-item");
            __builder.OpenComponent<NavLink>(187);
            __builder.AddComponentParameter(188, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(189, "class", "nav-link ms-2");
            __builder.AddComponentParameter(190, "href", "/pricing/plans");
            __builder.AddAttribute(191, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(192, "<span class=\"bi bi-list-ul p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(193, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Pricing_Plans]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("PlanCategories"))
        {
            __builder.OpenElement(194, "div");
            __builder.AddAttribute(195, "class", "nav-item");
            __builder.OpenComponent<NavLink>(196);
            __builder.AddComponentParameter(197, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(198, "class", "nav-link ms-2");
            __builder.AddComponentParameter(199, "href", "/pricing/categories");
            __builder.AddAttribute(200, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(201, "<span class=\"bi bi-collection p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(202, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Pricing_Plan_Categories]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("Discounts"))
        {
            __builder.OpenElement(203, "div");
            __builder.AddAttribute(204, "class", "nav-item");
            __builder.OpenComponent<NavLink>(205);
            __builder.AddComponentParameter(206, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(207, "class", "nav-link ms-2");
            __builder.AddComponentParameter(208, "href", "/pricing/discounts");
            __builder.AddAttribute(209, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(210, "<span class=\"bi bi-percent p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(211, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Pricing_Discounts]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // The "Demo" permission name is checked here and again in the chatbot group, so granting
        // it shows both demo links and revoking it hides both.
        if (CurrentUser.HasPermission("Demo"))
        {
            __builder.OpenElement(212, "div");
            __builder.AddAttribute(213, "class", "nav-item");
            __builder.OpenComponent<NavLink>(214);
            __builder.AddComponentParameter(215, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(216, "class", "nav-link ms-2");
            __builder.AddComponentParameter(217, "href", "/pricing/demo");
            __builder.AddAttribute(218, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(219, "<span class=\"bi bi-easel p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(220, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Pricing_Demo]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // These close the Pricing collapse body and its wrapper.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(221, "\r\n\r\n        ");

        // Chatbot group. The header icon is the same as the Bots entry's icon.
        __builder.OpenElement(222, "div");
        __builder.AddAttribute(223, "class", "nav-item");
        __builder.OpenElement(224, "a");
        __builder.AddAttribute(225, "class", "ms-1 text-decoration-none d-flex justify-content-between align-items-center");
        __builder.AddAttribute(226, "data-bs-toggle", "collapse");
        __builder.AddAttribute(227, "href", "#chatbot-menu-group");
        __builder.AddAttribute(228, "role", "button");
        __builder.AddAttribute(229, "aria-expanded", "false");
        __builder.AddAttribute(230, "aria-controls", "chatbot-menu-group");
        __builder.OpenElement(231, "div");
        __builder.AddAttribute(232, "class", "d-flex align-items-center");
        __builder.AddMarkupContent(233, "<span class=\"bi bi-robot p-1\" aria-hidden=\"true\"></span>\r\n                    ");
        __builder.AddContent(234, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_AIChatBot]);
        __builder.CloseElement();
        __builder.AddMarkupContent(235, "\r\n                <span class=\"me-2 collapse-arrow bi bi-chevron-down\"></span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(236, "\r\n\r\n            ");
        __builder.OpenElement(237, "div");
        __builder.AddAttribute(238, "class", "collapse");
        __builder.AddAttribute(239, "id", "chatbot-menu-group");
        // Bots, Embeddings and Chats each have their own permission name. Credits, which shares
        // the /ai/chatbot route prefix, is placed in the Accounts group instead.
        if (CurrentUser.HasPermission("Bots"))
        {
            __builder.OpenElement(240, "div");
            __builder.AddAttribute(241, "class", "nav-item");
            __builder.OpenComponent<NavLink>(242);
            __builder.AddComponentParameter(243, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(244, "class", "nav-link ms-2");
            __builder.AddComponentParameter(245, "href", "/ai/chatbot/bots");
            __builder.AddAttribute(246, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(247, "<span class=\"bi bi-robot p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(248, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_AIChatBot_Bots]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("Embeddings"))
        {
            __builder.OpenElement(249, "div");
            __builder.AddAttribute(250, "class", "nav-item");
            __builder.OpenComponent<NavLink>(251);
            __builder.AddComponentParameter(252, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(253, "class", "nav-link ms-2");
            __builder.AddComponentParameter(254, "href", "/ai/chatbot/embeddings");
            __builder.AddAttribute(255, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(256, "<span class=\"bi bi-files p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(257, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_AIChatBot_Embeddings]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("Chats"))
        {
            __builder.OpenElement(258, "div");
            __builder.AddAttribute(259, "class", "nav-item");
            __builder.OpenComponent<NavLink>(260);
            __builder.AddComponentParameter(261, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(262, "class", "nav-link ms-2");
            __builder.AddComponentParameter(263, "href", "/ai/chatbot/chats");
            __builder.AddAttribute(264, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(265, "<span class=\"bi bi-chat-dots p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(266, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_AIChatBot_Chats]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // This is the same "Demo" check as in the Pricing group, but it points to the chatbot demo
        // route.
        if (CurrentUser.HasPermission("Demo"))
        {
            __builder.OpenElement(267, "div");
            __builder.AddAttribute(268, "class", "nav-item");
            __builder.OpenComponent<NavLink>(269);
            __builder.AddComponentParameter(270, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(271, "class", "nav-link ms-2");
            __builder.AddComponentParameter(272, "href", "/ai/chatbot/demo");
            __builder.AddAttribute(273, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(274, "<span class=\"bi bi-chat-square-dots p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(275, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_AIChatBot_Demo]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // These close the chatbot collapse body and its wrapper.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(276, "\r\n\r\n        ");

        // Blogging group.
        __builder.OpenElement(277, "div");
        __builder.AddAttribute(278, "class", "nav-item");
        __builder.OpenElement(279, "a");
        __builder.AddAttribute(280, "class", "ms-1 text-decoration-none d-flex justify-content-between align-items-center");
        __builder.AddAttribute(281, "data-bs-toggle", "collapse");
        __builder.AddAttribute(282, "href", "#blogging-menu-group");
        __builder.AddAttribute(283, "role", "button");
        __builder.AddAttribute(284, "aria-expanded", "false");
        __builder.AddAttribute(285, "aria-controls", "blogging-menu-group");
        __builder.OpenElement(286, "div");
        __builder.AddAttribute(287, "class", "d-flex align-items-center");
        __builder.AddMarkupContent(288, "<span class=\"bi bi-journal-text p-1\" aria-hidden=\"true\"></span>\r\n                    ");
        __builder.AddContent(289, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Blogging]);
        __builder.CloseElement();
        __builder.AddMarkupContent(290, "\r\n                <span class=\"me-2 collapse-arrow bi bi-chevron-down\"></span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(291, "\r\n\r\n            ");
        __builder.OpenElement(292, "div");
        __builder.AddAttribute(293, "class", "collapse");
        __builder.AddAttribute(294, "id", "blogging-menu-group");
        // "Blogging_Analytics" is a different permission name from the "Analytics" checked in the
        // monitoring group, so each analytics link is granted separately.
        if (CurrentUser.HasPermission("Blogging_Analytics"))
        {
            __builder.OpenElement(295, "div");
            __builder.AddAttribute(296, "class", "nav-item");
            __builder.OpenComponent<NavLink>(297);
            __builder.AddComponentParameter(298, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(299, "class", "nav-link ms-2");
            __builder.AddComponentParameter(300, "href", "/blogging/analytics");
            __builder.AddAttribute(301, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(302, "<span class=\"bi bi-graph-up p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(303, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Blogging_Analytics]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // Uses the same icon as the pricing categories link, but with a different permission name
        // and route.
        if (CurrentUser.HasPermission("Blogging_Categories"))
        {
            __builder.OpenElement(304, "div");
            __builder.AddAttribute(305, "class", "nav-item");
            __builder.OpenComponent<NavLink>(306);
            __builder.AddComponentParameter(307, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(308, "class", "nav-link ms-2");
            __builder.AddComponentParameter(309, "href", "/blogging/categories");
            __builder.AddAttribute(310, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(311, "<span class=\"bi bi-collection p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(312, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Blogging_Categories]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // Posts is gated by the plain name "Posts", without the Blogging_ prefix that the two
        // entries above use.
        if (CurrentUser.HasPermission("Posts"))
        {
            __builder.OpenElement(313, "div");
            __builder.AddAttribute(314, "class", "nav-item");
            __builder.OpenComponent<NavLink>(315);
            __builder.AddComponentParameter(316, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(317, "class", "nav-link ms-2");
            __builder.AddComponentParameter(318, "href", "/blogging/posts");
            __builder.AddAttribute(319, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(320, "<span class=\"bi bi-file-text p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(321, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Blogging_Posts]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // These close the blogging collapse body and its wrapper.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(322, "\r\n\r\n        ");

        // Monitoring group. It has the most guarded entries, six in all.
        __builder.OpenElement(323, "div");
        __builder.AddAttribute(324, "class", "nav-item");
        __builder.OpenElement(325, "a");
        __builder.AddAttribute(326, "class", "ms-1 text-decoration-none d-flex justify-content-between align-items-center");
        __builder.AddAttribute(327, "data-bs-toggle", "collapse");
        __builder.AddAttribute(328, "href", "#monitoring-menu-group");
        __builder.AddAttribute(329, "role", "button");
        __builder.AddAttribute(330, "aria-expanded", "false");
        __builder.AddAttribute(331, "aria-controls", "monitoring-menu-group");
        __builder.OpenElement(332, "div");
        __builder.AddAttribute(333, "class", "d-flex align-items-center");
        __builder.AddMarkupContent(334, "<span class=\"bi bi-activity p-1\" aria-hidden=\"true\"></span>\r\n                    ");
        __builder.AddContent(335, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Monitoring]);
        __builder.CloseElement();
        __builder.AddMarkupContent(336, "\r\n                <span class=\"me-2 collapse-arrow bi bi-chevron-down\"></span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(337, "\r\n\r\n            ");
        __builder.OpenElement(338, "div");
        __builder.AddAttribute(339, "class", "collapse");
        __builder.AddAttribute(340, "id", "monitoring-menu-group");
        // Each monitoring entry below is checked independently, in this order: Analytics, Traces,
        // Logs, Metrics, Services, Jobs.
        if (CurrentUser.HasPermission("Analytics"))
        {
            __builder.OpenElement(341, "div");
            __builder.AddAttribute(342, "class", "nav-item");
            __builder.OpenComponent<NavLink>(343);
            __builder.AddComponentParameter(344, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(345, "class", "nav-link ms-2");
            __builder.AddComponentParameter(346, "href", "/monitoring/analytics");
            __builder.AddAttribute(347, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(348, "<span class=\"bi bi-bar-chart-line p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(349, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Monitoring_Analytics]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // Uses the same icon as blogging analytics, and its own permission name.
        if (CurrentUser.HasPermission("Traces"))
        {
            __builder.OpenElement(350, "div");
            __builder.AddAttribute(351, "class", "nav-item");
            __builder.OpenComponent<NavLink>(352);
            __builder.AddComponentParameter(353, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(354, "class", "nav-link ms-2");
            __builder.AddComponentParameter(355, "href", "/monitoring/traces");
            __builder.AddAttribute(356, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(357, "<span class=\"bi bi-graph-up p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(358, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Traces]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("Logs"))
        {
            __builder.OpenElement(359, "div");
            __builder.AddAttribute(360, "class", "nav-item");
            __builder.OpenComponent<NavLink>(361);
            __builder.AddComponentParameter(362, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(363, "class", "nav-link ms-2");
            __builder.AddComponentParameter(364, "href", "/monitoring/logs");
            __builder.AddAttribute(365, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(366, "<span class=\"bi bi-file-earmark-text p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(367, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Logs]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("Metrics"))
        {
            __builder.OpenElement(368, "div");
            __builder.AddAttribute(369, "class", "nav-item");
            __builder.OpenComponent<NavLink>(370);
            __builder.AddComponentParameter(371, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(372, "class", "nav-link ms-2");
            __builder.AddComponentParameter(373, "href", "/monitoring/metrics");
            __builder.AddAttribute(374, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(375, "<span class=\"bi bi-speedometer2 p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(376, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Metrics]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        if (CurrentUser.HasPermission("Services"))
        {
            __builder.OpenElement(377, "div");
            __builder.AddAttribute(378, "class", "nav-item");
            __builder.OpenComponent<NavLink>(379);
            __builder.AddComponentParameter(380, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(381, "class", "nav-link ms-2");
            __builder.AddComponentParameter(382, "href", "/monitoring/services");
            __builder.AddAttribute(383, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(384, "<span class=\"bi bi-heart-pulse p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(385, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Services]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // This entry is in the monitoring group, but its route /scheduled-jobs is outside the
        // /monitoring path.
        if (CurrentUser.HasPermission("Jobs"))
        {
            __builder.OpenElement(386, "div");
            __builder.AddAttribute(387, "class", "nav-item");
            __builder.OpenComponent<NavLink>(388);
            __builder.AddComponentParameter(389, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(390, "class", "nav-link ms-2");
            __builder.AddComponentParameter(391, "href", "/scheduled-jobs");
            __builder.AddAttribute(392, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(393, "<span class=\"bi bi-hourglass-split p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(394, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Scheduled_Jobs]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // Closes the monitoring collapse body and its wrapper. Everything after this renders
        // directly in the nav, not inside a group.
        __builder.CloseElement();
        __builder.CloseElement();

        // Top-level link with the ms-1 margin, like the dashboard and logout links, and not nested
        // in a collapse group.
        if (CurrentUser.HasPermission("Changes"))
        {
            __builder.OpenElement(395, "div");
            __builder.AddAttribute(396, "class", "nav-item");
            __builder.OpenComponent<NavLink>(397);
            __builder.AddComponentParameter(398, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(399, "class", "nav-link ms-1");
            __builder.AddComponentParameter(400, "href", "/tracking/changes");
            __builder.AddAttribute(401, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(402, "<span class=\"bi bi-clock-history p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(403, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Tracking]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // Settings is also top level and shown only with its permission.
        if (CurrentUser.HasPermission("Settings"))
        {
            __builder.OpenElement(404, "div");
            __builder.AddAttribute(405, "class", "nav-item");
            __builder.OpenComponent<NavLink>(406);
            __builder.AddComponentParameter(407, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
            __builder.AddComponentParameter(408, "class", "nav-link ms-1");
            __builder.AddComponentParameter(409, "href", "/settings");
            __builder.AddAttribute(410, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(411, "<span class=\"bi bi-gear-fill p-1\" aria-hidden=\"true\"></span> ");
                __builder2.AddContent(412, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Settings]);
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        // The logout link is unconditional and is the last item. Clicking it also runs
        // CloseNavMenu before navigation to /logout.
        __builder.OpenElement(413, "div");
        __builder.AddAttribute(414, "class", "nav-item");
        __builder.OpenComponent<NavLink>(415);
        __builder.AddComponentParameter(416, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseNavMenu));
        __builder.AddComponentParameter(417, "class", "nav-link ms-1");
        __builder.AddComponentParameter(418, "href", "/logout");
        __builder.AddAttribute(419, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.AddMarkupContent(420, "<span class=\"bi bi-power p-1\" aria-hidden=\"true\"></span> ");
            __builder2.AddContent(421, AdminPanelClientLocalizer[AdminPanelClientResource.Nav_Menu_Logout]);
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
        // These close the nav element and then the sidebar div opened at sequence 30, which
        // balances every Open call in the method.
        __builder.CloseElement();
        __builder.CloseElement();
    }

    /// <summary>
    /// Runs after each render has been applied to the browser DOM, so elements created by
    /// BuildRenderTree, including the group ids, exist by the time script runs. It is not called
    /// during prerendering, where JS interop is not available.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // firstRender is true only once per component instance, so the script setup runs once, not
        // after every re-render caused by link clicks.
        if (firstRender)
        {
            // Waits 100 milliseconds after the first render before calling into the browser. The
            // component's own markup is already in the DOM at this point.
            await Task.Delay(100);
            // Calls a browser-side function by this exact name, with no arguments and no return
            // value. If the function is not defined or throws in the browser, the awaited call
            // raises an exception here, and this method does not catch it.
            await JSRuntime.InvokeVoidAsync("initSingleSubmenuBehavior");
        }
    }

    /// <summary>
    /// Handler for every sidebar link click and for CustomNavMenu's callback. It is virtual, so a
    /// derived component can change what a click does to the sidebar.
    /// </summary>
    protected virtual void CloseNavMenu()
    {
        // The value takes effect in the re-render that follows the callback. It then gives the
        // class "collapse hide", replacing whatever classes the element had in the browser.
        NavMenuCssClass = "hide";
    }

    /// <summary>
    /// Handler for the toggler button. It does not flip between states: it always clears the extra
    /// class, while the actual open and close toggle comes from Bootstrap's data attributes on the
    /// button.
    /// </summary>
    protected virtual void ToggleNavMenu()
    {
        // Clearing the field leaves the sidebar class as "collapse " on the next render. If the
        // field was already empty, the attribute is unchanged and the diff leaves the element's
        // browser-side classes as they are.
        NavMenuCssClass = "";
    }
}
