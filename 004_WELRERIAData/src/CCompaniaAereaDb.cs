namespace WELRERIA.Data
{
	/// <summary>
	/// Descripción breve de CCompaniaAereaDb.
	/// </summary>
	public class CCompaniaAereaDb : CRefDb
	{
		/// <summary>
		/// Reference-table access for COMPANIA_AEREA. IsSequence is set after the base constructor
		/// runs.
		/// </summary>
		public CCompaniaAereaDb() : base("COMPANIA_AEREA")
		{
			this.IsSequence = false;
		}
	}
}
