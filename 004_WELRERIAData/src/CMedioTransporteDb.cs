namespace WELRERIA.Data
{
	/// <summary>
	/// Descripción breve de CMedioTransporteDb.
	/// </summary>
	public class CMedioTransporteDb : CRefDb
	{
		/// <summary>
		/// Reference-table access for MEDIO_TRANSPORTE. IsSequence is set after the base
		/// constructor, overriding its value.
		/// </summary>
		public CMedioTransporteDb() : base("MEDIO_TRANSPORTE")
		{
			this.IsSequence = false;
		}
	}
}
