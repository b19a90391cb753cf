/*
 * Both tenant profile results report Success exactly while Error is null: a new object succeeds,
 * and any Error, even an empty string, makes it fail.
 */
using RenraTia.MultiTenancy;
using Xunit;

namespace RenraTia;

public class ResultSuccessTests
{
    [Fact]
    public void Tenant_profile_results_succeed_only_while_error_is_null()
    {
        var update = new TenantProfileUpdateResultDto();
        var cache = new TenantProfileCacheResultDto();
        Assert.True(update.Success);
        Assert.True(cache.Success);

        update.Error = "timeout";
        cache.Error = "";

        Assert.False(update.Success);
        Assert.False(cache.Success);
    }
}
