/*
 * Plain holder for proxy settings: user, password, address and port, all kept as strings with no
 * checks. CProxyDb fills it from the PROXY table and writes it back there.
 */
using System;

namespace WELRERIA.Data
{
    public class CProxy
    {
        //atributos
        private String _usr;
        private String _pass;
        private String _url;
        private String _port;

        //propiedades
        public string Usr
        {
            get { return _usr; }
            set { _usr = value; }
        }
        public string Pass
        {
            get { return _pass; }
            set { _pass = value; }
        }
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }

        //constructor
        public CProxy() { }
    }
}
