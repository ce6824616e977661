namespace wsaaclient.wsaaws {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void loginCmsCompletedEventHandler(object sender, loginCmsCompletedEventArgs e);
}
