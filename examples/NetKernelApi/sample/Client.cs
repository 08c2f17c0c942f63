/*
 * A client of Part that calls its [API] methods Weight and Cost and its unmarked Hidden.
 */
namespace Solrozo.SampleClient
{
    public class Client
    {
        public double Use()
        {
            var part = new Solrozo.Sample.Part();
            part.Hidden();
            return part.Weight(1) + part.Cost(2);
        }
    }
}
