// Stand-in for SeldeLia.DevKit.Web.Blazor.Server's UI module registry: the assemblies whose pages a host's Router finds,
// and the components that replace a base component wherever it is rendered.
using System.Reflection;
using Microsoft.AspNetCore.Components;
using SeldeLia.DevKit.Web.Blazor.Server.Attributes;

namespace SeldeLia.DevKit.Web.Blazor.Server;

public class UIModuleRegistry
{
    private readonly List<Assembly> assemblies = [];
    private readonly Dictionary<Type, Type> replacements = [];

    public IEnumerable<Assembly> GetUIModuleAssemblies() => assemblies;

    public void Register(Assembly assembly)
    {
        if (assemblies.Contains(assembly))
        {
            return;
        }

        assemblies.Add(assembly);
        foreach (var type in assembly.GetTypes().Where(type => type.IsDefined(typeof(ReplaceBaseComponentAttribute), false)))
        {
            replacements[type.BaseType!] = type;
        }
    }

    public Type GetComponentType(Type componentType) => replacements.GetValueOrDefault(componentType, componentType);
}

public class ReplaceBaseComponentActivator(UIModuleRegistry registry) : IComponentActivator
{
    public IComponent CreateInstance(Type componentType) =>
        (IComponent)Activator.CreateInstance(registry.GetComponentType(componentType))!;
}
