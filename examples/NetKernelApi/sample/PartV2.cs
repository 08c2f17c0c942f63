/*
 * Build 2 of Part is build 1 plus Cost, marked [API], which is the one difference between the
 * builds.
 */
using Solrozo.NetKernel.DllManager;

namespace Solrozo.Sample
{
    public class Part
    {
        [API] public Part() { }
        [API] public double Weight(double length) { return length * 2; }
        [API] public double Cost(double weight) { return weight * 3; }
        public void Hidden() { }
        [GET] public string Name { get; set; }
    }
}
