using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace WELRERIA.Autenticacion {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AutenticacionBeanBinding", Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class servicioautenticacion : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public servicioautenticacion() {
            this.Url = global::WELRERIA.Properties.Settings.Default.WELRERIA_Autenticacion_servicioautenticacion;
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://session.ws.welreria.sofia.sif.com.py/", ResponseNamespace="http://session.ws.welreria.sofia.sif.com.py/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public sesion getSessionId(autenticacion arg0) {
            object[] results = this.Invoke("getSessionId", new object[] {
                        arg0});
            return ((sesion)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class autenticacion {
        
        private string firmaField;
        
        private string idUsuarioField;
        
        private string passwordField;
        
        private string ticketField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string firma {
            get {
                return this.firmaField;
            }
            set {
                this.firmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idUsuario {
            get {
                return this.idUsuarioField;
            }
            set {
                this.idUsuarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class sesion {
        
        private System.DateTime expTimeField;
        
        private bool expTimeFieldSpecified;
        
        private string sesionIdField;
        
        private string tipoUsuarioField;
        
        private string versionObligatoriaField;
        
        private string versionOpcionalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime expTime {
            get {
                return this.expTimeField;
            }
            set {
                this.expTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expTimeSpecified {
            get {
                return this.expTimeFieldSpecified;
            }
            set {
                this.expTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sesionId {
            get {
                return this.sesionIdField;
            }
            set {
                this.sesionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoUsuario {
            get {
                return this.tipoUsuarioField;
            }
            set {
                this.tipoUsuarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string versionObligatoria {
            get {
                return this.versionObligatoriaField;
            }
            set {
                this.versionObligatoriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string versionOpcional {
            get {
                return this.versionOpcionalField;
            }
            set {
                this.versionOpcionalField = value;
            }
        }
    }
}
