// Stand-in for SeldeLia.DevKit.Core: its resource type and the extensions that the module calls.
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace SeldeLia.DevKit.Core.Resources
{
    public class CoreResource
    {
    }
}

namespace SeldeLia.DevKit.Core.Extensions
{
    public static class CoreExtensions
    {
        public static bool IsNullOrEmptyOrWhiteSpace(this string? value) => string.IsNullOrWhiteSpace(value);

        public static string GetEnumDisplayName(this Enum value) =>
            value.GetType().GetField(value.ToString())?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? value.ToString();
    }
}
