// Stand-in for the Prime31 billing plugin: the purchase its success event hands on; it reports none by itself.
namespace Prime31
{
    public class GooglePurchase
    {
        public string productId;
    }
}
