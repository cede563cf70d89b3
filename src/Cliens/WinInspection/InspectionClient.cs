namespace WindowsInspection.Arm_Expert {
    using System;
    
    
    #region Сообщения
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListFuel", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListFuelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UserInfo user;
        
        public ListFuelRequest() {
        }
        
        public ListFuelRequest(UserInfo user) {
            this.user = user;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListFuelResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListFuelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListItem", IsNullable=true)]
        public WindowsInspection.Arm_Expert.ListItem[] ListItem;
        
        public ListFuelResponse() {
        }
        
        public ListFuelResponse(WindowsInspection.Arm_Expert.ListItem[] ListItem) {
            this.ListItem = ListItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListBrakingSystem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListBrakingSystemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UserInfo user;
        
        public ListBrakingSystemRequest() {
        }
        
        public ListBrakingSystemRequest(UserInfo user) {
            this.user = user;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListBrakingSystemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListBrakingSystemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListItem", IsNullable=true)]
        public WindowsInspection.Arm_Expert.ListItem[] ListItem;
        
        public ListBrakingSystemResponse() {
        }
        
        public ListBrakingSystemResponse(WindowsInspection.Arm_Expert.ListItem[] ListItem) {
            this.ListItem = ListItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListFormType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListFormTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UserInfo user;
        
        public ListFormTypeRequest() {
        }
        
        public ListFormTypeRequest(UserInfo user) {
            this.user = user;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListFormTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListFormTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListItem", IsNullable=true)]
        public WindowsInspection.Arm_Expert.ListItem[] ListItem;
        
        public ListFormTypeResponse() {
        }
        
        public ListFormTypeResponse(WindowsInspection.Arm_Expert.ListItem[] ListItem) {
            this.ListItem = ListItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRegistrationDocumentType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListRegistrationDocumentTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UserInfo user;
        
        public ListRegistrationDocumentTypeRequest() {
        }
        
        public ListRegistrationDocumentTypeRequest(UserInfo user) {
            this.user = user;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListRegistrationDocumentTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListRegistrationDocumentTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListItem", IsNullable=true)]
        public WindowsInspection.Arm_Expert.ListItem[] ListItem;
        
        public ListRegistrationDocumentTypeResponse() {
        }
        
        public ListRegistrationDocumentTypeResponse(WindowsInspection.Arm_Expert.ListItem[] ListItem) {
            this.ListItem = ListItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterCard", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterCardRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UserInfo user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WindowsInspection.Arm_Expert.Card card;
        
        public RegisterCardRequest() {
        }
        
        public RegisterCardRequest(UserInfo user, WindowsInspection.Arm_Expert.Card card) {
            this.user = user;
            this.card = card;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterCardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterCardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long RegisterCardResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Nomer;
        
        public RegisterCardResponse() {
        }
        
        public RegisterCardResponse(long RegisterCardResult, string Nomer) {
            this.RegisterCardResult = RegisterCardResult;
            this.Nomer = Nomer;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCardByVin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCardByVinRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UserInfo user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public WindowsInspection.Arm_Expert.Purpose Purpose;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string vin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string regNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BodyNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FrameNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string formNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string formSeries;
        
        public GetCardByVinRequest() {
        }
        
        public GetCardByVinRequest(UserInfo user, WindowsInspection.Arm_Expert.Purpose Purpose, string vin, string regNumber, string BodyNumber, string FrameNumber, string formNumber, string formSeries) {
            this.user = user;
            this.Purpose = Purpose;
            this.vin = vin;
            this.regNumber = regNumber;
            this.BodyNumber = BodyNumber;
            this.FrameNumber = FrameNumber;
            this.formNumber = formNumber;
            this.formSeries = formSeries;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCardByVinResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCardByVinResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public WindowsInspection.Arm_Expert.Card[] GetCardByVinResult;
        
        public GetCardByVinResponse() {
        }
        
        public GetCardByVinResponse(WindowsInspection.Arm_Expert.Card[] GetCardByVinResult) {
            this.GetCardByVinResult = GetCardByVinResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListTestResult", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListTestResultRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UserInfo user;
        
        public ListTestResultRequest() {
        }
        
        public ListTestResultRequest(UserInfo user) {
            this.user = user;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListTestResultResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListTestResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListItem", IsNullable=true)]
        public WindowsInspection.Arm_Expert.ListItem[] ListItem;
        
        public ListTestResultResponse() {
        }
        
        public ListTestResultResponse(WindowsInspection.Arm_Expert.ListItem[] ListItem) {
            this.ListItem = ListItem;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListTestType", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListTestTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UserInfo user;
        
        public ListTestTypeRequest() {
        }
        
        public ListTestTypeRequest(UserInfo user) {
            this.user = user;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListTestTypeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ListTestTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ListItem", IsNullable=true)]
        public WindowsInspection.Arm_Expert.ListItem[] ListItem;
        
        public ListTestTypeResponse() {
        }
        
        public ListTestTypeResponse(WindowsInspection.Arm_Expert.ListItem[] ListItem) {
            this.ListItem = ListItem;
        }
    }
    #endregion
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Arm_Expert.IInspection")]
    public interface IInspection {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInspection/RegisterCard", ReplyAction="http://tempuri.org/IInspection/RegisterCardResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RegisterCardResult")]
        RegisterCardResponse RegisterCard(RegisterCardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInspection/GetCardByVin", ReplyAction="http://tempuri.org/IInspection/GetCardByVinResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCardByVinResult")]
        GetCardByVinResponse GetCardByVin(GetCardByVinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInspection/ListTestResult", ReplyAction="http://tempuri.org/IInspection/ListTestResultResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListItem")]
        ListTestResultResponse ListTestResult(ListTestResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInspection/ListTestType", ReplyAction="http://tempuri.org/IInspection/ListTestTypeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListItem")]
        ListTestTypeResponse ListTestType(ListTestTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInspection/ListFuel", ReplyAction="http://tempuri.org/IInspection/ListFuelResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListFuelResult")]
        WindowsInspection.Arm_Expert.ListFuelResponse ListFuel(WindowsInspection.Arm_Expert.ListFuelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInspection/ListBrakingSystem", ReplyAction="http://tempuri.org/IInspection/ListBrakingSystemResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListBrakingSystemResult")]
        WindowsInspection.Arm_Expert.ListBrakingSystemResponse ListBrakingSystem(WindowsInspection.Arm_Expert.ListBrakingSystemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInspection/ListFormType", ReplyAction="http://tempuri.org/IInspection/ListFormTypeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListFormTypeResult")]
        WindowsInspection.Arm_Expert.ListFormTypeResponse ListFormType(WindowsInspection.Arm_Expert.ListFormTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInspection/ListRegistrationDocumentType", ReplyAction="http://tempuri.org/IInspection/ListRegistrationDocumentTypeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListRegistrationDocumentTypeResult")]
        WindowsInspection.Arm_Expert.ListRegistrationDocumentTypeResponse ListRegistrationDocumentType(WindowsInspection.Arm_Expert.ListRegistrationDocumentTypeRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InspectionClient : System.ServiceModel.ClientBase<WindowsInspection.Arm_Expert.IInspection>, WindowsInspection.Arm_Expert.IInspection {
        
        public InspectionClient() {
        }
        
        public InspectionClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InspectionClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InspectionClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InspectionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsInspection.Arm_Expert.RegisterCardResponse WindowsInspection.Arm_Expert.IInspection.RegisterCard(WindowsInspection.Arm_Expert.RegisterCardRequest request) {
            return base.Channel.RegisterCard(request);
        }
        
        public long RegisterCard(WindowsInspection.Arm_Expert.UserInfo user, WindowsInspection.Arm_Expert.Card card, out string Nomer) {
            WindowsInspection.Arm_Expert.RegisterCardRequest inValue = new WindowsInspection.Arm_Expert.RegisterCardRequest();
            inValue.user = user;
            inValue.card = card;
            WindowsInspection.Arm_Expert.RegisterCardResponse retVal = ((WindowsInspection.Arm_Expert.IInspection)(this)).RegisterCard(inValue);
            Nomer = retVal.Nomer;
            return retVal.RegisterCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsInspection.Arm_Expert.GetCardByVinResponse WindowsInspection.Arm_Expert.IInspection.GetCardByVin(WindowsInspection.Arm_Expert.GetCardByVinRequest request) {
            return base.Channel.GetCardByVin(request);
        }
        
        public WindowsInspection.Arm_Expert.Card[] GetCardByVin(WindowsInspection.Arm_Expert.UserInfo user, WindowsInspection.Arm_Expert.Purpose Purpose, string vin, string regNumber, string BodyNumber, string FrameNumber, string formNumber, string formSeries) {
            WindowsInspection.Arm_Expert.GetCardByVinRequest inValue = new WindowsInspection.Arm_Expert.GetCardByVinRequest();
            inValue.user = user;
            inValue.Purpose = Purpose;
            inValue.vin = vin;
            inValue.regNumber = regNumber;
            inValue.BodyNumber = BodyNumber;
            inValue.FrameNumber = FrameNumber;
            inValue.formNumber = formNumber;
            inValue.formSeries = formSeries;
            WindowsInspection.Arm_Expert.GetCardByVinResponse retVal = ((WindowsInspection.Arm_Expert.IInspection)(this)).GetCardByVin(inValue);
            return retVal.GetCardByVinResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsInspection.Arm_Expert.ListTestResultResponse WindowsInspection.Arm_Expert.IInspection.ListTestResult(WindowsInspection.Arm_Expert.ListTestResultRequest request) {
            return base.Channel.ListTestResult(request);
        }
        
        public WindowsInspection.Arm_Expert.ListItem[] ListTestResult(WindowsInspection.Arm_Expert.UserInfo user) {
            WindowsInspection.Arm_Expert.ListTestResultRequest inValue = new WindowsInspection.Arm_Expert.ListTestResultRequest();
            inValue.user = user;
            WindowsInspection.Arm_Expert.ListTestResultResponse retVal = ((WindowsInspection.Arm_Expert.IInspection)(this)).ListTestResult(inValue);
            return retVal.ListItem;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsInspection.Arm_Expert.ListTestTypeResponse WindowsInspection.Arm_Expert.IInspection.ListTestType(WindowsInspection.Arm_Expert.ListTestTypeRequest request) {
            return base.Channel.ListTestType(request);
        }
        
        public WindowsInspection.Arm_Expert.ListItem[] ListTestType(WindowsInspection.Arm_Expert.UserInfo user) {
            WindowsInspection.Arm_Expert.ListTestTypeRequest inValue = new WindowsInspection.Arm_Expert.ListTestTypeRequest();
            inValue.user = user;
            WindowsInspection.Arm_Expert.ListTestTypeResponse retVal = ((WindowsInspection.Arm_Expert.IInspection)(this)).ListTestType(inValue);
            return retVal.ListItem;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsInspection.Arm_Expert.ListFuelResponse WindowsInspection.Arm_Expert.IInspection.ListFuel(WindowsInspection.Arm_Expert.ListFuelRequest request) {
            return base.Channel.ListFuel(request);
        }
        
        public WindowsInspection.Arm_Expert.ListItem[] ListFuel(WindowsInspection.Arm_Expert.UserInfo user) {
            WindowsInspection.Arm_Expert.ListFuelRequest inValue = new WindowsInspection.Arm_Expert.ListFuelRequest();
            inValue.user = user;
            WindowsInspection.Arm_Expert.ListFuelResponse retVal = ((WindowsInspection.Arm_Expert.IInspection)(this)).ListFuel(inValue);
            return retVal.ListItem;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsInspection.Arm_Expert.ListBrakingSystemResponse WindowsInspection.Arm_Expert.IInspection.ListBrakingSystem(WindowsInspection.Arm_Expert.ListBrakingSystemRequest request) {
            return base.Channel.ListBrakingSystem(request);
        }
        
        public WindowsInspection.Arm_Expert.ListItem[] ListBrakingSystem(WindowsInspection.Arm_Expert.UserInfo user) {
            WindowsInspection.Arm_Expert.ListBrakingSystemRequest inValue = new WindowsInspection.Arm_Expert.ListBrakingSystemRequest();
            inValue.user = user;
            WindowsInspection.Arm_Expert.ListBrakingSystemResponse retVal = ((WindowsInspection.Arm_Expert.IInspection)(this)).ListBrakingSystem(inValue);
            return retVal.ListItem;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsInspection.Arm_Expert.ListFormTypeResponse WindowsInspection.Arm_Expert.IInspection.ListFormType(WindowsInspection.Arm_Expert.ListFormTypeRequest request) {
            return base.Channel.ListFormType(request);
        }
        
        public WindowsInspection.Arm_Expert.ListItem[] ListFormType(WindowsInspection.Arm_Expert.UserInfo user) {
            WindowsInspection.Arm_Expert.ListFormTypeRequest inValue = new WindowsInspection.Arm_Expert.ListFormTypeRequest();
            inValue.user = user;
            WindowsInspection.Arm_Expert.ListFormTypeResponse retVal = ((WindowsInspection.Arm_Expert.IInspection)(this)).ListFormType(inValue);
            return retVal.ListItem;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WindowsInspection.Arm_Expert.ListRegistrationDocumentTypeResponse WindowsInspection.Arm_Expert.IInspection.ListRegistrationDocumentType(WindowsInspection.Arm_Expert.ListRegistrationDocumentTypeRequest request) {
            return base.Channel.ListRegistrationDocumentType(request);
        }
        
        public WindowsInspection.Arm_Expert.ListItem[] ListRegistrationDocumentType(WindowsInspection.Arm_Expert.UserInfo user) {
            WindowsInspection.Arm_Expert.ListRegistrationDocumentTypeRequest inValue = new WindowsInspection.Arm_Expert.ListRegistrationDocumentTypeRequest();
            inValue.user = user;
            WindowsInspection.Arm_Expert.ListRegistrationDocumentTypeResponse retVal = ((WindowsInspection.Arm_Expert.IInspection)(this)).ListRegistrationDocumentType(inValue);
            return retVal.ListItem;
        }
    }
}
