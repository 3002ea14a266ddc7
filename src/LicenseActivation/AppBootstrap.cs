// Stands in for the licence code's runtime bootstrap: it starts nothing and reveals no hidden string.
namespace AppBootstrap
{
    internal static class Bootstrap
    {
        internal static void SLV0fFIsptsZtjvFft17()
        {
        }
    }
}
