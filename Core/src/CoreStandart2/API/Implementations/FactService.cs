/*
 * Hands out fact packages one at a time from a locally cached list, and downloads and parses a new
 * numbered zip of facts when the list runs out. GetFactPackage takes the first cached package,
 * writes the shorter list back and copies its length into Settings.FactsCount. UpdateFact
 * downloads only when that count is zero, then stores the list and advances
 * Settings.FactsLastPosition. DownloadFacts builds the file address from that position, wraps back
 * to the first file on some failures, and splits the text into titled groups of starred lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Core.API.Interfaces;
using Core.DAL.Implementations;
using Core.DAL.Interfaces;
using Core.Helpers;
using Core.Infastructure.Abstraction;
using Core.Models;
using Core.Models.APIModel;
using CoreStandart2.API.Interfaces;
using CoreStandart2.Infastructure.Abstraction;
using Microsoft.AppCenter.Crashes;
using MvvmCross;

namespace CoreStandart2.API.Implementations
{
    public class FactService : IFactService
    {
        private readonly ICache<List<FactPackageModel>> _cache;
        private readonly IHttpService _httpService;
        private readonly IPlatformSpecific _platformSpecific;

        /// <summary>
        /// Length of the numbering prefix cut from a header line; a line must also be longer than
        /// this to count as a header.
        /// </summary>
        int countForDigit = 4;

        /// <summary>
        /// Both services come from the MvvmCross container, so they must be registered before this
        /// constructor runs.
        /// </summary>
        public FactService()
        {
            _cache =
                new AkavacheCache<List<FactPackageModel>>(Core.Enums.BlobCacheType.UserAccount, "Facts_key");
            _httpService = Mvx.IoCProvider.Resolve<IHttpService>();
            _platformSpecific = Mvx.IoCProvider.Resolve<IPlatformSpecific>();
        }

        public int GetCountCurrentFacts => Settings.FactsCount;

        public async Task<FactPackageModel> GetFactPackage()
        {
            FactPackageModel result = null;

            var factPackage = await _cache.GetCachedItem().FirstAsync();

            if (factPackage?.Any() == true)
            {
                result = factPackage.FirstOrDefault();
                factPackage.Remove(result);

                // update settings for fact counts
                Settings.FactsCount = factPackage.Count();

                // update factsPackage in cache
                await _cache.Put(factPackage);

                // Taking the last package starts a download at once; FactsCount was just set to
                // zero, so UpdateFact does not skip it.
                if (factPackage.Count == 0)
                {
                    await UpdateFact();
                }
            }
            else
            {
                // The cache was null or empty, so try a download and read the cache again; if
                // UpdateFact skipped or failed, the result stays null.
                await UpdateFact();
                factPackage = await _cache.GetCachedItem().FirstAsync();

                if (factPackage?.Any() == true)
                {
                    result = factPackage.FirstOrDefault();
                    factPackage.Remove(result);

                    // update settings for fact counts
                    Settings.FactsCount = factPackage.Count();

                    // update cache to storage
                    await _cache.Put(factPackage);
                }
                else
                {
                    result = null;
                }
            }

            return result;
        }

        public async Task UpdateFact()
        {
            // The stored count gates downloads, so any positive value skips them even when the
            // cache itself is empty.
            if (GetCountCurrentFacts > 0)
            {
                return;
            }
            try
            {
                var downloadResult = await DownloadFacts();
                if (downloadResult?.ErrorStatus == Core.Models.StatusCode.Ok)
                {
                    // The position advances only after a successful download has been cached, so a
                    // failure retries the same file next time.
                    await _cache.Put(downloadResult.Result);

                    // update download position
                    Settings.FactsLastPosition++;

                    //save count of gettled facts
                    Settings.FactsCount = downloadResult.Result.Count;
                }
            }
            catch (Exception ex)
            {
                // Failures are reported to App Center with the current count and swallowed, so
                // callers never see them.
                var properties = new Dictionary<string, string> {
                    { "UpdateFact", "issue" },
                    { "GetCountCurrentFacts", GetCountCurrentFacts.ToString() }
                };
                Crashes.TrackError(ex, properties);
            }
        }

        private async Task<IServiceResult<List<FactPackageModel>>> DownloadFacts()
        {
            return await Task.Run(async () =>
            {
                var isAppPrize = _platformSpecific.Application == Models.Enums.ApplicationType.Android3000;

                // The next file is one past the last position, padded to two digits: position 4
                // gives "05", position 12 gives "13".
                int num = Settings.FactsLastPosition + 1;
                string stringPosition = num.ToString("00");
                var serverUrl = isAppPrize
                            ? $"https://facts.example/1/2_крос/приз-т/приз_{stringPosition}.zip"
                            : $"https://facts.example/кросс/6_приз/приз_{stringPosition}.zip";

                var response = await _httpService?.DownloadZipFileAndOpenTxtFile(serverUrl, false, false);

                if (response != null && response.ErrorStatus != Core.Models.StatusCode.Ok)
                {
                    // A failure whose description contains the given error text, or any failure
                    // past position 28, resets the position to 0 and retries; a failure at
                    // position 0 is not reset again, which ends the recursion.
                    if (response.ErrorDescription.Contains("Ошибка загрузки") || Settings.FactsLastPosition > 28)
                    {
                        //Сброс
                        if (Settings.FactsLastPosition != 0)
                        {
                            Settings.FactsLastPosition = 0;
                            return await DownloadFacts();
                        }
                    }
                }

                var stringResult = response.Result;
                string[] splittedStrings = stringResult.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                var result = new List<FactPackageModel>();

                void AddFactPackage(string title, List<string> facts)
                {
                    result.Add(new FactPackageModel() { Title = title, Facts = facts });
                }

                string currentTitle = string.Empty;
                var currentFacts = new List<string>();
                foreach (string td in splittedStrings)
                {
                    string text = td;
                    bool isEmpty = string.IsNullOrWhiteSpace(text);
                    if (!isEmpty)
                    {
                        text = text.TrimStart();
                    }

                    // Example: "12. Title" has length 9, above 4, and starts with a digit, so it
                    // closes the previous group if that group holds facts, and becomes "Title".
                    bool startsWithDigit = text.Length > countForDigit && char.IsDigit(text[0]);
                    if (startsWithDigit)
                    {
                        if (currentFacts.Count > 0)
                        {
                            AddFactPackage(currentTitle, currentFacts);
                            currentFacts = new List<string>();
                        }

                        text = text
                            .Substring(countForDigit, text.Length - countForDigit)
                            .Trim();
                    }

                    // Any nonempty line not starting with '*' replaces the current title without
                    // closing the group; starred lines are kept whole, star included.
                    if (!isEmpty && text[0] != '*')
                    {
                        currentTitle = text;
                    }

                    if (!isEmpty && text[0] == '*')
                    {
                        currentFacts.Add(text);
                    }
                }

                // The last group is added even with no facts, so the list always holds at least
                // one package.
                AddFactPackage(currentTitle, currentFacts);

                return new ServiceResult<List<FactPackageModel>>(result);
            });
        }
    }
}
