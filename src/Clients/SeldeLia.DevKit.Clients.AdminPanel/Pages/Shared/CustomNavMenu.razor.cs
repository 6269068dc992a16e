/*
 * Navigation menu component, gated by the Operator authorization policy, that receives the core
 * and admin-panel string localizers by injection and passes each menu item click up to its parent
 * through NavItemClickedCallback.
 */
using SeldeLia.DevKit.Clients.AdminPanel.Resources;
using SeldeLia.DevKit.Core.Resources;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace SeldeLia.DevKit.Clients.AdminPanel.Pages.Shared
{
    [Authorize(Policy = "Operator")]
    public class CustomNavMenu : ComponentBase
    {
        [Inject]
        private IStringLocalizer<CoreResource> CoreLocalizer { get; set; } = default!;

        [Inject]
        private IStringLocalizer<AdminPanelClientResource> AdminPanelClientLocalizer { get; set; } = default!;

        [Parameter]
        public EventCallback NavItemClickedCallback { get; set; }

        /// <summary>
        /// Virtual so a derived menu can change click handling; if the parent bound no handler, the
        /// default EventCallback completes without doing anything.
        /// </summary>
        public virtual async Task HandleNavItemClicked()
        {
            await NavItemClickedCallback.InvokeAsync();
        }
    }
}
