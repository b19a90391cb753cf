// Stand-in for the package Volo.Abp.MultiTenancy.Abstractions: the sides on which a definition
// may be used.
using System;

namespace Volo.Abp.MultiTenancy;

[Flags]
public enum MultiTenancySides : byte
{
    Tenant = 1,
    Host = 2,
    Both = Tenant | Host
}
