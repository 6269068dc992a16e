// Stand-in for SeldeLia.DevKit.Web.Blazor.Server's marker: the component is created wherever its base component is rendered.
namespace SeldeLia.DevKit.Web.Blazor.Server.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class ReplaceBaseComponentAttribute : Attribute
{
}
