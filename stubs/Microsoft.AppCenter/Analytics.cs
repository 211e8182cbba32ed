// Stand-in for Microsoft.AppCenter.Analytics (not the real library): MvxRecycerView only has "using Microsoft.AppCenter.Analytics;", no calls.
namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
    }
}
