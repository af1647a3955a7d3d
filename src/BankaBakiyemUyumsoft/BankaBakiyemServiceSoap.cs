/*
 * Declares a SOAP service contract that WCF turns into client calls. Every operation appears
 * twice, once blocking and once returning a Task, and both members of a pair carry the same
 * Action, so WCF treats them as one operation that can be called either way. Messages are written
 * with XmlSerializer rather than the data-contract serializer, and SOAP faults from the service
 * are read as faults. The classes below only fix the XML namespace used for each request and
 * response body.
 */
namespace Csharp_Elnovan_Muhasebe.BankaBakiyemUyumsoft {

    // The service contract and message types that BankaBakiyemServiceSoapClient names; the messages carry no
    // member that the program reads or sets.
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BankaBakiyemUyumsoft.BankaBakiyemServiceSoap")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface BankaBakiyemServiceSoap {

        /// <summary>
        /// Version and TEST take no arguments and return a plain string. ReplyAction "*" lets the
        /// proxy accept a reply whatever its action header says.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Version", ReplyAction="*")]
        string Version();

        /// <summary>
        /// WCF matches this to Version by the Async suffix and the Task return type. If the two
        /// Actions differed, loading the contract would fail with an InvalidOperationException.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Version", ReplyAction="*")]
        System.Threading.Tasks.Task<string> VersionAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TEST", ReplyAction="*")]
        string TEST();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TEST", ReplyAction="*")]
        System.Threading.Tasks.Task<string> TESTAsync();

        /// <summary>
        /// UserCode and Password are sent as string elements named after these parameters, so
        /// renaming a parameter changes the request XML.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginTEST", ReplyAction="*")]
        string LoginTEST(string UserCode, string Password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginTEST", ReplyAction="*")]
        System.Threading.Tasks.Task<string> LoginTESTAsync(string UserCode, string Password);

        /// <summary>
        /// Each data operation takes a request class and returns a response class declared below.
        /// The "Of" names are ordinary classes, not generic types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBankAccountTransaction", ReplyAction="*")]
        BankaBakiyemUyumsoft.ServiceResponseOfGetBankAccountTransactionResponse GetBankAccountTransaction(BankaBakiyemUyumsoft.ServiceRequestOfGetBankAccountTransactionRequest getBankAccountTransactionRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBankAccountTransaction", ReplyAction="*")]
        System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetBankAccountTransactionResponse> GetBankAccountTransactionAsync(BankaBakiyemUyumsoft.ServiceRequestOfGetBankAccountTransactionRequest getBankAccountTransactionRequest);

        /// <summary>
        /// GetBank, GetCompany, GetCurrency and GetAccountType all take the bare ServiceRequest,
        /// which XmlSerializer writes as an empty element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBank", ReplyAction="*")]
        BankaBakiyemUyumsoft.ServiceResponseOfGetBankResponse GetBank(BankaBakiyemUyumsoft.ServiceRequest getBankRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBank", ReplyAction="*")]
        System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetBankResponse> GetBankAsync(BankaBakiyemUyumsoft.ServiceRequest getBankRequest);

        /// <summary>
        /// The parameter is named getBankRequest even though the operation is GetBankBranch. That
        /// parameter name becomes the element name inside the request body, so it has to stay
        /// unchanged to match what the service expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBankBranch", ReplyAction="*")]
        BankaBakiyemUyumsoft.ServiceResponseOfGetBankBranchResponse GetBankBranch(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getBankRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBankBranch", ReplyAction="*")]
        System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetBankBranchResponse> GetBankBranchAsync(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getBankRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCompany", ReplyAction="*")]
        BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyResponse GetCompany(BankaBakiyemUyumsoft.ServiceRequest getCompanyRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCompany", ReplyAction="*")]
        System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyResponse> GetCompanyAsync(BankaBakiyemUyumsoft.ServiceRequest getCompanyRequest);

        /// <summary>
        /// GetCompanyBank and GetCompanyBankAccount share ServiceRequestOfInt32 with GetBankBranch,
        /// so one class covers all three requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCompanyBank", ReplyAction="*")]
        BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyBankResponse GetCompanyBank(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getCompanyBankRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCompanyBank", ReplyAction="*")]
        System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyBankResponse> GetCompanyBankAsync(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getCompanyBankRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCompanyBankAccount", ReplyAction="*")]
        BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyBankAccountResponse GetCompanyBankAccount(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getCompanyBankAccountRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCompanyBankAccount", ReplyAction="*")]
        System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetCompanyBankAccountResponse> GetCompanyBankAccountAsync(BankaBakiyemUyumsoft.ServiceRequestOfInt32 getCompanyBankAccountRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCurrency", ReplyAction="*")]
        BankaBakiyemUyumsoft.ServiceResponseOfGetCurrencyResponse GetCurrency(BankaBakiyemUyumsoft.ServiceRequest getCurrencyRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCurrency", ReplyAction="*")]
        System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetCurrencyResponse> GetCurrencyAsync(BankaBakiyemUyumsoft.ServiceRequest getCurrencyRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccountType", ReplyAction="*")]
        BankaBakiyemUyumsoft.ServiceResponseOfGetAccountTypeResponse GetAccountType(BankaBakiyemUyumsoft.ServiceRequest getAccountTypeRequest);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAccountType", ReplyAction="*")]
        System.Threading.Tasks.Task<BankaBakiyemUyumsoft.ServiceResponseOfGetAccountTypeResponse> GetAccountTypeAsync(BankaBakiyemUyumsoft.ServiceRequest getAccountTypeRequest);
    }

    /// <summary>
    /// XmlType places each class in the same namespace as the operation actions above.
    /// XmlSerializer creates these classes through their implicit public parameterless constructor.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceRequest {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceRequestOfGetBankAccountTransactionRequest {
    }

    /// <summary>
    /// Int32 appears only in the name; the class holds no integer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceRequestOfInt32 {
    }

    /// <summary>
    /// The response classes are what both the blocking and the Task operations return. With no
    /// members, a reply body deserializes into an empty instance, and any elements it carried are
    /// skipped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceResponseOfGetAccountTypeResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceResponseOfGetBankAccountTransactionResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceResponseOfGetBankBranchResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceResponseOfGetBankResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceResponseOfGetCompanyBankAccountResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceResponseOfGetCompanyBankResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceResponseOfGetCompanyResponse {
    }

    /// <summary>
    /// GetCurrency's reply type; like the others, it only gives XmlSerializer a target class in the
    /// tempuri.org namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServiceResponseOfGetCurrencyResponse {
    }
}
