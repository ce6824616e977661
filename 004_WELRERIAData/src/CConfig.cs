/*
 * Holds three string settings related to certificate storage, each exposed as a plain get/set
 * property over its own private field without any checks.
 */
namespace WELRERIA.Data
{
    public class CConfig	
    {
        private string _certificateStorePath;
        private string _certificateKey;

        private string _sslCertificateStore;

        /// <summary>
        /// Sets nothing, so every property reads null until a caller assigns it.
        /// </summary>
        public CConfig()
        {
        }

        public string CertificateStorePath
        {
            get { return _certificateStorePath; }
            set { _certificateStorePath = value; }
        }

        public string CertificateKey
        {
            get { return _certificateKey; }
            set { _certificateKey = value; }
        }

        public string SSLCertificateStore
        {
            get { return _sslCertificateStore; }
            set { _sslCertificateStore = value; }
        }
    }
}
