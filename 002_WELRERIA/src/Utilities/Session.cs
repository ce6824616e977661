using System;
using WELRERIA.Welreria;
using WELRERIA.Autenticacion;
using WELRERIA.Referencia;
using WELRERIA.Forms;
using wsaaclient;
using WELRERIA.Data;
using System.Net;

namespace WELRERIA.Utilities
{
	/// <summary>
	/// Manupulates a behavior for excahge session methods info
	/// </summary>
	public class Session
	{	
		/// <summary>
		/// Authentication WS session, global
		/// </summary>
		private static WELRERIA.Autenticacion.sesion _AuthSession=null;
		/// <summary>
		/// Reference WS session, global
		/// </summary>
		private static WELRERIA.Referencia.sesion _RefSession=null;
		/// <summary>
		/// Welreria WS session, global
		/// </summary>
		private static WELRERIA.Welreria.sesion _WelreriaSession=null;
		/// <summary>
		/// Session user holder
		/// </summary>
		private static string _CurrentUser=null;
		/// <summary>
		/// WSAA client ticket, global
		/// </summary>
		private static wsaaclient.LoginTicket _CurrentTicket=null;
		/// <summary>
		/// Login form holder
		/// </summary>
		private static FrmLogin _FrmLogin=null;
		/// <summary>
		/// Get user connected type
		/// </summary>
		/// <returns></returns>
		public static string GetUserType()
		{			
			// Only "DELE" maps to "D"; any other value, null included, gives "T". This needs the
			// session set by GetAuthSession, or it throws NullReferenceException.
			switch(CurrentSessionAsWelreria.tipoUsuario)
			{
				case "DELE":
					return "D";
				default:
					return "T";					
			}
		}
        public static string CurrentConnectedName()
        {
            // This parses the destination set in ReceiveTicket. For "C=xx, O=organizacion,
            // OU=unidad, CN=wsaa" it takes "unidad, CN=wsaa" and cuts at the last comma, giving
            // "unidad". If no comma follows, Substring throws.
            string unit = CurrentTicket.destination.Substring(CurrentTicket.destination.IndexOf("OU=") + 3);
            return unit.Substring(0,(unit.LastIndexOf(",")));
        }
		private static string userOper=null;

		public static System.Collections.ArrayList OpenedForms
		{
			get 
			{
				return openedForms;
			}
			set
			{
				openedForms = value;
			}
		}
		private static System.Collections.ArrayList openedForms = new System.Collections.ArrayList();


