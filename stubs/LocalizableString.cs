// Stand-in for the package Volo.Abp.Localization.Abstractions: a display text that keeps its
// resource type and key, to be translated only when shown.
using System;

namespace Volo.Abp.Localization;

public class LocalizableString
{
    public Type ResourceType { get; }

    public string Name { get; }

    private LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
        => new(typeof(TResource), name);
}
