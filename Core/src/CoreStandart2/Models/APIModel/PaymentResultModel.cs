/*
 * Reports whether a payment succeeded and keeps the exception, if any.
 */
using System;
namespace CoreStandart2.Models.APIModel
{
	public class PaymentResultModel
	{
		public bool Success { get; set; }
		public Exception Exception { get; set; }
	}
}
