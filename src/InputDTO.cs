/*
 * Pairs a numeric input array with a current close price, both freely settable.
 */
namespace DTO
{
    public class InputDTO
    {
        public double CurClosePrice
        {
            get; set;
        }

        public double[] Input
        {
            get; set;
        }

        public InputDTO()
        {
        }
    }
}
