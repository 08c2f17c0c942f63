// A formula for "formula sample/Price.cs": compiled by 005 without the example, so it declares the
// example's interface again; GetFormulaType finds the class by that interface's full name.
public interface IFormula
{
    double Evaluate(double value);
}

public class Price : IFormula
{
    public double Evaluate(double weight)
    {
        return 10 + 2.5 * weight;
    }
}
