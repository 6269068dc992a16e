// Stand-in for SeldeLia.DevKit.Application's registration of an assembly's MediatR handlers.
using Microsoft.Extensions.DependencyInjection;

namespace SeldeLia.DevKit.Application.Extensions;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection RegisterHandlers(this IServiceCollection services, Type assemblyContaining) =>
        services.AddMediatR(configuration => configuration.RegisterServicesFromAssembly(assemblyContaining.Assembly));
}
