/*
 * Requests an access ticket from a SOAP login service by filling a login request XML template,
 * signing it as CMS with a certificate loaded from a password-protected file, and sending it
 * base64-encoded. LoginTicketFactory is set up through chained setters on an instance from
 * getInstance. getTicket then reads all those fields, so the certificate path and key, the
 * duration and the other values must be set before it is called. The service reply is parsed into
 * a LoginTicket holding token, sign, times and destination. Failures inside getTicket reach the
 * caller as a WSAAClientException wrapping the original error.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Net;
using System.Xml;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;

namespace wsaaclient
{
    /// <summary>
    /// Plain holder for the values getTicket copies out of the service reply; nothing is checked on
    /// set.
    /// </summary>
    public class LoginTicket 
    {
        private String _destination;
        private DateTime _generationTime;
        private DateTime _expirationTime;
        private String _token;
        private String _sign;

        public LoginTicket()
        {
        }

        public String destination
        {
            get{ return _destination; }
            set{ _destination = value; }
        }

        public DateTime generationTime 
        {
            get{ return _generationTime; }
            set{ _generationTime = value; }
        }

        public DateTime expirationTime
        {
            get{ return _expirationTime; }
            set{ _expirationTime = value; }
        }

        public String token 
        {
            get{ return _token; }
            set{ _token = value; }
        }

        public String sign
        {
            get{ return _sign; }
            set{ _sign = value; }
        }

        /// <summary>
        /// Destination is left out of this text, although the ticket carries it.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("token=[" + token + "];");
            sb.Append("sign=[" + sign + "];");
            sb.Append("generationTime=[" + generationTime.ToString() + "];");
            sb.Append("expirationTime=[" + expirationTime.ToString() + "];");
            return sb.ToString();
        }
    }

    /// <summary>
    /// Holds the request settings between the setter calls and getTicket; each setter returns this
    /// so calls can be chained.
    /// </summary>
    public class LoginTicketFactory 
    {
        private string _destination;
        private int _uniqueID;
        private System.DateTime _generationTime;
        private System.DateTime _expirationTime;
        private string _serviceName;
        private string _certStore;
        private string _certificateKey;
        private string _serviceURL;
        private string _sslCertStore ;
        /// <summary>
        /// Relative path to the request template; if no file is found there, getTicket falls back
        /// to the template embedded in the assembly.
        /// </summary>
        private string _taXML = "./loginTicketRequestTemplate.xml";
        /// <summary>
        /// When true, getTicket overwrites any value given through setUniqueID with a random one on
        /// every call.
        /// </summary>
        private bool _autoGenerateUniqueID = false;
    
        /// <summary>
        /// Private, so getInstance is the only way in, and each call yields a fresh factory with
        /// default fields.
        /// </summary>
        private LoginTicketFactory()
        {
        }

        public static LoginTicketFactory getInstance()
        {
            return new LoginTicketFactory();
        }

        public LoginTicketFactory setDestination(string destination)
        {
            _destination = destination;
            return this;
        }
    
        public LoginTicketFactory setUniqueID(int uniqueID)
        {
            _uniqueID = uniqueID;
            return this;
        }
    
        public LoginTicketFactory setConfigFile(string configFile)
        {
            _taXML = configFile;
            return this;
        }
    
        /// <summary>
        /// Both times are read from the local clock at this call, not at getTicket, so a delay
        /// before getTicket shortens the remaining validity. For example, 600000 ms puts expiration
        /// ten minutes after generation. Without this call both times stay DateTime.MinValue.
        /// </summary>
        public LoginTicketFactory setDuration(long durationMilis)
        {
            System.TimeSpan ts = System.TimeSpan.FromMilliseconds(durationMilis);
            _generationTime = System.DateTime.Now;
            _expirationTime = System.DateTime.Now.Add(ts);
            return this;
        }
    
        public LoginTicketFactory setAutoGenerateUniqueID()
        {
            _autoGenerateUniqueID = true;
            return this;
        }
    
        public LoginTicketFactory setCertificateStorePath(string path)
        {
            _certStore = path;          
            return this;
        }

        public LoginTicketFactory setCertificateKey(string key)
        {
            _certificateKey = key;  
            return this;
        }

        public LoginTicketFactory setServiceURL(string url)
        {
            _serviceURL = url;
            return this;
        }
    
        public LoginTicketFactory setServiceName(string serviceName)
        {
            _serviceName = serviceName;
            return this;
        }
    
        public LoginTicketFactory setSSLCertificateStore(string path)
        {
            _sslCertStore = path;
            return this;
        }

        public LoginTicket getTicket()
        {
            try
            {
                if (_autoGenerateUniqueID)
                {
                    System.Random rnd = new System.Random();
                    // Next with this bound returns 0 through 2147483645 inclusive.
                    _uniqueID = rnd.Next(2147483646);
                }

                // The policy is a process-wide static setting, so it affects every connection made
                // through ServicePointManager, not only this request.
                ServicePointManager.CertificatePolicy = new TrustAllCertificatePolicy();
            
                X509Certificate2 cert = getCertificateFromFile(_certStore);
            
                XmlDocument doc = new XmlDocument();
                try
                {
                    doc.Load(_taXML);
                }
                catch (FileNotFoundException e)
                {
                    // Only a missing file reaches this fallback; other load errors go to the outer
                    // catch.
                    try
                    {
                        // the configFile was not found, try to get the resource from inside the assembly
                        System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                        // If the resource is absent, the null stream makes the StreamReader
                        // constructor throw, and the caller sees the original file-not-found
                        // message.
                        using (StreamReader reader= new StreamReader(asm.GetManifestResourceStream("wsaaclient.loginTicketRequestTemplate.xml")))
                            doc.Load(reader);
                    }
                    catch (Exception)
                    {
                        throw new WSAAClientException(e.Message, e);
                    }
                }

                // Each XPath takes the first element of that name anywhere in the document; if the
                // template lacks one, SelectSingleNode returns null and the resulting exception is
                // wrapped below.
                doc.SelectSingleNode("//source").InnerText = cert.Subject;
                doc.SelectSingleNode("//destination").InnerText = _destination;
                doc.SelectSingleNode("//uniqueId").InnerText = Convert.ToString(_uniqueID);
                // "s" gives a sortable local time with no offset, and "zzz" appends the local UTC
                // offset such as -03:00, giving a timestamp that carries its zone.
                doc.SelectSingleNode("//generationTime").InnerText = _generationTime.ToString("s") + _generationTime.ToString("zzz");
                doc.SelectSingleNode("//expirationTime").InnerText = _expirationTime.ToString("s") + _expirationTime.ToString("zzz");
                doc.SelectSingleNode("//service").InnerText = _serviceName;

                System.Console.WriteLine(doc.InnerXml);
                // serialize the xml node (text format)
                Encoding encoding = Encoding.UTF8;
                Byte[] buffer = encoding.GetBytes(doc.OuterXml);

                // sign the xml
                byte[] signedXml = signMessage(buffer, cert);

                //Convert to base 64
                String base64Xml = Convert.ToBase64String(signedXml);

                wsaaws.WsaaServerBeanService service = new wsaaws.WsaaServerBeanService();
                service.Url = _serviceURL;

                // initialize trust manager
                ServicePointManager.CertificatePolicy = new TrustAllCertificatePolicy();
            
                // invoke the service
                String loginTicketResponse = service.loginCms(base64Xml);

                XmlDocument retDoc = new XmlDocument();
                retDoc.LoadXml(loginTicketResponse);

                LoginTicket ticket = new LoginTicket();
                ticket.sign = retDoc.SelectSingleNode("//sign").InnerText;
                ticket.token = retDoc.SelectSingleNode("//token").InnerText;
                // Convert.ToDateTime parses with the current culture, and an offset in the text is
                // converted to local time.
                ticket.generationTime = System.Convert.ToDateTime(retDoc.SelectSingleNode("//generationTime").InnerText);
                ticket.expirationTime = Convert.ToDateTime(retDoc.SelectSingleNode("//expirationTime").InnerText);
                ticket.destination = retDoc.SelectSingleNode("//destination").InnerText;

                System.Console.WriteLine("\n");
                System.Console.WriteLine("generationTime=[" + ticket.generationTime.ToString() + "];expirationTime=[" + ticket.expirationTime.ToString() + "];");
                return ticket;
            }
            catch (Exception e)
            {
                // Every exception is wrapped here, including a WSAAClientException thrown by the
                // helpers, which then ends up nested one level deeper.
                throw new WSAAClientException(e.Message, e);
            }
        }

        private X509Certificate2 getCertificateFromFile(String path)
        {
            try
            {
                // The key is passed as the file's password, so path must name a certificate file
                // that includes its private key for signing to work.
                return new X509Certificate2(path, _certificateKey);
            }
            catch (Exception e)
            {
                throw new WSAAClientException(e.Message, e);
            }
        }

        /// <summary>
        /// The signed message keeps the XML inside it, since SignedCms is built without the
        /// detached flag. EndCertOnly embeds only the signer's certificate, not its chain.
        /// </summary>
        private byte[] signMessage(byte[] msgBytes, X509Certificate2 certificado)
        {
            try
            {
                ContentInfo info = new ContentInfo(msgBytes);
                SignedCms scms = new SignedCms(info);
                CmsSigner cmsSigner = new CmsSigner(certificado);
                cmsSigner.IncludeOption = X509IncludeOption.EndCertOnly;
                scms.ComputeSignature(cmsSigner);
                return scms.Encode();
            }
            catch (Exception e)
            {
                throw new WSAAClientException(e.Message, e);
            }
        }
    }
    /// <summary>
    /// CheckValidationResult returns true only when problem is zero, so any certificate problem
    /// reported for the server rejects the connection.
    /// </summary>
    public class TrustAllCertificatePolicy : System.Net.ICertificatePolicy {
        public TrustAllCertificatePolicy() {}
        public bool CheckValidationResult(ServicePoint sp, 
            X509Certificate cert, WebRequest req, int problem) {
            return problem == 0;
        } 
    }
}
