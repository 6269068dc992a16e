/*
 * Uses reflection to check that each public static string property of AdminPanelClientResource
 * returns a non-blank text, and reports the property's name when one fails.
 */
using System.Reflection;
using SeldeLia.DevKit.Clients.AdminPanel.Resources;
using Xunit;

namespace SeldeLia.DevKit.Clients.AdminPanel.Tests;

public class AdminPanelClientResourceTests
{
    [Fact]
    public void Every_text_resolves_to_a_value()
    {
        // GetProperties returns properties only, so const fields and instance members of the
        // resource class are not checked.
        var texts = typeof(AdminPanelClientResource).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(property => property.PropertyType == typeof(string));

        Assert.All(texts, property => Assert.False(string.IsNullOrWhiteSpace((string)property.GetValue(null)), property.Name));
    }
}
