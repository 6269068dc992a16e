// Stand-in for SeldeLia.DevKit.Application's current user: permissions are the signed-in user's "permission" claims.
using Microsoft.AspNetCore.Components.Authorization;

namespace SeldeLia.DevKit.Application.Srvices;

public interface ICurrentUser
{
    bool HasPermission(string permission);
}

public class CurrentUser(AuthenticationStateProvider authenticationStateProvider) : ICurrentUser
{
    public bool HasPermission(string permission) =>
        authenticationStateProvider.GetAuthenticationStateAsync().GetAwaiter().GetResult().User.HasClaim("permission", permission);
}
