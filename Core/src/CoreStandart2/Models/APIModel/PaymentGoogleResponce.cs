/*
 * Plain data for one purchase record: order, package and product identifiers, purchase time and
 * state, developer payload and purchase token.
 */
namespace CoreStandart2.Models.APIModel
{
	public class PaymentGoogleResponce
	{

		public string orderId 
		{
			get;
			set;
		}

		public string packageName 
		{
			get;
			set;
		}

		public string productId 
		{
			get;
			set;
		}

		public long purchaseTime 
		{
			get;
			set;
		}

		public int purchaseState 
		{
			get;
			set;
		}

		public string developerPayload 
		{
			get;
			set;
		}

		public string purchaseToken 
		{
			get;
			set;
		}
	}
}
