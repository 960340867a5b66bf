/*
 * Reports a hard-coded version string through one instance method.
 */
namespace Vertion
{
    public class Ver
    {
        public string GetVertion()
        {
            return "8.001";
        }
    }
}
