/*
 * Lists the regression curve kinds: linear, logarithmic and power.
 */
namespace SeldaNix.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
