using System.Threading.Tasks;

namespace CoreStandart2.Infastructure.Abstraction
{
    /// <summary>
    /// Contract for checking whether the device takes its time from the network.
    /// </summary>
    public interface ITimeService
    {
        Task<bool> IsTimeAutomatic();
    }
}
