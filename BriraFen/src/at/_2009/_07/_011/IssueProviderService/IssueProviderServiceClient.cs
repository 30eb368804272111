/*
 * The WCF client of the issue service: the proxy class for the contract IIssueProviderService
 * of Reference.cs. Provider creates it with a BasicHttpBinding and the endpoint of its Url.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

public partial class IssueProviderServiceClient : ClientBase<IIssueProviderService>, IIssueProviderService
{
    public IssueProviderServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
    {
    }

    public brirafen.at._2009._07._011.IssueProviderService.IssueResponse Provide(brirafen.at._2009._07._011.IssueProviderService.IssueRequest request)
    {
        return base.Channel.Provide(request);
    }
}
