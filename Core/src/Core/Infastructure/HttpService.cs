/*
 * Wraps one shared HttpClient for JSON API calls, zip downloads and image downloads, and manages
 * the image folders those downloads fill. Each public call first checks connectivity, then sends
 * through a Polly policy in which a retry wraps a 35-second pessimistic timeout, so every attempt
 * is timed on its own. Zip archives are buffered in memory, opened with a password, and their
 * entries are unpacked in parallel: images are written to disk, and text entries are read into one
 * joined string. Images from the news download go to one fixed file.
 */
using Core.Infastructure.Abstraction;
using Core.Models;
using Core.Models.APIModel.Responce;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using ModernHttpClient;
using MvvmCross;
using MvvmCross.Base;
using Newtonsoft.Json;
using Polly;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.IO;

namespace Core.Infastructure
{
    /// <summary>
    /// Implements IHttpService and relies on the services resolved in its constructor.
    /// </summary>
    public class HttpService : IHttpService
    {
        private const string keyArchive = "ARCHIVE_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Each successful DownloadImage overwrites this single file.
        /// </summary>
        public static string NewsImagePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "updateImage.jpg");

        /// <summary>
        /// One client is shared by every call, so its DefaultRequestHeaders, including
        /// Authorization, are shared too.
        /// </summary>
        readonly HttpClient httpClient = new HttpClient(new NativeMessageHandler());
        private readonly IMvxJsonConverter _jsonConverter;
        private readonly IConnectivityService _connectivityService;

        public HttpService()
        {
            // Both services come from the MvvmCross container, so they must be registered before
            // this class is built.
            _jsonConverter = Mvx.Resolve<IMvxJsonConverter>();
            _connectivityService = Mvx.Resolve<IConnectivityService>();
        }

        public async Task<IServiceResult<TResult>> MakeApiCall<TResult>(string url, HttpMethod method,
            List<KeyValuePair<string, string>> keyValuePairs = null, object data = null, string token = "")
        {
            // When offline, this returns an error result with a fixed message and makes no
            // request.
            if (!_connectivityService.IsConnected)
            {
                return new ServiceResult<TResult>(StatusCode.Error, "Пожалуйста проверьте подключение к Интернету");
            }

            // The header is only replaced, never cleared here, so a later call with no token still
            // sends the last token set.
            if (!string.IsNullOrEmpty(token))
            {
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }

            // HttpClient rejects a message that has already been sent, so each try below builds
            // its own request message with the same content.
            HttpResponseMessage response = null;
            try
            {
                // There are four retries after the first try, with waits of 2^n seconds: 2, 4, 8
                // and 16. That is up to five attempts. Any exception triggers a retry, including
                // the timeout's rejection.
                var myRetryPolicy = Policy.Handle<Exception>().WaitAndRetryAsync(4, retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)),
                  (result, timeSpan, retryCount, context) =>
                  {
                  });
                // A pessimistic timeout stops waiting after 35 seconds even if the send ignores
                // cancellation. The timed-out task is handed to ManageTimeoutException.
                var timeout = Policy
                        .TimeoutAsync(35, Polly.Timeout.TimeoutStrategy.Pessimistic, ManageTimeoutException);
                // The retry is the outer policy, so each attempt gets its own 35-second limit
                // rather than all attempts sharing one.
                response = await Policy.WrapAsync(myRetryPolicy, timeout)
                                    .ExecuteAsync(async () =>
                                    {
                                        using var attempt = CreateRequest(url, method, keyValuePairs, data);
                                        return await httpClient.SendAsync(attempt).ConfigureAwait(false);
                                    });


