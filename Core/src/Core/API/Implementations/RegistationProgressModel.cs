using System;
using System.Collections.Generic;
using Core.Models.APIModel;

namespace Core.API.Implementations
{
    /// <summary>
    /// Progress snapshot kept per puzzle kind and difficulty; every member is a plain settable
    /// property.
    /// </summary>
    public class RegistationProgressModel
    {
        /// <summary>
        /// Предыдущий уровень, когда перешли в новый level 2
        /// </summary>
        public string PreviousPackageIdEasy { get; set; }

        /// <summary>
        /// Предыдущий уровень, когда перешли в новый level 3
        /// </summary>
        public string PreviousPackageIdMedium { get; set; }

        /// <summary>
        /// Предыдущий уровень, когда перешли в новый level 4
        /// </summary>
        public string PreviousPackegId { get; set; }

        /// <summary>
        /// Номер предыдущего level, в прогрессии заданий Немцы
        /// </summary>
        public string PreviousPackegIdGerman { get; set; }

        /// <summary>
        /// Номер предыдущего level, в прогрессии заданий Немой
        /// </summary>
        public string PreviousPackegIdMute { get; set; }

        /// <summary>
        /// Номер предыдущего level, в прогрессии заданий Путаники
        /// </summary>
        public string PreviousPackegIdConfusion { get; set; }

        /// <summary>
        /// Номер level в прогрессии заданий, Правда-Ложь только два партнёра
        /// </summary>
        public string PreviousPackegIdTrueOrLie { get; set; }
        /// <summary>
        /// Previous package id for the true-or-false progression with one partner, paired with
        /// PreviousPositionInTrueOrLieOne.
        /// </summary>
        public string PreviousPackegIdTrueOrLieOne { get; set; }
        /// <summary>
        /// Previous package id for the true-or-false progression with strangers, paired with
        /// PreviousPositionInTrueOrLieStrangers.
        /// </summary>
        public string PreviousPackegIdTrueOrLieStrangers { get; set; }
        /// <summary>
        /// Номер предыдущего level, в прогрессии заданий Кроссворд-мини
        /// </summary>
        public string PreviousPackegIdCrosswordMini { get; set; }

        /// <summary>
        /// Номер позиции на странице TrueOrLIe
        /// </summary>
        public int PreviousPositionInTrueOrLie { get; set; }
        /// <summary>
        /// Номер позиции на странице TrueOrLIe для группы
        /// </summary>
        public int PreviousPositionInTrueOrLieOne { get; set; }
        /// <summary>
        /// Номер позиции на странице TrueOrLIe для Незнакомцев
        /// </summary>
        public int PreviousPositionInTrueOrLieStrangers { get; set; }

        /// <summary>
        /// Количество решённых заданий
        /// </summary>
        public int CountAllSolvedTrueOrLie { get; set; }

        /// <summary>
        /// Количество заданий для отображения на странице текущей
        /// </summary>
        public int CountCurrentSolvedTrueOrLie { get; set; }

        /// <summary>
        /// Общее количество заданий на сервере
        /// </summary>
        public long CountAll { get; set; }

        /// <summary>
        /// Количество заданий сейчас
        /// </summary>
        public int CountAllCurent { get; set; }

        /// <summary>
        /// May be null until assigned; nothing here creates the list.
        /// </summary>
        public List<PackageModel> Progress { get; set; }

        /// <summary>
        /// May be null until assigned; same list type is used as a property name here, so qualify
        /// the type if ambiguity arises.
        /// </summary>
        public List<RegisterProgress> RegisterProgress { get; set; }
    }
}
