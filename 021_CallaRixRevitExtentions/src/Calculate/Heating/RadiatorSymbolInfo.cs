/*
 * Pairs a Revit family symbol with a power and a length, and renders all three as a
 * semicolon-separated key=value string.
 */
namespace CallaRix.Revit.Extentions.Calculate.Heating
{
   public class RadiatorSymbolInfo
    {
        public Autodesk.Revit.DB.FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(Autodesk.Revit.DB.FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Dereferences symbol.Id, so symbol must not be null; the doubles format with the
            // current culture, giving for example "symbolId=5;Power=1500;Length=0.8".
            string serialString = "symbolId=" + symbol.Id.ToString() + ";"
                + "Power=" + Power.ToString() + ";"
                + "Length=" + Length.ToString();
            return serialString;
        }
    }
}
