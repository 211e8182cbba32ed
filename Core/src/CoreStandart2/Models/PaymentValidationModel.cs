/*
 * Plain data holder for a package name, product id and purchase token.
 */
namespace CoreStandart2.Models
{
    public class PaymentValidationModel
    {
        public string PackageName { get; set; }
        public string ProductId { get; set; }
        public string PurchaseToken { get; set; }
    }
}
