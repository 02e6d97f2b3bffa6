/*
 * Holds one Revit family symbol together with its power and length, and formats all three as a
 * semicolon-separated line of text.
 */
using Autodesk.Revit.DB;


namespace SeldaNix.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;
    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

    public override string ToString()
    {
        // Writes only the symbol's Id, not its name.
        return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
    }
}
