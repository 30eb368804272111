using BriraFen.Wohnbau.Core;
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace BriraFen.Wbl.Proxy
{
    [ServiceContract(Namespace="http://wbl.example/v1/contract/", ConfigurationName="BriraFen.Wbl.Proxy.IFoerderService", SessionMode=SessionMode.NotAllowed)]
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public interface IFoerderService
    {
        [OperationContract(Action="http://wbl.example/v1/contract/IFoerderService/Read", ReplyAction="http://wbl.example/v1/contract/IFoerderService/ReadResponse")]
        ServiceResponse Read(string mandantId, string transactionId, string foerderId);
        
        [OperationContract(Action="http://wbl.example/v1/contract/IFoerderService/Write", ReplyAction="http://wbl.example/v1/contract/IFoerderService/WriteResponse")]
        ServiceResponse Write(string mandantId, string transactionId, string foerderId, string data);
        
        [OperationContract(Action="http://wbl.example/v1/contract/IFoerderService/Read_Basket", ReplyAction="http://wbl.example/v1/contract/IFoerderService/Read_BasketResponse")]
        ServiceResponse Read_Basket(string mandantId, string transactionId);
        
        [OperationContract(Action="http://wbl.example/v1/contract/IFoerderService/Query", ReplyAction="http://wbl.example/v1/contract/IFoerderService/QueryResponse")]
        ServiceResponse Query();
    }
}
