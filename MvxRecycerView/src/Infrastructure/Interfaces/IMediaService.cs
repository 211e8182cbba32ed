/*
 * Contract for a disposable sound service. It is set up with an Android context, either
 * synchronously or asynchronously, and then plays named cues for game events.
 */
using Android.Content;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Plugin;
using System;
using System.Threading.Tasks;

namespace MvxRecycerView.Infrastructure.Interfaces
{
    [Core.Preserve(AllMembers = true)]
    public  interface IMediaService : IDisposable
    {

        void Init(Context ctx);
        Task InitAsync(Context ctx);
        void ClickSound();
        void WordIsSolved();
        void CrosswordIsSolved();
        void DuelLosed();
        void LuckWheel();
        void WrongAnswer();
    }
}
