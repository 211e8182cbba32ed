/*
 * Carries a single boolean result from a simple dialog.
 */
using MvvmCross.Plugin.Messenger;

namespace CoreStandart2.Models.MvxMessangers
{
	public class DialogSimpleResultModel
	{
		public bool Result { get; set; }
	}
}
