/*
 * Starts the contracts module in an ABP application and inspects the permission tree built by the
 * resolved PermissionDefinitionManager. It checks the single group and its total node count. It
 * also checks the children, sides, display text and parents of chosen permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using RenraTia.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;
using Xunit;

namespace RenraTia;

public class PermissionTreeTests
{
    [Fact]
    public void Module_start_builds_the_permission_tree_from_the_provider()
    {
        // This is set before Create so the application's configuration sees it; the double
        // underscore separates the keys Abp, Telemetry and IsEnabled.
        Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
        using var application = AbpApplicationFactory.Create<RenraTiaApplicationContractsModule>();
        application.Initialize();
        var manager = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();

        var group = Assert.Single(manager.Groups);
        Assert.Equal("RenraTia", group.Name);
        // Count adds one per permission plus all its descendants, so 170 counts every node in the
        // tree, not just the top-level ones.
        Assert.Equal(170, Count(group.Permissions));

        var subjects = manager.GetOrNull("RenraTia.Subjects")!;
        Assert.Contains(subjects, group.Permissions);
        Assert.Equal(
            new[] { "RenraTia.Subjects.Create", "RenraTia.Subjects.Edit", "RenraTia.Subjects.Delete" },
            subjects.Children.Select(child => child.Name));
        // Append adds Subjects itself, so the sides check covers it and its three children.
        Assert.All(subjects.Children.Append(subjects),
            permission => Assert.Equal(MultiTenancySides.Tenant | MultiTenancySides.Host, permission.MultiTenancySide));
        Assert.Equal(typeof(RenraTiaResource), subjects.DisplayName.ResourceType);
        Assert.Equal("Permission:Subjects", subjects.DisplayName.Name);

        var grants = manager.GetOrNull("RenraTia.TenantTextbookGrants")!;
        var manage = Assert.Single(grants.Children);
        Assert.Equal("RenraTia.TenantTextbookGrants.Manage", manage.Name);
        Assert.Equal(MultiTenancySides.Host, grants.MultiTenancySide);
        Assert.Equal(MultiTenancySides.Host, manage.MultiTenancySide);

        // GetOrNull finds this child directly because the manager indexes children recursively.
        Assert.Equal("RenraTia.MessageLogs", manager.GetOrNull("RenraTia.MessageLogs.Manage")!.Parent!.Name);

        var callLogs = manager.GetOrNull("RenraTia.ApiCallLogs")!;
        Assert.Null(callLogs.Parent);
        Assert.Contains(callLogs, group.Permissions);
        // ApiCallLogs must be top-level: it has no parent, it is listed in the group, and it is
        // absent from ApiClients' children.
        Assert.DoesNotContain(callLogs, manager.GetOrNull("RenraTia.ApiClients")!.Children);

        static int Count(IEnumerable<PermissionDefinition> permissions)
            => permissions.Sum(permission => 1 + Count(permission.Children));
    }
}
