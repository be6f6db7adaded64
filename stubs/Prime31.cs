// Stand-in for the Prime31 billing plugin; it reports no purchase.
namespace Prime31
{
    public class GooglePurchase
    {
        public string productId;
    }
}
