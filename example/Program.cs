// The host's part: starts the module in ABP's application host and prints the permission tree
// that its provider builds there.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using RenraTia;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;

using var application = AbpApplicationFactory.Create<RenraTiaApplicationContractsModule>();
application.Initialize();
var manager = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();

foreach (var group in manager.Groups)
{
    Console.WriteLine($"{group.Name} ({group.DisplayName.ResourceType.Name}:{group.DisplayName.Name})");
    Print(group.Permissions, 1);
}

static void Print(IEnumerable<PermissionDefinition> permissions, int depth)
{
    foreach (var permission in permissions)
    {
        Console.WriteLine($"{new string(' ', depth * 2)}{permission.Name} ({permission.DisplayName.ResourceType.Name}:{permission.DisplayName.Name}) [{permission.MultiTenancySide}]");
        Print(permission.Children, depth + 1);
    }
}
