/*
 * Holds a Revit family type with its power and length, and renders all three as one
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;


namespace JalsaVo.Revit.Extentions.Calculate.Heating
{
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
			// Numbers use the current culture's format, so a length of 0.6 may print as 0,6.
			return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
		}
	}
}
