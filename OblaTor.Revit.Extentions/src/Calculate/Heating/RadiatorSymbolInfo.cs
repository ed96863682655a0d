/*
 * Holds a Revit family symbol with its power and length, and renders all three as one
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace OblaTor.Revit.Extentions.Calculate.Heating {
    public class RadiatorSymbolInfo {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString() {
            // Needs a non-null symbol; the numbers are formatted with the current culture.
            return "symbolId=" + symbol.Id + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
