// Stand-in for the package Volo.Abp.Ddd.Application.Contracts (namespace Volo.Abp.Application.Services):
// the marker interface that every application service contract extends.
namespace Volo.Abp.Application.Services;

public interface IApplicationService
{
}
