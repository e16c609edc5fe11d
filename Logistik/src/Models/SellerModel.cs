/*
 * Carries a seller's code and name plus two role flags.
 */
namespace Logistik.Models
{
    public class SellerModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsSeller { get; set; }
        public bool IsReference { get; set; }
    }
}
