// Stand-in for the phone's time setting (MvxRecycerView's TimeService, ITimeService): there is no "automatic date and time" setting here, so the time is not automatic.
using System.Threading.Tasks;
using CoreStandart2.Infastructure.Abstraction;

namespace CrosswordHost.Platform
{
    public class TimeService : ITimeService
    {
        public Task<bool> IsTimeAutomatic() => Task.FromResult(false);
    }
}
