namespace brirafen.at._2009._07._011.IssueProviderService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Acknowledge", Namespace="http://brirafen.at/2009/07/01/IssueProviderService")]
    public enum Acknowledge {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseRequest", Namespace="http://brirafen.at/2009/07/01/IssueProviderService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueRequest))]
    public partial class BaseRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActionField;
        
        private string RequestIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                this.ActionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestId {
            get {
                return this.RequestIdField;
            }
            set {
                this.RequestIdField = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueRequest", Namespace="http://brirafen.at/2009/07/01/IssueProviderService")]
    public partial class IssueRequest : BaseRequest {
        
        private Issue IssueField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Issue Issue {
            get {
                return this.IssueField;
            }
            set {
                this.IssueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Issue", Namespace="http://brirafen.at/2009/07/01/IssueProviderService")]
    public partial class Issue : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ContentField;
        
        private string DescriptionField;
        
        private string EMailField;
        
        private int ProductField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Content {
            get {
                return this.ContentField;
            }
            set {
                this.ContentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMail {
            get {
                return this.EMailField;
            }
            set {
                this.EMailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Product {
            get {
                return this.ProductField;
            }
            set {
                this.ProductField = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseResponse", Namespace="http://brirafen.at/2009/07/01/IssueProviderService")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IssueResponse))]
    public partial class BaseResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Acknowledge AcknowledgeField;
        
        private string MessageField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Acknowledge Acknowledge {
            get {
                return this.AcknowledgeField;
            }
            set {
                this.AcknowledgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IssueResponse", Namespace="http://brirafen.at/2009/07/01/IssueProviderService")]
    public partial class IssueResponse : BaseResponse {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IIssueProviderService", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
public interface IIssueProviderService {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIssueProviderService/Provide", ReplyAction="http://tempuri.org/IIssueProviderService/ProvideResponse")]
    brirafen.at._2009._07._011.IssueProviderService.IssueResponse Provide(brirafen.at._2009._07._011.IssueProviderService.IssueRequest request);
}
