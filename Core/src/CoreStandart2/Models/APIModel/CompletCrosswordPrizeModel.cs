/*
 * Pairs a secret key string with a flag named MiniCrossword.
 */
namespace CoreStandart2.Models.APIModel
{
	public class CompletCrosswordPrizeModel
	{
		public string SecretKey { get; set; }
		public bool MiniCrossword { get; set; }
	}
}
