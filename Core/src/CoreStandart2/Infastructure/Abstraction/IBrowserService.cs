/*
 * Contract for asynchronously opening a given Uri in a browser.
 */
using System;
using System.Threading.Tasks;

namespace CoreStandart2.Infastructure.Abstraction
{
    public interface IBrowserService
    {
        Task OpenBrowser(Uri uri);
    }
}
