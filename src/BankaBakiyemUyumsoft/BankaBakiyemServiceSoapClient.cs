namespace Csharp_Elnovan_Muhasebe.BankaBakiyemUyumsoft {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BankaBakiyemServiceSoapClient : System.ServiceModel.ClientBase<BankaBakiyemUyumsoft.BankaBakiyemServiceSoap>, BankaBakiyemUyumsoft.BankaBakiyemServiceSoap {
        
        public BankaBakiyemServiceSoapClient() {
        }
        
        public BankaBakiyemServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BankaBakiyemServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BankaBakiyemServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BankaBakiyemServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Version() {
            return base.Channel.Version();
        }
        
        public System.Threading.Tasks.Task<string> VersionAsync() {
            return base.Channel.VersionAsync();
        }
        
        public string TEST() {
            return base.Channel.TEST();
        }
        
        public System.Threading.Tasks.Task<string> TESTAsync() {
            return base.Channel.TESTAsync();
        }
        
        public string LoginTEST(string UserCode, string Password) {
            return base.Channel.LoginTEST(UserCode, Password);
        }
        
        public System.Threading.Tasks.Task<string> LoginTESTAsync(string UserCode, string Password) {
            return base.Channel.LoginTESTAsync(UserCode, Password);
        }
        
        // CODEGEN: Parameter 'getBankAccountTransactionRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public BankaBakiyemUyumsoft.ServiceResponseOfGetBankAccountTransactionResponse GetBankAccountTransaction(BankaBakiyemUyumsoft.ServiceRequestOfGetBankAccountTransactionRequest getBankAccountTransactionRequest) {
            return base.Channel.GetBankAccountTransaction(getBankAccountTransactionRequest);
        }
        
        // CODEGEN: Parameter 'getBankAccountTransactionRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetBankAccountTransactionResponse> GetBankAccountTransactionAsync(BankaBakiyemUyumsoft.ServiceRequestOfGetBankAccountTransactionRequest getBankAccountTransactionRequest) {
            return base.Channel.GetBankAccountTransactionAsync(getBankAccountTransactionRequest);
        }
        
        // CODEGEN: Parameter 'getBankRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public BankaBakiyemUyumsoft.ServiceResponseOfGetBankResponse GetBank(BankaBakiyemUyumsoft.ServiceRequest getBankRequest) {
            return base.Channel.GetBank(getBankRequest);
        }
        
        // CODEGEN: Parameter 'getBankRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetBankResponse> GetBankAsync(BankaBakiyemUyumsoft.ServiceRequest getBankRequest) {
            return base.Channel.GetBankAsync(getBankRequest);
        }
        
        // CODEGEN: Parameter 'getBankRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public BankaBakiyemUyumsoft.ServiceResponseOfGetBankBranchResponse GetBankBranch(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getBankRequest) {
            return base.Channel.GetBankBranch(getBankRequest);
        }
        
        // CODEGEN: Parameter 'getBankRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetBankBranchResponse> GetBankBranchAsync(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getBankRequest) {
            return base.Channel.GetBankBranchAsync(getBankRequest);
        }
        
        // CODEGEN: Parameter 'getCompanyRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyResponse GetCompany(BankaBakiyemUyumsoft.ServiceRequest getCompanyRequest) {
            return base.Channel.GetCompany(getCompanyRequest);
        }
        
        // CODEGEN: Parameter 'getCompanyRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyResponse> GetCompanyAsync(BankaBakiyemUyumsoft.ServiceRequest getCompanyRequest) {
            return base.Channel.GetCompanyAsync(getCompanyRequest);
        }
        
        // CODEGEN: Parameter 'getCompanyBankRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyBankResponse GetCompanyBank(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getCompanyBankRequest) {
            return base.Channel.GetCompanyBank(getCompanyBankRequest);
        }
        
        // CODEGEN: Parameter 'getCompanyBankRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyBankResponse> GetCompanyBankAsync(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getCompanyBankRequest) {
            return base.Channel.GetCompanyBankAsync(getCompanyBankRequest);
        }
        
        // CODEGEN: Parameter 'getCompanyBankAccountRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyBankAccountResponse GetCompanyBankAccount(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getCompanyBankAccountRequest) {
            return base.Channel.GetCompanyBankAccount(getCompanyBankAccountRequest);
        }
        
        // CODEGEN: Parameter 'getCompanyBankAccountRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyBankAccountResponse> GetCompanyBankAccountAsync(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getCompanyBankAccountRequest) {
            return base.Channel.GetCompanyBankAccountAsync(getCompanyBankAccountRequest);
        }
        
        // CODEGEN: Parameter 'getCurrencyRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public BankaBakiyemUyumsoft.ServiceResponseOfGetCurrencyResponse GetCurrency(BankaBakiyemUyumsoft.ServiceRequest getCurrencyRequest) {
            return base.Channel.GetCurrency(getCurrencyRequest);
        }
        
        // CODEGEN: Parameter 'getCurrencyRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetCurrencyResponse> GetCurrencyAsync(BankaBakiyemUyumsoft.ServiceRequest getCurrencyRequest) {
            return base.Channel.GetCurrencyAsync(getCurrencyRequest);
        }
        
        // CODEGEN: Parameter 'getAccountTypeRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public BankaBakiyemUyumsoft.ServiceResponseOfGetAccountTypeResponse GetAccountType(BankaBakiyemUyumsoft.ServiceRequest getAccountTypeRequest) {
            return base.Channel.GetAccountType(getAccountTypeRequest);
        }
        
        // CODEGEN: Parameter 'getAccountTypeRequest' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        public System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetAccountTypeResponse> GetAccountTypeAsync(BankaBakiyemUyumsoft.ServiceRequest getAccountTypeRequest) {
            return base.Channel.GetAccountTypeAsync(getAccountTypeRequest);
        }
    }
}
