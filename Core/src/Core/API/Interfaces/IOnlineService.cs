/*
 * Declares the duel contract used by the puzzle screens: four events carry what the server
 * reports, and each call returns an observable that the caller subscribes to for the result.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using Core.Models.APIModel;
using Core.Models.APIModel.Responce;

namespace Core.API.Interfaces
{
    /// <summary>
    /// Contract for duels: server events and the duel calls.
    /// </summary>
    public interface IOnlineService
    {
        event Action<List<Duel>> OnCompletedDuels;
        event Action<SendReadyDuelModel> UserReady;
        event Action<DuelQuickModel> QuickDuelStep;
        event Action<DrawResult> Draw;

        IObservable<CheckDuelResult> CheckDuel(string duelId);

        /// <summary>
        /// currentUserLose stays false unless the caller reports a loss.
        /// </summary>
        IObservable<Unit> CompleteDuel(string duelId, double time, bool currentUserLose = false);

        IObservable<Unit> SendConfirmedRecievedDuelWord(string stepId);

        IObservable<string> SendPingPongDuelWord(DuelQuickModel model);

        IObservable<Unit> SetDraw(string duelId);
    }
}
