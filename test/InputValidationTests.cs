/*
 * Checks contract inputs against their data-annotation rules. Each row of Inputs pairs an object
 * with the one member expected to fail, or with null when the object should pass. The theory
 * validates all properties and compares both the pass/fail result and the exact list of failing
 * member names.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using RenraTia.Localization;
using RenraTia.MultiTenancy;
using Xunit;

namespace RenraTia;

public class InputValidationTests
{
    /// <summary>
    /// A row expecting null must produce no validation result at all. The row with an empty
    /// BrandName expects a pass, so an empty string is accepted there.
    /// </summary>
    public static TheoryData<object, string?> Inputs => new()
    {
        { new CreateLanguageInput { CultureName = "zh-CN", DisplayName = "简体中文" }, null },
        { new CreateLanguageInput { DisplayName = "简体中文" }, nameof(CreateLanguageInput.CultureName) },
        { new UpdateLanguageInput { DisplayName = new string('x', 129) }, nameof(UpdateLanguageInput.DisplayName) },
        { new GetTextsInput { ResourceName = "RenraTia", CultureName = "en" }, null },
        { new ImportTextInput { ResourceName = "RenraTia", CultureName = "en" }, nameof(ImportTextInput.Json) },
        { new SaveTextInput { Value = new string('x', 8193) }, nameof(SaveTextInput.Value) },
        { new CreateUpdateTenantDomainDto { Host = "school.example.com" }, null },
        { new CreateUpdateTenantDomainDto { Host = "" }, nameof(CreateUpdateTenantDomainDto.Host) },
        { new CreateUpdateTenantDomainDto { Host = "school.example.com", RedirectToHost = new string('x', 254) }, nameof(CreateUpdateTenantDomainDto.RedirectToHost) },
        { new CreateUpdateTenantDatabaseDto { DatabaseName = "school_01" }, null },
        { new CreateUpdateTenantDatabaseDto { DatabaseName = new string('x', 64) }, nameof(CreateUpdateTenantDatabaseDto.DatabaseName) },
        { new ProvisionNewTenantInput { TenantName = "School" }, null },
        { new ProvisionNewTenantInput(), nameof(ProvisionNewTenantInput.TenantName) },
        { new ProvisionNewTenantInput { TenantName = "School", Slug = new string('x', 31) }, nameof(ProvisionNewTenantInput.Slug) },
        { new PublishContentInput { ScopeValue = "12" }, null },
        { new PublishContentInput { ScopeValue = new string('x', 2001) }, nameof(PublishContentInput.ScopeValue) },
        { new UpdateTenantProfileInput { BrandName = "", BrandDisplayName = "School" }, null },
        { new UpdateTenantProfileInput { BrandDisplayName = new string('x', 129) }, nameof(UpdateTenantProfileInput.BrandDisplayName) },
    };

    [Theory]
    [MemberData(nameof(Inputs))]
    public void Input_rules_reject_missing_and_over_long_fields(object input, string? invalidMember)
    {
        var results = new List<ValidationResult>();

        // validateAllProperties: true makes Validator check length and other attributes, not only
        // Required, so the over-long rows would otherwise pass.
        var valid = Validator.TryValidateObject(input, new ValidationContext(input), results, validateAllProperties: true);

        Assert.Equal(invalidMember == null, valid);
        // SelectMany flattens every result's member names, so the sequence must equal exactly one
        // name. For example, the ImportTextInput row must report only Json, which means its
        // ResourceName and CultureName values must pass.
        Assert.Equal(invalidMember == null ? new string[0] : new[] { invalidMember }, results.SelectMany(result => result.MemberNames));
    }
}
