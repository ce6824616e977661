/*
 * Reference table OPE_DELEGADOS handled by CRefDb, with IsSequence turned off.
 */
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace WELRERIA.Data
{
	#region COpeDelegadoDb
	public class COpeDelegadoDb: CRefDb
	{
		public COpeDelegadoDb():base("OPE_DELEGADOS")
		{
			IsSequence =false;			
		}


		/// <summary>
		/// Creates the table only when missing, with a required CODIGO key up to 30 characters and
		/// DESCRIPCION up to 5, and no generator; returns false if it exists.
		/// </summary>
		public override bool Create()
		{
			if (IsExistTable(Name) ==false)
			{
				StringBuilder lSql  = new StringBuilder();
				lSql.AppendFormat("CREATE TABLE {0} (", Name);

				lSql.Append("CODIGO VARCHAR(30) NOT NULL\tPRIMARY\tKEY,");
				lSql.Append("DESCRIPCION\tVARCHAR(5) NOT NULL);");

				CreateObject(lSql.ToString());

				return true;
			}
			return false;
		}

	}
	#endregion
}
