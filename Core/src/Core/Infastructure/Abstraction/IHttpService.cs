using System.Net.Http;
using System.Threading.Tasks;
using Core.Models;

namespace Core.Infastructure.Abstraction
{
    /// <summary>
    /// Contract for the downloads: zipped text packs, pictures and the news image.
    /// </summary>
    public interface IHttpService
    {
        /// <summary>
        /// Downloads a password-zipped pack and returns the text inside it.
        /// </summary>
        Task<IServiceResult<string>> DownloadZipFileAndOpenTxtFile(string url, bool withImage = false, bool rebus = false);

        Task<IServiceResult<HttpContent>> DownloadImage(string url);

        void RemoveImages();

        void RemoveRebusImage(string path);
    }
}
