/*
 * Contract for asynchronously refreshing facts and fetching the fact package model.
 */
using System.Threading.Tasks;
using Core.Models.APIModel;

namespace CoreStandart2.API.Interfaces
{
    public interface IFactService
    {
        Task UpdateFact();
        Task<FactPackageModel> GetFactPackage();
    }
}