		/// <summary>
		/// The match is exact and case-sensitive; form must not be null.
		/// </summary>
		public static bool isFormOpened(string form)
		{
			for( int i=0 ;i<openedForms.Count; i++)
			{
				if(form.Equals((string)openedForms[i]))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Check if user has rigth to do interventions
		/// </summary>
		/// <returns>True or False</returns>
		public static bool CanUserInsertInterv()
		{
			// Users of type "D" need "S" at position 0 of userOper; all other users may insert.
			return (GetUserType().Equals("D"))? (null!=userOper)? userOper.Substring(0,1).Equals("S"): false : true;		
		}
		
		/// <summary>
		/// Check if user has rigth to approve interventions
		/// </summary>
		/// <returns>True or False</returns>
		public static bool CanUserApproveInterv()
		{
			// Position 1 of userOper; users not of type "D" are always refused. With "SNS": insert
			// yes, approve no, complete yes.
			return (GetUserType().Equals("D"))? (null!=userOper)? userOper.Substring(1,1).Equals("S"): false : false;		
		}

		/// <summary>
		/// Check if user has rigth to complete form interventions
		/// </summary>
		/// <returns>True or False</returns>
		public static bool CanUserCompleteInterv()
		{
			// Position 2, so userOper needs at least three characters, or Substring throws for "D"
			// users.
			return (GetUserType().Equals("D"))? (null!=userOper)? userOper.Substring(2,1).Equals("S"): false : false;		
		}

		/// <summary>
		/// Init a user oper settings string
		/// </summary>
		public static string UserOper
		{
			// This is write-only. While it is null, every "D" user is refused all three rights.
			set
			{
				userOper=value;
			}
		}
		/// <summary>
		/// Check current WSAA ticket validity
		/// </summary>
		/// <returns></returns>
		public static bool CheckTicket()
		{
			// It returns false whether or not the user chooses to restart, so callers must stop
			// the current action.
			if(!IsCurrTicketValid())
			{
				if(System.Windows.Forms.DialogResult.OK.Equals(System.Windows.Forms.MessageBox.Show("Ha expirado el tiempo de utilización del ticket de acceso.\nDesea volver a ingresar al sistema?",
						"Ticket Inválido",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Exclamation)))
					System.Windows.Forms.Application.Restart();
				return false;
			}
			return true;
		}
        /// <summary>
		/// Check the receive WSAA ticket validity 
		/// </summary>
		/// <returns></returns>
        public static bool CheckTicketRange()
        {
            bool valid;
            // This is true only when the ticket expired within the last ExpirationRangeInMin
            // minutes. With 10 at 12:00, expiry must fall between 11:50 and 12:00. A missing
            // setting converts to 0.
            valid = CurrentTicket.expirationTime <= System.DateTime.Now && CurrentTicket.expirationTime >= System.DateTime.Now.AddMinutes(-Convert.ToDouble(System.Configuration.ConfigurationManager.AppSettings["ExpirationRangeInMin"]));
            return valid;

        }
		/// <summary>
		/// Check current WSAA ticket validity loc.
		/// </summary>
		/// <returns></returns>
		private static bool IsCurrTicketValid()
		{
			// Strictly later than now; CurrentTicket must already be set by ReceiveTicket.
			return (CurrentTicket.expirationTime > DateTime.Now);
		}
    /// <summary>
    /// Receives a WS Ticket
    /// </summary>
    /// <returns>WSAA client ticket object</returns>
    public static LoginTicket ReceiveTicket()
    {
        CConfig config = new CConfigDb().Get();

        // The key and store path must both be non-empty; the SSL store is not checked.
        if (null != config && null != config.CertificateKey && !config.CertificateKey.Equals(string.Empty) && null != config.CertificateStorePath && !config.CertificateStorePath.Equals(string.Empty))
        {
            CurrentTicket = LoginTicketFactory.getInstance()
                .setDuration((long)43200000)
                .setDestination("C=xx, O=organizacion, OU=unidad, CN=wsaa")
                .setCertificateStorePath(config.CertificateStorePath)
                .setAutoGenerateUniqueID()
                .setServiceURL(global::WELRERIA.Properties.Settings.Default.WELRERIA_wsaa_LoginCms)
                .setCertificateKey(config.CertificateKey)
                .setServiceName("serviciostemp")
                .setSSLCertificateStore(null)
                .getTicket();

            return CurrentTicket;
        }
        else
        {
            // This is thrown without contacting the service, and CurrentTicket keeps its previous
            // value.
            throw new System.Exception("Por favor ingrese los parámetros de configuración");
        }
    }
    /// <summary>
		/// Gets the user's seccion session
		/// </summary>
		/// <param name="user"></param>
		/// <param name="pass"></param>
		/// <returns></returns>
		public static WELRERIA.Autenticacion.sesion GetAuthSession(string user, string pass,bool hasProxy)
		{
			// ReceiveTicket must have succeeded first; the sign and token come from CurrentTicket.
			try
			{	
				servicioautenticacion authServ = new servicioautenticacion();
                if (hasProxy)
                {
                    WebProxy myproxy = new WebProxy("http://" + FrmLogin.txtProxy.Text.Trim() + ":" + FrmLogin.txtPort.Text.Trim(), true);
                    myproxy.BypassProxyOnLocal = false;
                    myproxy.Credentials = new NetworkCredential(FrmLogin.txtProxyUser.Text.Trim(), FrmLogin.txtProxyPass.Text.Trim());
                    authServ.Proxy = myproxy;
                }
                autenticacion authData = new autenticacion();
				authData.idUsuario= user;
				authData.password= pass;
				authData.firma=CurrentTicket.sign;
				authData.ticket=CurrentTicket.token;
				_AuthSession = authServ.getSessionId(authData);								
				// The Ref and Welreria sessions are copied from the auth session just stored, so this
				// must follow getSessionId. If the call throws, the earlier sessions and user stay
				// unchanged.
				SetSessionAsRef();
				SetSessionAsWelreria();
				CurrentUser= user;
			}
			catch(Exception)
			{
				throw;
			}
			return _AuthSession;
		}

		/// <summary>
		/// Sets session as Reference web session type
		/// </summary>
		private static void SetSessionAsRef()
		{
			// A null auth session also clears the copy, keeping the three sessions in step.
			if(null!=CurrentSessionAsAuth)
			{
				WELRERIA.Referencia.sesion ref_sess= new WELRERIA.Referencia.sesion();
				ref_sess.sesionId= CurrentSessionAsAuth.sesionId;
				ref_sess.tipoUsuario= CurrentSessionAsAuth.tipoUsuario;
				ref_sess.expTime = CurrentSessionAsAuth.expTime;
				ref_sess.expTimeSpecified= CurrentSessionAsAuth.expTimeSpecified;
				ref_sess.versionObligatoria=CurrentSessionAsAuth.versionObligatoria;
				ref_sess.versionOpcional=CurrentSessionAsAuth.versionOpcional;
				_RefSession=ref_sess;
			}
			else
			{
				_RefSession=null;			
			}			
		}

		/// <summary>
		/// Sets session as WELRERIA web session type
		/// </summary>
		private static void SetSessionAsWelreria()
		{
			if(null!=CurrentSessionAsAuth)
			{
				WELRERIA.Welreria.sesion welreria_sess = new WELRERIA.Welreria.sesion();
				welreria_sess.sesionId= CurrentSessionAsAuth.sesionId;
				welreria_sess.tipoUsuario= CurrentSessionAsAuth.tipoUsuario;
				welreria_sess.expTime = CurrentSessionAsAuth.expTime;
				welreria_sess.expTimeSpecified= CurrentSessionAsAuth.expTimeSpecified;
				welreria_sess.versionObligatoria=CurrentSessionAsAuth.versionObligatoria;
				welreria_sess.versionOpcional=CurrentSessionAsAuth.versionOpcional;
				_WelreriaSession=welreria_sess;
			}
			else
			{
				_WelreriaSession=null;			
			}			
		}
		/// <summary>
		/// Login from holder
		/// </summary>
		public static FrmLogin FrmLogin
		{
			set
			{
				_FrmLogin = value;
			}
			get
			{
				return _FrmLogin;
			}

		}

		/// <summary>
		/// Current session ticket
		/// </summary>
		public static LoginTicket CurrentTicket 
		{
			set
			{
				_CurrentTicket=value;
			}
			get
			{
				return _CurrentTicket;
			}
		}

		/// <summary>
		/// Current session user
		/// </summary>
		public static string CurrentUser 
		{
			set
			{
				_CurrentUser=value;
			}
			get
			{
				return _CurrentUser;
			}
		}
				
		/// <summary>
		/// Current session auth.
		/// </summary>
		public static WELRERIA.Autenticacion.sesion CurrentSessionAsAuth 
		{
			// Setting this does not refresh the Ref and Welreria copies; only GetAuthSession rebuilds
			// them.
			set
			{
				_AuthSession=value;		
			}
			get
			{
				return _AuthSession;
			}
		}

		/// <summary>
		/// Current session WELRERIA
		/// </summary>
		public static WELRERIA.Welreria.sesion CurrentSessionAsWelreria 
		{
			get
			{
				return _WelreriaSession;
			}
		}

		/// <summary>
		/// Current session REF
		/// </summary>
		public static WELRERIA.Referencia.sesion CurrentSessionAsRef 
		{
			get
			{
				return _RefSession;
			}
		}

		public Session(){;}		
	}
}
