namespace Csharp_Elnovan_Muhasebe.EfaturaUyumsoft
{
    using System.ServiceModel;

    /// <summary>Contract of the integrator's taxpayer service (BasicHttpBinding_IIntegration).</summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "EfaturaUyumsoft.IIntegration")]
    public interface IIntegration
    {
        [OperationContract(Action = "http://tempuri.org/IIntegration/WhoAmI", ReplyAction = "http://tempuri.org/IIntegration/WhoAmIResponse")]
        string WhoAmI();
    }

    public partial class IntegrationClient : ClientBase<IIntegration>, IIntegration
    {
        public IntegrationClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public string WhoAmI()
        {
            return Channel.WhoAmI();
        }
    }
}
