/*
 * Callback contract that receives a single boolean status through AdbResultStatus.
 */
namespace CoreStandart2.Infastructure.Abstraction
{
    public interface IRewardedCallback
    {
        void AdbResultStatus(bool status);
    }
}
