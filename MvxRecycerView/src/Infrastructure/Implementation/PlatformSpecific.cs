/*
 * Supplies platform values to shared code: a fixed store feedback link and the Demo application
 * type.
 */
using Core;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models.Enums;

namespace MvxRecycerView.Infrastructure.Implementation
{
    [Preserve(AllMembers = true)]
    public class PlatformSpecific : IPlatformSpecific
    {
        public string FeedbackUrl => "https://play.google.com/store/apps/details?id=com.example.crossword_demo&hl=ru";

        public ApplicationType Application => ApplicationType.Demo;
    }
}