                // For a non-success status, the body is parsed as an ErrorModel. Its text becomes
                // the error message, with two known server texts swapped for fixed user messages.
                if (!response.IsSuccessStatusCode)
                {
                    var errorResult = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = _jsonConverter.DeserializeObject<ErrorModel>(errorResult);
                    if (error != null && error.error.Contains("Cannot"))
                    {
                        error.error = "Ошибка подключения. Пожалуйста, повторите попытку позже.";
                    }
                    if (error != null && error.error.Contains("DOCTYPE HTML PUBLIC"))
                    {
                        error.error = "Cервер временно недоступен.";
                    }
                    return new ServiceResult<TResult>(StatusCode.Error, error.error);
                }
            }
            catch (Exception ex)
            {
                // This catches failures after retries are used up and parse errors from the error
                // branch. Newtonsoft's "Unexpected character encountered" appears when the error
                // body is not JSON, such as an HTML page.
                if (ex.Message.Contains("Cannot"))
                {
                    ex = new Exception("Пожалуйста, повторите попытку позже.");
                }
                else if (ex.Message.Contains("Unexpected character encountered"))
                {
                    ex = new Exception("Cервер временно недоступен.");
                }
                return new ServiceResult<TResult>(StatusCode.Error, ex.Message);
            }
            // On success, the body is read once. A string TResult gets the raw text, and any other
            // type is deserialized as JSON.
            var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (typeof(TResult) == typeof(string))
            {
                return new ServiceResult<TResult>((TResult)Convert.ChangeType(result, typeof(string)));
            }
            return new ServiceResult<TResult>(_jsonConverter.DeserializeObject<TResult>(result));
        }

        /// <summary>
        /// Builds a new message for each attempt. GET carries no body. If both form pairs and data
        /// are given, the JSON body set later replaces the form content.
        /// </summary>
        private HttpRequestMessage CreateRequest(string url, HttpMethod method, List<KeyValuePair<string, string>> keyValuePairs, object data)
        {
            var request = new HttpRequestMessage { RequestUri = new Uri(url), Method = method };
            if (method != HttpMethod.Get)
            {
                if (keyValuePairs != null)
                {
                    request.Content = new FormUrlEncodedContent(keyValuePairs);
                }
                if (data != null)
                {
                    var json = _jsonConverter.SerializeObject(data);
                    request.Content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                }
            }
            return request;
        }

        /// <summary>
        /// Deletes the files directly inside the imageCross folder, then the folder itself.
        /// </summary>
        public void RemoveImages()
        {
            // Nothing is done if the folder does not exist. Directory.Delete is not
            // recursive, so it fails if the folder holds subfolders.
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "imageCross");
            if (!Directory.Exists(path))
            {
                return;
            }

            var files = Directory.GetFiles(path);

            foreach (var file in files)
            {
                File.Delete(file);
            }

            Directory.Delete(path);
        }

        /// <summary>
        /// Deletes every file in imageCrossRebus whose full path contains the given text. For
        /// example, "r1" matches both ".../r1.jpg" and ".../r10.jpg". Directory.GetFiles throws if
        /// the folder does not exist.
        /// </summary>
        public void RemoveRebusImage(string path)
        {
            var oldPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "imageCrossRebus");
            var files = Directory.GetFiles(oldPath);
            foreach (var file in files)
            {
                if (file.Contains(path))
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Downloads an archive and returns the joined text of its .txt entries. With withImage
        /// set, the image folder is emptied and recreated before unpacking. With rebus set, the
        /// rebus folder is used and entry names are added to the result.
        /// </summary>
        public async Task<IServiceResult<string>> DownloadZipFileAndOpenTxtFile(string url, bool withImage = false, bool rebus = false)
        {
            if (!_connectivityService.IsConnected)
            {
                return new ServiceResult<string>(StatusCode.Error, "Пожалуйста проверьте подключение к Интернету");
            }
            string questionString = "";

            // Three retries wait 5, 10 and 15 seconds. No catch is present here, so an exception
            // that survives them reaches the caller.
            var myRetryPolicy = Polly.Policy
             .Handle<Exception>()
             .WaitAndRetryAsync(new[]
             {
                TimeSpan.FromSeconds(5),
                TimeSpan.FromSeconds(10),
                TimeSpan.FromSeconds(15)
             });
            var timeout = Policy
                .TimeoutAsync(35, Polly.Timeout.TimeoutStrategy.Pessimistic, ManageTimeoutException);
            var response = await Policy.WrapAsync(myRetryPolicy, timeout)
                                        .ExecuteAsync(async () => await httpClient.GetAsync(ServerUrl(url)).ConfigureAwait(false));

            if (response.IsSuccessStatusCode)
            {
                // UnzipFromStream copies the whole stream into memory before opening it as a zip.
                using (var stream = await response.Content.ReadAsStreamAsync())
                {
                    questionString = UnzipFromStream(stream, keyArchive, withImage, rebus);
                }
            }
            else
            {
                return new ServiceResult<string>(StatusCode.Error, "Ошибка загрузки файлов");
            }
            return new ServiceResult<string>(questionString);
        }


        /// <summary>
        /// Saves the image body to NewsImagePath and returns the response content in the result.
        /// </summary>
        public async Task<IServiceResult<HttpContent>> DownloadImage(string url)
        {
            if (!_connectivityService.IsConnected)
            {
                return new ServiceResult<HttpContent>(StatusCode.Error, "Пожалуйста проверьте подключение к Интернету");
            }
            //Wait 10,20,30 sec if failed
            var myRetryPolicy = Polly.Policy
                .Handle<Exception>()
                .WaitAndRetryAsync(new[]
                {
                TimeSpan.FromSeconds(10),
                TimeSpan.FromSeconds(20),
                TimeSpan.FromSeconds(30)
                });
            // Same 35-second per-attempt timeout, wrapped inside the 10, 20 and 30 second retry
            // waits.
            var timeout = Policy
                .TimeoutAsync(35, Polly.Timeout.TimeoutStrategy.Pessimistic, ManageTimeoutException);
            var response = await Policy.WrapAsync(myRetryPolicy, timeout)
                                        .ExecuteAsync(async () => await httpClient.GetAsync(ServerUrl(url)).ConfigureAwait(false));

            if (response.IsSuccessStatusCode)
            {
                var fileName = NewsImagePath;
                var content = response.Content;
                using var photoStream = await content.ReadAsStreamAsync();
                // FileMode.Create truncates any earlier image at that path.
                using var fileStream = new FileStream(fileName, FileMode.Create);
                photoStream.CopyTo(fileStream);
                return new ServiceResult<HttpContent>(content);
            }
            return new ServiceResult<HttpContent>(StatusCode.Error, "Ошибка загрузки файлов");
        }

        /// <summary>
        /// When the setting CROSSWORD_SERVER_URL is set (e.g. "http://127.0.0.1:5080"), it replaces the
        /// scheme, host and port of a download url; the path stays as built. Unset, the url stands.
        /// </summary>
        private static string ServerUrl(string url)
        {
            var server = Environment.GetEnvironmentVariable("CROSSWORD_SERVER_URL");
            return string.IsNullOrEmpty(server) ? url : server.TrimEnd('/') + new Uri(url).PathAndQuery;
        }

        /// <summary>
        /// An existing folder is emptied and removed so no images from an earlier archive remain,
        /// and it is then created again.
        /// </summary>
        private void CreateImageDirectory(string imageDirectory)
        {
            if (imageDirectory.Length > 0 && Directory.Exists(imageDirectory))
            {
                var files = Directory.GetFiles(imageDirectory);

                foreach (var file in files)
                {
                    File.Delete(file);
                }

                Directory.Delete(imageDirectory);
            }
            Directory.CreateDirectory(imageDirectory);
        }

        /// <summary>
        /// Keeps only the part after the last slash. For example, "img/a.jpg" becomes "a.jpg", and
        /// a folder entry such as "img/" becomes "". Names without a slash stay as they are.
        /// </summary>
        private void GenerateFileName(ref string entryFileName)
        {
            if (entryFileName.Contains("/"))
            {
                int indx = entryFileName.LastIndexOf("/");
                if (indx == entryFileName.Length - 1)
                {
                    entryFileName = "";
                    return;
                }
                entryFileName = entryFileName.Substring(indx + 1, (entryFileName.Length - indx - 1));
            }
        }

        /// <summary>
        /// Runs on several threads at once for the same ZipFile, so results go into a
        /// ConcurrentBag. The ref parameter only passes that shared bag along.
        /// </summary>
        private void ParseZipArchiveItem(ZipEntry zipEntry, ZipFile zipInputStream, string imageDirectory, string path, bool rebuses, ref ConcurrentBag<string> resultQuestonsString)
        {
            string entryFileName = zipEntry.Name;
            GenerateFileName(ref entryFileName);
            if(rebuses && !string.IsNullOrEmpty(entryFileName))
            {
                // In rebus mode, each non-empty name, including images and text files, is added
                // with a "$" after it.
                resultQuestonsString.Add(entryFileName + "$");
            }
            if (string.IsNullOrEmpty(entryFileName))
            {
                return;
            }
            //Image
            if (entryFileName.Contains(".jpg"))
            {
                string fullImageZipToPath = Path.Combine(imageDirectory, entryFileName);
                using (var stream = zipInputStream.GetInputStream(zipEntry))
                {
                    using var fileStream = new FileStream(fullImageZipToPath, FileMode.Create);
                    stream.CopyTo(fileStream);
                }
                return;
            }
            // Since the name has no slash left, the file lands directly in MyDocuments.
            string fullZipToPath = Path.Combine(path, entryFileName);
            string directoryName = Path.GetDirectoryName(fullZipToPath);

            if (directoryName.Length > 0 && !Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }

            string fileName = Path.GetFileName(fullZipToPath);
            if (fileName.Length == 0)
            {
                return;
            }
            // Other entries are written to disk. Text entries are read back into the bag, and
            // every such file is deleted afterwards.
            byte[] buffer = new byte[4096];     // 4K is optimum
            using (var stream = zipInputStream.GetInputStream(zipEntry))
            {
                using var streamWriter = File.Create(fullZipToPath);
                StreamUtils.Copy(stream, streamWriter, buffer);
            }
            if (entryFileName.Contains(".txt"))
            {
                resultQuestonsString.Add(File.ReadAllText(fullZipToPath));
            }
            File.Delete(fullZipToPath);
        }

        private string UnzipFromStream(Stream zipStream, string password = "", bool withImage = false, bool rebuses = false)
        {
            // ZipStrings.CodePage is static, so this code page applies to entry names in every
            // ZipFile opened afterwards in the process.
            ZipStrings.CodePage = 866;
            var path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            ConcurrentBag<string> resultQuestonsString = new ConcurrentBag<string>();
            // Rebus archives use imageCrossRebus and all others use imageCross. These are the
            // folders that RemoveRebusImage and RemoveImages clear.
            var imageDirectory = rebuses == false ? Path.Combine(path, "imageCross") : Path.Combine(path, "imageCrossRebus"); ;
            if (withImage)
            {
                CreateImageDirectory(imageDirectory);
            }
            using (var mem = new MemoryStream())
            {
                // ZipFile reads the central directory at the end of the archive and needs a
                // seekable stream, which the network stream may not be.
                zipStream.CopyTo(mem);
                mem.Position = 0;
                using(var inputStream = new ZipFile(mem))
                {
                    if (!string.IsNullOrEmpty(password))
                    {
                        inputStream.Password = password;
                    }
                    // Entries are collected into a list first so they can be processed with PLINQ.
                    var items = new List<ZipEntry>();
                    foreach (ZipEntry zipEntry in inputStream)
                    {
                        items.Add(zipEntry);
                         
                    }
                    items.AsParallel().ForAll(c =>
                    {
                        ParseZipArchiveItem(c, inputStream, imageDirectory, path, rebuses, ref resultQuestonsString);
                    });
                }
            }
            // A ConcurrentBag gives no order, so the joined text does not follow archive order. An
            // archive with no text entries gives "".
            return string.Join("", resultQuestonsString);
        }


        /// <summary>
        /// This only passes the timed-out task back. The key and value are empty when the context
        /// holds no items.
        /// </summary>
        private static Task ManageTimeoutException(Context context, TimeSpan timeSpan, Task task)
        {
            // On a Context with no items, FirstOrDefault gives a default pair. A null context
            // gives null for both.
            var keyValue = context?.FirstOrDefault().Key;
            var value = context?.FirstOrDefault().Value;
            // A pessimistic timeout abandons the task without stopping it, and the continuation is
            // attached to that still-running task.
            task.ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                }
                else if (t.IsCanceled)
                {
                }
            });
            return task;
        }
    }
}
