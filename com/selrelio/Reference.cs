namespace com.selrelio {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void IsUserExistsCompletedEventHandler(object sender, IsUserExistsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void CheckUserCompletedEventHandler(object sender, CheckUserCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void ChangePasswordCompletedEventHandler(object sender, ChangePasswordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserNamesCompletedEventHandler(object sender, GetUserNamesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserNamesByConditionCompletedEventHandler(object sender, GetUserNamesByConditionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserCountCompletedEventHandler(object sender, GetUserCountCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserCountByConditionCompletedEventHandler(object sender, GetUserCountByConditionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserInfoCompletedEventHandler(object sender, GetUserInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetBatchUserInfoCompletedEventHandler(object sender, GetBatchUserInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetDataCompletedEventHandler(object sender, GetDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetDataUsingDataContractCompletedEventHandler(object sender, GetDataUsingDataContractCompletedEventArgs e);
}
