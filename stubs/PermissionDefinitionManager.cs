// Stand-in for the package Volo.Abp.Authorization: builds the permission tree from every provider
// that ABP's dependency injection holds, once, and answers its groups and permissions.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

public class PermissionDefinitionManager : ISingletonDependency
{
    private readonly Dictionary<string, PermissionDefinition> _permissions = new();

    /// <summary>The groups in the order the providers defined them.</summary>
    public IReadOnlyList<PermissionGroupDefinition> Groups { get; }

    public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers)
    {
        var context = new PermissionDefinitionContext();
        foreach (var provider in providers)
        {
            provider.Define(context);
        }

        Groups = context.Groups;
        foreach (var group in Groups)
        {
            foreach (var permission in group.Permissions)
            {
                Index(permission);
            }
        }
    }

    public PermissionDefinition? GetOrNull(string name)
        => _permissions.GetValueOrDefault(name);

    private void Index(PermissionDefinition permission)
    {
        if (!_permissions.TryAdd(permission.Name, permission))
        {
            throw new AbpException($"The permission name '{permission.Name}' is defined more than once.");
        }

        foreach (var child in permission.Children)
        {
            Index(child);
        }
    }

    private class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public List<PermissionGroupDefinition> Groups { get; } = new();

        /// <summary>
        /// Unlike ABP, whose permission context throws when a group name is added a second time,
        /// this stub appends another group with the same name.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(group);
            return group;
        }
    }
}
