/*
 * Checks BendFactorConverter, which converts a K factor in the ANSI convention into each other
 * bend factor convention and back. Every call uses a radius of 10 and a thickness of 2.
 */
using System;
using Xunit;
using Zalvarix.BendFactorAlgorithm;

public class BendFactorConverterTests
{
    [Theory]
    [InlineData(BendFactorMethod.KAnsi)]
    [InlineData(BendFactorMethod.KDin)]
    [InlineData(BendFactorMethod.IntDim)]
    [InlineData(BendFactorMethod.MedDim)]
    [InlineData(BendFactorMethod.ExtDim)]
    [InlineData(BendFactorMethod.IntFib)]
    [InlineData(BendFactorMethod.MedFib)]
    [InlineData(BendFactorMethod.ExtFib)]
    public void EachMethodRoundTripsThroughKAnsi(BendFactorMethod method)
    {
        // The tangent term applies only when the opening angle, π minus the bend, is under π/2.
        // Bends of 30 and 90 give no tangent and 150 does, so both branches make the round trip.
        foreach (double angle in new[] { 30.0, 90.0, 150.0 })
        {
            double value = BendFactorConverter.FromKAnsi(angle, 10, 0.42, 2, method);
            Assert.Equal(0.42, BendFactorConverter.ToKAnsi(angle, 10, value, 2, method), 9);
        }
    }

    [Fact]
    public void KnownValues()
    {
        // The DIN K factor is twice the ANSI one: 0.84.
        Assert.Equal(0.84, BendFactorConverter.FromKAnsi(90, 10, 0.42, 2, BendFactorMethod.KDin), 9);
        // 90° bend: opening angle pi/2, the tangent term is not applied.
        Assert.Equal((10 + 0.42 * 2) * Math.PI / 2 - 2 * 10, BendFactorConverter.FromKAnsi(90, 10, 0.42, 2, BendFactorMethod.IntDim), 9);
        // 45° bend: opening angle 3pi/4 > pi/2, no tangent either; 135° bend: pi/4, tangent applied.
        Assert.Equal((10 + 0.42 * 2) * Math.PI / 4 - 2 * (10 + 2) * Math.Tan(Math.PI / 8), BendFactorConverter.FromKAnsi(135, 10, 0.42, 2, BendFactorMethod.ExtDim), 9);
        Assert.Equal((0.42 - 0.5) * Math.PI / 2, BendFactorConverter.FromKAnsi(90, 10, 0.42, 2, BendFactorMethod.MedFib), 9);
    }

    [Fact]
    public void UnknownMethodPassesTheValueThrough()
    {
        Assert.Equal(1.5, BendFactorConverter.FromKAnsi(90, 10, 1.5, 2, BendFactorMethod.UnKnown));
        Assert.Equal(1.5, BendFactorConverter.ToKAnsi(90, 10, 1.5, 2, BendFactorMethod.UnKnown));
    }
}
