// Stand-in for SeldeLia.DevKit's Identity UI module. Sign-in is not rebuilt: there is no password.
// GET /login signs in the operator configured under Identity:Operator; GET /logout signs out.
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace SeldeLia.DevKit.Identity.UI;

public static class IdentityUIModule
{
    public static void AddIdentityUIModule(this WebApplicationBuilder builder)
    {
    }

    public static void UseIdentityUIModule(this WebApplication app)
    {
        app.MapGet("/login", async (HttpContext context, IConfiguration configuration, string? returnUrl) =>
        {
            var operatorSection = configuration.GetSection("Identity:Operator");
            var claims = new List<Claim> { new(ClaimTypes.Name, operatorSection["Name"] ?? "operator"), new(ClaimTypes.Role, "Operator") };
            claims.AddRange((operatorSection.GetSection("Permissions").Get<string[]>() ?? []).Select(permission => new Claim("permission", permission)));
            await context.SignInAsync(new ClaimsPrincipal(new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme)));
            return Results.LocalRedirect(returnUrl ?? "/");
        });
        app.MapGet("/logout", async (HttpContext context) =>
        {
            await context.SignOutAsync();
            return Results.LocalRedirect("/login");
        });
    }
}
