// Stand-in for the package Volo.Abp.Authorization.Abstractions: what a permission provider uses to
// define its groups and its tree of permissions. Each definition keeps its name, display name,
// sides, parent and children in the order added.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization.Permissions;

public interface IPermissionDefinitionProvider
{
    void Define(IPermissionDefinitionContext context);
}

/// <summary>
/// A transient dependency, so ABP's conventional registration finds every provider in a module's
/// assembly and exposes it as <see cref="IPermissionDefinitionProvider"/>.
/// </summary>
public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
}

public class PermissionGroupDefinition
{
    private readonly List<PermissionDefinition> _permissions = new();

    public string Name { get; }

    public LocalizableString DisplayName { get; }

    /// <summary>The top-level permissions of the group, in the order added.</summary>
    public IReadOnlyList<PermissionDefinition> Permissions => _permissions;

    internal PermissionGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
    {
        var permission = new PermissionDefinition(name, displayName, multiTenancySide, null);
        _permissions.Add(permission);
        return permission;
    }
}

public class PermissionDefinition
{
    private readonly List<PermissionDefinition> _children = new();

    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public MultiTenancySides MultiTenancySide { get; }

    /// <summary>Null for a permission added to a group directly.</summary>
    public PermissionDefinition? Parent { get; }

    public IReadOnlyList<PermissionDefinition> Children => _children;

    internal PermissionDefinition(string name, LocalizableString displayName, MultiTenancySides multiTenancySide, PermissionDefinition? parent)
    {
        Name = name;
        DisplayName = displayName;
        MultiTenancySide = multiTenancySide;
        Parent = parent;
    }

    public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
    {
        var child = new PermissionDefinition(name, displayName, multiTenancySide, this);
        _children.Add(child);
        return child;
    }
}
