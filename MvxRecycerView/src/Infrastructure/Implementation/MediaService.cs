/*
 * Plays short game sound effects through six SoundPools, one per effect, each holding a single
 * loaded sample. Init, or InitAsync on a thread-pool thread, must run first: it creates every pool
 * and stores the sample ID that Load returns in the matching int field. Each play method checks
 * CurrentApplicationSetting.SoundStatus and plays only when it equals Enable. The ?. on the pool
 * skips playback while init has not run.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Media;
using Android.Util;
using Core;
using Core.Enums;
using Core.Infastructure;
using Java.Lang;
using MvvmCross.Logging;
using MvxRecycerView.Infrastructure.Interfaces;

namespace MvxRecycerView.Infrastructure.Implementation
{
    [Preserve(AllMembers = true)]
    public class MediaService : IMediaService
    {
        /// <summary>
        /// Each pool pairs with the int field below that holds its sample ID; a play method passes
        /// that ID to its own pool.
        /// </summary>
        private SoundPool wrongAnswerSound;
        private SoundPool loseSound;
        private SoundPool luckWheelSound;
        private SoundPool clickSound;
        private SoundPool wordIsSolvedSound;
        private SoundPool crosswordIsSolvedSound;
        private int wrongAnswerResource;
        private int loseResource;
        private int luckWheelResource;
        private int clickResource;
        private int wordResource;
        private int crosswordResource;

        public void Dispose()
        {
        
        }

        public void Init(Context ctx)
        {
            // Legacy constructor: up to 10 simultaneous streams per pool on the music stream, with
            // source quality 0.
            clickSound = new SoundPool(10, Stream.Music, 0);
            wordIsSolvedSound = new SoundPool(10, Stream.Music, 0);
            crosswordIsSolvedSound = new SoundPool(10, Stream.Music, 0);
            loseSound = new SoundPool(10, Stream.Music, 0);
            luckWheelSound = new SoundPool(10, Stream.Music, 0);
            wrongAnswerSound = new SoundPool(10, Stream.Music, 0);
            // SoundPool loads asynchronously and Load returns the ID at once, so a Play issued
            // before loading finishes produces no sound.
            loseResource = loseSound.Load(ctx, Resource.Raw.lose, 1);
            clickResource = clickSound.Load(ctx, Resource.Raw.click, 1);
            wordResource = wordIsSolvedSound.Load(ctx, Resource.Raw.word, 1);
            crosswordResource = crosswordIsSolvedSound.Load(ctx, Resource.Raw.cross, 1);
            luckWheelResource = luckWheelSound.Load(ctx, Resource.Raw.luckWheel, 1);
            wrongAnswerResource = wrongAnswerSound.Load(ctx, Resource.Raw.wrongAnswer, 1);
        }

        public void ClickSound()
        {
            // Play arguments are sample ID, left and right volume 1, priority 0, loop 0 for a
            // single play, and rate 1 for normal speed.
            if (CurrentApplicationSetting.SoundStatus == SoundStatus.Enable)
                clickSound?.Play(clickResource, 1, 1, 0, 0, 1);
        }

        public void WordIsSolved()
        {
            // Word and luck wheel sounds play at half volume, 0.5 on each channel.
            if (CurrentApplicationSetting.SoundStatus == SoundStatus.Enable)
                wordIsSolvedSound?.Play(wordResource, 0.5f, 0.5f, 0, 0, 1);
        }

        public void CrosswordIsSolved()
        {
            if (CurrentApplicationSetting.SoundStatus == SoundStatus.Enable)
                crosswordIsSolvedSound?.Play(crosswordResource, 1, 1, 0, 0, 1);
        }

        public void DuelLosed()
        {
            if (CurrentApplicationSetting.SoundStatus == SoundStatus.Enable)
                loseSound?.Play(loseResource, 1, 1, 0, 0, 1);
        }

        public void LuckWheel()
        {
            if (CurrentApplicationSetting.SoundStatus == SoundStatus.Enable)
                luckWheelSound?.Play(luckWheelResource, 0.5f, 0.5f, 0, 0, 1);
        }

        public void WrongAnswer()
        {
            if (CurrentApplicationSetting.SoundStatus == SoundStatus.Enable)
                wrongAnswerSound?.Play(wrongAnswerResource, 1, 1, 0, 0, 1);
        }

        /// <summary>
        /// Same work as Init inside Task.Run. Fields are assigned off the UI thread, and a play
        /// call before the task completes finds the pool null and plays nothing. Calling both Init
        /// and InitAsync replaces the first set of pools.
        /// </summary>
        public async Task InitAsync(Context ctx)
        {
            await Task.Run(() =>
            {
                clickSound = new SoundPool(10, Stream.Music, 0);
                wordIsSolvedSound = new SoundPool(10, Stream.Music, 0);
                crosswordIsSolvedSound = new SoundPool(10, Stream.Music, 0);
                loseSound = new SoundPool(10, Stream.Music, 0);
                luckWheelSound = new SoundPool(10, Stream.Music, 0);
                wrongAnswerSound = new SoundPool(10, Stream.Music, 0);
                loseResource = loseSound.Load(ctx, Resource.Raw.lose, 1);
                clickResource = clickSound.Load(ctx, Resource.Raw.click, 1);
                wordResource = wordIsSolvedSound.Load(ctx, Resource.Raw.word, 1);
                crosswordResource = crosswordIsSolvedSound.Load(ctx, Resource.Raw.cross, 1);
                luckWheelResource = luckWheelSound.Load(ctx, Resource.Raw.luckWheel, 1);
                wrongAnswerResource = wrongAnswerSound.Load(ctx, Resource.Raw.wrongAnswer, 1);
            });
        }
    }
   }
