/*
 * Holds one intervention record as private fields behind get/set properties, with no behaviour
 * beyond two read-only description properties. Strings start null, the decimal amounts start at
 * zero, and the four collections typed by CContenedor, CLinea, CFactura and CMicDta also start
 * null until someone assigns them. The application-filled group is set independently of the other
 * fields, and nothing here checks that any of them are consistent.
 */
using System;

namespace WELRERIA.Data
{
    public class CIntervencion
    {
        #region variables
        /// <summary>
        /// The numeric Id is separate from the string IdIntervencion, and the two are set
        /// independently.
        /// </summary>
        private int _Id = 0;
        private string _IdIntervencion = null;
        private string _Prefijo = null;
        private string _NroConocimiento = null;
        private string _AduDestino = null;
        private string _MedioTransp = null;
        private string _DescTransp = null;
        private string _Destinatario = null;
        private string _Buque = null;
        /// <summary>
        /// The amounts default to 0, so an amount that was never set cannot be told apart from a
        /// real zero.
        /// </summary>
        private decimal _MontoFob = 0;
        private decimal _MontoFlete = 0;
        private decimal _MontoSeguro = 0;
        private string _Consolidado = null;
        private string _Fraccionado = null;
        private string _Obs = null;
        private string _IdUsuario = null;
        private string _TipoUsuario = null;
        private string _Estado = null;

        // campos llenados por la aplicación
        private string _PaisPuerto = null;
        private string _Puerto = null;
        private string _CiaAerea = null;
        private string _PaisTrasbordo = null;
        /// <summary>
        /// The collections start null rather than empty, so callers must assign them before adding
        /// to them or looping over them.
        /// </summary>
        private CContenedor.ContenedorCollection _Contenedores = null;
        private CLinea.LineaCollection _Lineas = null;
        private CFactura.FacturaCollection _Facturas = null;
        private CMicDta.MicDtaCollection _MicDtas = null;
        #endregion

        #region propiedades
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string IdIntervencion
        {
            get { return _IdIntervencion; }
            set { _IdIntervencion = value; }
        }

        public string Prefijo
        {
            get { return _Prefijo; }
            set { _Prefijo = value; }
        }

        public string NroConocimiento
        {
            get { return _NroConocimiento; }
            set { _NroConocimiento = value; }
        }

        public string AduDestino
        {
            get { return _AduDestino; }
            set { _AduDestino = value; }
        }

        public string MedioTransp
        {
            get { return _MedioTransp; }
            set { _MedioTransp = value; }
        }

        public string DescTransp
        {
            get { return _DescTransp; }
            set { _DescTransp = value; }
        }

        public string Destinatario
        {
            get { return _Destinatario; }
            set { _Destinatario = value; }
        }
        public string Buque
        {
            get { return _Buque; }
            set { _Buque = value; }
        }

        public decimal MontoFob
        {
            get { return _MontoFob; }
            set { _MontoFob = value; }
        }

        public decimal MontoFlete
        {
            get { return _MontoFlete; }
            set { _MontoFlete = value; }
        }

        public decimal MontoSeguro
        {
            get { return _MontoSeguro; }
            set { _MontoSeguro = value; }
        }

        public string Consolidado
        {
            get { return _Consolidado; }
            set { _Consolidado = value; }
        }

        public string Fraccionado
        {
            get { return _Fraccionado; }
            set { _Fraccionado = value; }
        }

        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; }
        }

        public string IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }

        public string TipoUsuario
        {
            get { return _TipoUsuario; }
            set { _TipoUsuario = value; }
        }

        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        /// <summary>
        /// Estado must be set before this is read, because Equals is called on the field. Only "P"
        /// gives PENDIENTE; any other value, including lowercase "p", gives PEND. COMPLETAR.
        /// </summary>
        public string EstadoDesc
        {
            get { return _Estado.Equals("P") ? "PENDIENTE" : "PEND. COMPLETAR"; }
        }

        /// <summary>
        /// Works like EstadoDesc for TipoUsuario, which must not be null. Only "D" maps to DELEGADO
        /// and every other value maps to TRANSPORTISTA.
        /// </summary>
        public string TipoUsuarioDesc
        {
            get { return _TipoUsuario.Equals("D") ? "DELEGADO" : "TRANSPORTISTA"; }
        }

        public string PaisPuerto
        {
            get { return _PaisPuerto; }
            set { _PaisPuerto = value; }
        }

        public string PaisTrasbordo
        {
            get { return _PaisTrasbordo; }
            set { _PaisTrasbordo = value; }
        }

        public string Puerto
        {
            get { return _Puerto; }
            set { _Puerto = value; }
        }

        public string CiaAerea
        {
            get { return _CiaAerea; }
            set { _CiaAerea = value; }
        }
        public CContenedor.ContenedorCollection Contenedores
        {
            get { return _Contenedores; }
            set { _Contenedores = value; }
        }

        public CLinea.LineaCollection Lineas
        {
            get { return _Lineas; }
            set { _Lineas = value; }
        }

        public CFactura.FacturaCollection Facturas
        {
            get { return _Facturas; }
            set { _Facturas = value; }
        }

        public CMicDta.MicDtaCollection MicDtas
        {
            get { return _MicDtas; }
            set { _MicDtas = value; }
        }
        #endregion
    }
}
