using System;

namespace WELRERIA.Data 
{
	#region CFechaActTablas
	/// <summary>
	/// Clase que guarda la fecha de última actualización de las tablas
	/// </summary>
	public class CFechaActTablas
	{

		#region declaración atributos
		/// <summary>
		///Fecha de última actualización 
		/// </summary>		
		private DateTime _FechaUltActualizacion;
		#endregion

		#region Constructor

		/// <summary>
		/// Constructor de la Clase
		/// </summary>
		public CFechaActTablas()
		{
		}

		#endregion

		#region Getters/Setters

		/// <summary>
		///Fecha de última actualización
		/// </summary>		
		public DateTime FechaUltActualizacion
		{
			get
			{
				return _FechaUltActualizacion;
			}
			// Holds the last update date of the tables. Left unset, it is DateTime.MinValue.
			set
			{
				_FechaUltActualizacion = value;
			}
		}

		#endregion


	}
	#endregion

}
