/*
 * Contract for one shared flag telling whether something is loading.
 */
namespace SelviLio.Services
{
    internal interface ILoadingService
    {
        bool IsLoading { get; set; }
    }
}
