using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace WELRERIA.Welreria {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IntervencionBeanBinding", Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class serviciostemp : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback agregarIntervencionOperationCompleted;
        
        private System.Threading.SendOrPostCallback anularIntervencionOperationCompleted;
        
        private System.Threading.SendOrPostCallback aprobarIntervencionOperationCompleted;
        
        private System.Threading.SendOrPostCallback consultarIntervencionOperationCompleted;
        
        private System.Threading.SendOrPostCallback consultarIntervencionesOperationCompleted;
        
        private System.Threading.SendOrPostCallback modificarIntervencionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public serviciostemp() {
            this.Url = global::WELRERIA.Properties.Settings.Default.WELRERIA_Welreria_serviciostemp;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event agregarIntervencionCompletedEventHandler agregarIntervencionCompleted;
        
        public event anularIntervencionCompletedEventHandler anularIntervencionCompleted;
        
        public event aprobarIntervencionCompletedEventHandler aprobarIntervencionCompleted;
        
        public event consultarIntervencionCompletedEventHandler consultarIntervencionCompleted;
        
        public event consultarIntervencionesCompletedEventHandler consultarIntervencionesCompleted;
        
        public event modificarIntervencionCompletedEventHandler modificarIntervencionCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://session.ws.welreria.sofia.sif.com.py/", ResponseNamespace="http://session.ws.welreria.sofia.sif.com.py/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public reciboIntervencion agregarIntervencion(intervencion arg0, sesion arg1) {
            object[] results = this.Invoke("agregarIntervencion", new object[] {
                        arg0,
                        arg1});
            return ((reciboIntervencion)(results[0]));
        }
        
        public void agregarIntervencionAsync(intervencion arg0, sesion arg1) {
            this.agregarIntervencionAsync(arg0, arg1, null);
        }
        
        public void agregarIntervencionAsync(intervencion arg0, sesion arg1, object userState) {
            if ((this.agregarIntervencionOperationCompleted == null)) {
                this.agregarIntervencionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnagregarIntervencionOperationCompleted);
            }
            this.InvokeAsync("agregarIntervencion", new object[] {
                        arg0,
                        arg1}, this.agregarIntervencionOperationCompleted, userState);
        }
        
        private void OnagregarIntervencionOperationCompleted(object arg) {
            if ((this.agregarIntervencionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.agregarIntervencionCompleted(this, new agregarIntervencionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://session.ws.welreria.sofia.sif.com.py/", ResponseNamespace="http://session.ws.welreria.sofia.sif.com.py/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public recibo anularIntervencion(string arg0, string arg1, sesion arg2) {
            object[] results = this.Invoke("anularIntervencion", new object[] {
                        arg0,
                        arg1,
                        arg2});
            return ((recibo)(results[0]));
        }
        
        public void anularIntervencionAsync(string arg0, string arg1, sesion arg2) {
            this.anularIntervencionAsync(arg0, arg1, arg2, null);
        }
        
        public void anularIntervencionAsync(string arg0, string arg1, sesion arg2, object userState) {
            if ((this.anularIntervencionOperationCompleted == null)) {
                this.anularIntervencionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanularIntervencionOperationCompleted);
            }
            this.InvokeAsync("anularIntervencion", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.anularIntervencionOperationCompleted, userState);
        }
        
        private void OnanularIntervencionOperationCompleted(object arg) {
            if ((this.anularIntervencionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.anularIntervencionCompleted(this, new anularIntervencionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://session.ws.welreria.sofia.sif.com.py/", ResponseNamespace="http://session.ws.welreria.sofia.sif.com.py/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public recibo aprobarIntervencion(string arg0, sesion arg1) {
            object[] results = this.Invoke("aprobarIntervencion", new object[] {
                        arg0,
                        arg1});
            return ((recibo)(results[0]));
        }
        
        public void aprobarIntervencionAsync(string arg0, sesion arg1) {
            this.aprobarIntervencionAsync(arg0, arg1, null);
        }
        
        public void aprobarIntervencionAsync(string arg0, sesion arg1, object userState) {
            if ((this.aprobarIntervencionOperationCompleted == null)) {
                this.aprobarIntervencionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaprobarIntervencionOperationCompleted);
            }
            this.InvokeAsync("aprobarIntervencion", new object[] {
                        arg0,
                        arg1}, this.aprobarIntervencionOperationCompleted, userState);
        }
        
        private void OnaprobarIntervencionOperationCompleted(object arg) {
            if ((this.aprobarIntervencionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aprobarIntervencionCompleted(this, new aprobarIntervencionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://session.ws.welreria.sofia.sif.com.py/", ResponseNamespace="http://session.ws.welreria.sofia.sif.com.py/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public reciboIntervencionConsultada consultarIntervencion(string arg0, sesion arg1) {
            object[] results = this.Invoke("consultarIntervencion", new object[] {
                        arg0,
                        arg1});
            return ((reciboIntervencionConsultada)(results[0]));
        }
        
        public void consultarIntervencionAsync(string arg0, sesion arg1) {
            this.consultarIntervencionAsync(arg0, arg1, null);
        }
        
        public void consultarIntervencionAsync(string arg0, sesion arg1, object userState) {
            if ((this.consultarIntervencionOperationCompleted == null)) {
                this.consultarIntervencionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconsultarIntervencionOperationCompleted);
            }
            this.InvokeAsync("consultarIntervencion", new object[] {
                        arg0,
                        arg1}, this.consultarIntervencionOperationCompleted, userState);
        }
        
        private void OnconsultarIntervencionOperationCompleted(object arg) {
            if ((this.consultarIntervencionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consultarIntervencionCompleted(this, new consultarIntervencionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://session.ws.welreria.sofia.sif.com.py/", ResponseNamespace="http://session.ws.welreria.sofia.sif.com.py/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public reciboIntervenciones consultarIntervenciones(System.DateTime arg0, System.DateTime arg1, sesion arg2) {
            object[] results = this.Invoke("consultarIntervenciones", new object[] {
                        arg0,
                        arg1,
                        arg2});
            return ((reciboIntervenciones)(results[0]));
        }
        
        public void consultarIntervencionesAsync(System.DateTime arg0, System.DateTime arg1, sesion arg2) {
            this.consultarIntervencionesAsync(arg0, arg1, arg2, null);
        }
        
        public void consultarIntervencionesAsync(System.DateTime arg0, System.DateTime arg1, sesion arg2, object userState) {
            if ((this.consultarIntervencionesOperationCompleted == null)) {
                this.consultarIntervencionesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconsultarIntervencionesOperationCompleted);
            }
            this.InvokeAsync("consultarIntervenciones", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.consultarIntervencionesOperationCompleted, userState);
        }
        
        private void OnconsultarIntervencionesOperationCompleted(object arg) {
            if ((this.consultarIntervencionesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.consultarIntervencionesCompleted(this, new consultarIntervencionesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://session.ws.welreria.sofia.sif.com.py/", ResponseNamespace="http://session.ws.welreria.sofia.sif.com.py/", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public recibo modificarIntervencion(string arg0, intervencion arg1, sesion arg2) {
            object[] results = this.Invoke("modificarIntervencion", new object[] {
                        arg0,
                        arg1,
                        arg2});
            return ((recibo)(results[0]));
        }
        
        public void modificarIntervencionAsync(string arg0, intervencion arg1, sesion arg2) {
            this.modificarIntervencionAsync(arg0, arg1, arg2, null);
        }
        
        public void modificarIntervencionAsync(string arg0, intervencion arg1, sesion arg2, object userState) {
            if ((this.modificarIntervencionOperationCompleted == null)) {
                this.modificarIntervencionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodificarIntervencionOperationCompleted);
            }
            this.InvokeAsync("modificarIntervencion", new object[] {
                        arg0,
                        arg1,
                        arg2}, this.modificarIntervencionOperationCompleted, userState);
        }
        
        private void OnmodificarIntervencionOperationCompleted(object arg) {
            if ((this.modificarIntervencionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modificarIntervencionCompleted(this, new modificarIntervencionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if ((url == null)) {
                return false;
            }
            if ((url == string.Empty)) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class intervencion {
        
        private string aduDestinoField;
        
        private string buqueField;
        
        private string ciaAereaField;
        
        private string consolidadoField;
        
        private contenedor[] contenedoresField;
        
        private micDta[] datosMediosTranspField;
        
        private string descTranspField;
        
        private string destinatarioField;
        
        private factura[] facturasField;
        
        private string fraccionadoField;
        
        private linea[] lineasField;
        
        private string medioTranspField;
        
        private string montoFleteField;
        
        private string montoFobField;
        
        private string montoSeguroField;
        
        private string nroConocimientoField;
        
        private string obsField;
        
        private string paisPuertoField;
        
        private string paisTrasbordoField;
        
        private string puertoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aduDestino {
            get {
                return this.aduDestinoField;
            }
            set {
                this.aduDestinoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string buque {
            get {
                return this.buqueField;
            }
            set {
                this.buqueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ciaAerea {
            get {
                return this.ciaAereaField;
            }
            set {
                this.ciaAereaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string consolidado {
            get {
                return this.consolidadoField;
            }
            set {
                this.consolidadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contenedores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public contenedor[] contenedores {
            get {
                return this.contenedoresField;
            }
            set {
                this.contenedoresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("datosMediosTransp", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public micDta[] datosMediosTransp {
            get {
                return this.datosMediosTranspField;
            }
            set {
                this.datosMediosTranspField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string descTransp {
            get {
                return this.descTranspField;
            }
            set {
                this.descTranspField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("facturas", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public factura[] facturas {
            get {
                return this.facturasField;
            }
            set {
                this.facturasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fraccionado {
            get {
                return this.fraccionadoField;
            }
            set {
                this.fraccionadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lineas", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public linea[] lineas {
            get {
                return this.lineasField;
            }
            set {
                this.lineasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string medioTransp {
            get {
                return this.medioTranspField;
            }
            set {
                this.medioTranspField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string montoFlete {
            get {
                return this.montoFleteField;
            }
            set {
                this.montoFleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string montoFob {
            get {
                return this.montoFobField;
            }
            set {
                this.montoFobField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string montoSeguro {
            get {
                return this.montoSeguroField;
            }
            set {
                this.montoSeguroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nroConocimiento {
            get {
                return this.nroConocimientoField;
            }
            set {
                this.nroConocimientoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string paisPuerto {
            get {
                return this.paisPuertoField;
            }
            set {
                this.paisPuertoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string paisTrasbordo {
            get {
                return this.paisTrasbordoField;
            }
            set {
                this.paisTrasbordoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string puerto {
            get {
                return this.puertoField;
            }
            set {
                this.puertoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class contenedor {
        
        private string condicionField;
        
        private string lineaField;
        
        private string medidaField;
        
        private string nroPrecintaField;
        
        private string numeroField;
        
        private string obsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string condicion {
            get {
                return this.condicionField;
            }
            set {
                this.condicionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string linea {
            get {
                return this.lineaField;
            }
            set {
                this.lineaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string medida {
            get {
                return this.medidaField;
            }
            set {
                this.medidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nroPrecinta {
            get {
                return this.nroPrecintaField;
            }
            set {
                this.nroPrecintaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class reciboIntervencionConsultada {
        
        private intervencion intervencionField;
        
        private recibo reciboField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public intervencion intervencion {
            get {
                return this.intervencionField;
            }
            set {
                this.intervencionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public recibo recibo {
            get {
                return this.reciboField;
            }
            set {
                this.reciboField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class intervencionID {
        
        private string idIntervencionField;
        
        private intervencion intervencionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idIntervencion {
            get {
                return this.idIntervencionField;
            }
            set {
                this.idIntervencionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public intervencion intervencion {
            get {
                return this.intervencionField;
            }
            set {
                this.intervencionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class reciboIntervenciones {
        
        private intervencionID[] intervencionesField;
        
        private recibo reciboField;
        
        [System.Xml.Serialization.XmlElementAttribute("intervenciones", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public intervencionID[] intervenciones {
            get {
                return this.intervencionesField;
            }
            set {
                this.intervencionesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public recibo recibo {
            get {
                return this.reciboField;
            }
            set {
                this.reciboField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class recibo {
        
        private string codMensajeField;
        
        private string mensajeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codMensaje {
            get {
                return this.codMensajeField;
            }
            set {
                this.codMensajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mensaje {
            get {
                return this.mensajeField;
            }
            set {
                this.mensajeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class reciboIntervencion {
        
        private string idIntervencionField;
        
        private recibo reciboField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idIntervencion {
            get {
                return this.idIntervencionField;
            }
            set {
                this.idIntervencionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public recibo recibo {
            get {
                return this.reciboField;
            }
            set {
                this.reciboField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class micDta {
        
        private string capacidadField;
        
        private string carretaField;
        
        private string matriculaField;
        
        private string nroMicDtaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string capacidad {
            get {
                return this.capacidadField;
            }
            set {
                this.capacidadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string carreta {
            get {
                return this.carretaField;
            }
            set {
                this.carretaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nroMicDta {
            get {
                return this.nroMicDtaField;
            }
            set {
                this.nroMicDtaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class factura {
        
        private string codMonedaField;
        
        private string montoField;
        
        private string numeroField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codMoneda {
            get {
                return this.codMonedaField;
            }
            set {
                this.codMonedaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string monto {
            get {
                return this.montoField;
            }
            set {
                this.montoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://session.ws.welreria.sofia.sif.com.py/")]
    public class linea {
        
        private string cantParBultosField;
        
        private string cantTotBultosField;
        
        private string codArmonizadoField;
        
        private string natMercField;
        
        private string obsField;
        
        private string pesoParBultosField;
        
        private string pesoTotBultosField;
        
        private string tipoEmbalajeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cantParBultos {
            get {
                return this.cantParBultosField;
            }
            set {
                this.cantParBultosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cantTotBultos {
            get {
                return this.cantTotBultosField;
            }
            set {
                this.cantTotBultosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string codArmonizado {
            get {
                return this.codArmonizadoField;
            }
            set {
                this.codArmonizadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string natMerc {
            get {
                return this.natMercField;
            }
            set {
                this.natMercField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pesoParBultos {
            get {
                return this.pesoParBultosField;
            }
            set {
                this.pesoParBultosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pesoTotBultos {
            get {
                return this.pesoTotBultosField;
            }
            set {
                this.pesoTotBultosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tipoEmbalaje {
            get {
                return this.tipoEmbalajeField;
            }
            set {
                this.tipoEmbalajeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void agregarIntervencionCompletedEventHandler(object sender, agregarIntervencionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class agregarIntervencionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal agregarIntervencionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public reciboIntervencion Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((reciboIntervencion)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void anularIntervencionCompletedEventHandler(object sender, anularIntervencionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class anularIntervencionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal anularIntervencionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public recibo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((recibo)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void aprobarIntervencionCompletedEventHandler(object sender, aprobarIntervencionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class aprobarIntervencionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal aprobarIntervencionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public recibo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((recibo)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void consultarIntervencionCompletedEventHandler(object sender, consultarIntervencionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class consultarIntervencionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal consultarIntervencionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public reciboIntervencionConsultada Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((reciboIntervencionConsultada)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void consultarIntervencionesCompletedEventHandler(object sender, consultarIntervencionesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class consultarIntervencionesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal consultarIntervencionesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public reciboIntervenciones Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((reciboIntervenciones)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void modificarIntervencionCompletedEventHandler(object sender, modificarIntervencionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class modificarIntervencionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal modificarIntervencionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public recibo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((recibo)(this.results[0]));
            }
        }
    }
}
