/*
 * Stands in for the online duel service without any network. Every call returns an observable that
 * emits one default value and completes, and none of the four events is raised here.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using Core.API.Interfaces;
using Core.Models.APIModel;
using Core.Models.APIModel.Responce;

namespace CoreStandart2.API.Implementations
{
    public class OnlineEmptyService : IOnlineService
    {
        /// <summary>
        /// Nothing in this class invokes these events, so subscribers never get callbacks from it.
        /// </summary>
        public event Action<List<Duel>> OnCompletedDuels;
        public event Action<SendReadyDuelModel> UserReady;
        public event Action<DuelQuickModel> QuickDuelStep;
        public event Action<DrawResult> Draw;

        public IObservable<CheckDuelResult> CheckDuel(string duelId)
        {
            // Emits a newly constructed result with default field values.
            return Observable.Return(new CheckDuelResult());
        }

        public IObservable<Unit> CompleteDuel(string duelId, double time, bool currentUserLose = false)
        {
            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> SelectedGentalmenWord(SelectWordModel model)
        {
            return Observable.Return(Unit.Default);
        }

        public IObservable<Unit> SendConfirmedRecievedDuelWord(string stepId)
        {
            return Observable.Return(Unit.Default);
        }

        /// <summary>
        /// Emits an empty string instead of a server reply.
        /// </summary>
        public IObservable<string> SendPingPongDuelWord(DuelQuickModel model)
        {
            return Observable.Return(string.Empty);
        }

        public IObservable<Unit> SetDraw(string duelId)
        {
            return Observable.Return(Unit.Default);
        }
    }
}
