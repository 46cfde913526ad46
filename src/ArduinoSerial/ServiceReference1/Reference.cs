namespace ArduinoSerial.ServiceReference1 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertCommandRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsertCommand", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.InsertCommandRequestBody Body;
        
        public InsertCommandRequest() {
        }
        
        public InsertCommandRequest(ArduinoSerial.ServiceReference1.InsertCommandRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InsertCommandRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string command;
        
        public InsertCommandRequestBody() {
        }
        
        public InsertCommandRequestBody(string projId, string ip, string command) {
            this.projId = projId;
            this.ip = ip;
            this.command = command;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertCommandResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsertCommandResponse", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.InsertCommandResponseBody Body;
        
        public InsertCommandResponse() {
        }
        
        public InsertCommandResponse(ArduinoSerial.ServiceReference1.InsertCommandResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class InsertCommandResponseBody {
        
        public InsertCommandResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CommandToExecuteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CommandToExecute", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.CommandToExecuteRequestBody Body;
        
        public CommandToExecuteRequest() {
        }
        
        public CommandToExecuteRequest(ArduinoSerial.ServiceReference1.CommandToExecuteRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CommandToExecuteRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ip;
        
        public CommandToExecuteRequestBody() {
        }
        
        public CommandToExecuteRequestBody(string projId, string ip) {
            this.projId = projId;
            this.ip = ip;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CommandToExecuteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CommandToExecuteResponse", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.CommandToExecuteResponseBody Body;
        
        public CommandToExecuteResponse() {
        }
        
        public CommandToExecuteResponse(ArduinoSerial.ServiceReference1.CommandToExecuteResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CommandToExecuteResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CommandToExecuteResult;
        
        public CommandToExecuteResponseBody() {
        }
        
        public CommandToExecuteResponseBody(string CommandToExecuteResult) {
            this.CommandToExecuteResult = CommandToExecuteResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertNotificationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsertNotification", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.InsertNotificationRequestBody Body;
        
        public InsertNotificationRequest() {
        }
        
        public InsertNotificationRequest(ArduinoSerial.ServiceReference1.InsertNotificationRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class InsertNotificationRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string notification;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime time;
        
        public InsertNotificationRequestBody() {
        }
        
        public InsertNotificationRequestBody(string projId, string ip, string notification, System.DateTime time) {
            this.projId = projId;
            this.ip = ip;
            this.notification = notification;
            this.time = time;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InsertNotificationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsertNotificationResponse", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.InsertNotificationResponseBody Body;
        
        public InsertNotificationResponse() {
        }
        
        public InsertNotificationResponse(ArduinoSerial.ServiceReference1.InsertNotificationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class InsertNotificationResponseBody {
        
        public InsertNotificationResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchNotificationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FetchNotification", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.FetchNotificationRequestBody Body;
        
        public FetchNotificationRequest() {
        }
        
        public FetchNotificationRequest(ArduinoSerial.ServiceReference1.FetchNotificationRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchNotificationRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ip;
        
        public FetchNotificationRequestBody() {
        }
        
        public FetchNotificationRequestBody(string projId, string ip) {
            this.projId = projId;
            this.ip = ip;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FetchNotificationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FetchNotificationResponse", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.FetchNotificationResponseBody Body;
        
        public FetchNotificationResponse() {
        }
        
        public FetchNotificationResponse(ArduinoSerial.ServiceReference1.FetchNotificationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchNotificationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string FetchNotificationResult;
        
        public FetchNotificationResponseBody() {
        }
        
        public FetchNotificationResponseBody(string FetchNotificationResult) {
            this.FetchNotificationResult = FetchNotificationResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCommandStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCommandStatus", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.UpdateCommandStatusRequestBody Body;
        
        public UpdateCommandStatusRequest() {
        }
        
        public UpdateCommandStatusRequest(ArduinoSerial.ServiceReference1.UpdateCommandStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateCommandStatusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string status;
        
        public UpdateCommandStatusRequestBody() {
        }
        
        public UpdateCommandStatusRequestBody(string projId, string ip, string status) {
            this.projId = projId;
            this.ip = ip;
            this.status = status;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateCommandStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCommandStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.UpdateCommandStatusResponseBody Body;
        
        public UpdateCommandStatusResponse() {
        }
        
        public UpdateCommandStatusResponse(ArduinoSerial.ServiceReference1.UpdateCommandStatusResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class UpdateCommandStatusResponseBody {
        
        public UpdateCommandStatusResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCommandRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteCommand", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.DeleteCommandRequestBody Body;
        
        public DeleteCommandRequest() {
        }
        
        public DeleteCommandRequest(ArduinoSerial.ServiceReference1.DeleteCommandRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteCommandRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ip;
        
        public DeleteCommandRequestBody() {
        }
        
        public DeleteCommandRequestBody(string projId, string ip) {
            this.projId = projId;
            this.ip = ip;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCommandResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteCommandResponse", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.DeleteCommandResponseBody Body;
        
        public DeleteCommandResponse() {
        }
        
        public DeleteCommandResponse(ArduinoSerial.ServiceReference1.DeleteCommandResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class DeleteCommandResponseBody {
        
        public DeleteCommandResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteNotificationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteNotification", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.DeleteNotificationRequestBody Body;
        
        public DeleteNotificationRequest() {
        }
        
        public DeleteNotificationRequest(ArduinoSerial.ServiceReference1.DeleteNotificationRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DeleteNotificationRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string projId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ip;
        
        public DeleteNotificationRequestBody() {
        }
        
        public DeleteNotificationRequestBody(string projId, string ip) {
            this.projId = projId;
            this.ip = ip;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteNotificationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteNotificationResponse", Namespace="http://tempuri.org/", Order=0)]
        public ArduinoSerial.ServiceReference1.DeleteNotificationResponseBody Body;
        
        public DeleteNotificationResponse() {
        }
        
        public DeleteNotificationResponse(ArduinoSerial.ServiceReference1.DeleteNotificationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class DeleteNotificationResponseBody {
        
        public DeleteNotificationResponseBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IoTServiceSoapClient : System.ServiceModel.ClientBase<ArduinoSerial.ServiceReference1.IoTServiceSoap>, ArduinoSerial.ServiceReference1.IoTServiceSoap {
        
        public IoTServiceSoapClient() {
        }
        
        ArduinoSerial.ServiceReference1.InsertCommandResponse ArduinoSerial.ServiceReference1.IoTServiceSoap.InsertCommand(ArduinoSerial.ServiceReference1.InsertCommandRequest request) {
            return base.Channel.InsertCommand(request);
        }
        
        ArduinoSerial.ServiceReference1.CommandToExecuteResponse ArduinoSerial.ServiceReference1.IoTServiceSoap.CommandToExecute(ArduinoSerial.ServiceReference1.CommandToExecuteRequest request) {
            return base.Channel.CommandToExecute(request);
        }
        
        public string CommandToExecute(string projId, string ip) {
            ArduinoSerial.ServiceReference1.CommandToExecuteRequest inValue = new ArduinoSerial.ServiceReference1.CommandToExecuteRequest();
            inValue.Body = new ArduinoSerial.ServiceReference1.CommandToExecuteRequestBody();
            inValue.Body.projId = projId;
            inValue.Body.ip = ip;
            ArduinoSerial.ServiceReference1.CommandToExecuteResponse retVal = ((ArduinoSerial.ServiceReference1.IoTServiceSoap)(this)).CommandToExecute(inValue);
            return retVal.Body.CommandToExecuteResult;
        }
        
        ArduinoSerial.ServiceReference1.InsertNotificationResponse ArduinoSerial.ServiceReference1.IoTServiceSoap.InsertNotification(ArduinoSerial.ServiceReference1.InsertNotificationRequest request) {
            return base.Channel.InsertNotification(request);
        }
        
        public void InsertNotification(string projId, string ip, string notification, System.DateTime time) {
            ArduinoSerial.ServiceReference1.InsertNotificationRequest inValue = new ArduinoSerial.ServiceReference1.InsertNotificationRequest();
            inValue.Body = new ArduinoSerial.ServiceReference1.InsertNotificationRequestBody();
            inValue.Body.projId = projId;
            inValue.Body.ip = ip;
            inValue.Body.notification = notification;
            inValue.Body.time = time;
            ArduinoSerial.ServiceReference1.InsertNotificationResponse retVal = ((ArduinoSerial.ServiceReference1.IoTServiceSoap)(this)).InsertNotification(inValue);
        }
        
        ArduinoSerial.ServiceReference1.FetchNotificationResponse ArduinoSerial.ServiceReference1.IoTServiceSoap.FetchNotification(ArduinoSerial.ServiceReference1.FetchNotificationRequest request) {
            return base.Channel.FetchNotification(request);
        }
        
        ArduinoSerial.ServiceReference1.UpdateCommandStatusResponse ArduinoSerial.ServiceReference1.IoTServiceSoap.UpdateCommandStatus(ArduinoSerial.ServiceReference1.UpdateCommandStatusRequest request) {
            return base.Channel.UpdateCommandStatus(request);
        }
        
        public void UpdateCommandStatus(string projId, string ip, string status) {
            ArduinoSerial.ServiceReference1.UpdateCommandStatusRequest inValue = new ArduinoSerial.ServiceReference1.UpdateCommandStatusRequest();
            inValue.Body = new ArduinoSerial.ServiceReference1.UpdateCommandStatusRequestBody();
            inValue.Body.projId = projId;
            inValue.Body.ip = ip;
            inValue.Body.status = status;
            ArduinoSerial.ServiceReference1.UpdateCommandStatusResponse retVal = ((ArduinoSerial.ServiceReference1.IoTServiceSoap)(this)).UpdateCommandStatus(inValue);
        }
        
        ArduinoSerial.ServiceReference1.DeleteCommandResponse ArduinoSerial.ServiceReference1.IoTServiceSoap.DeleteCommand(ArduinoSerial.ServiceReference1.DeleteCommandRequest request) {
            return base.Channel.DeleteCommand(request);
        }
        
        public void DeleteCommand(string projId, string ip) {
            ArduinoSerial.ServiceReference1.DeleteCommandRequest inValue = new ArduinoSerial.ServiceReference1.DeleteCommandRequest();
            inValue.Body = new ArduinoSerial.ServiceReference1.DeleteCommandRequestBody();
            inValue.Body.projId = projId;
            inValue.Body.ip = ip;
            ArduinoSerial.ServiceReference1.DeleteCommandResponse retVal = ((ArduinoSerial.ServiceReference1.IoTServiceSoap)(this)).DeleteCommand(inValue);
        }
        
        ArduinoSerial.ServiceReference1.DeleteNotificationResponse ArduinoSerial.ServiceReference1.IoTServiceSoap.DeleteNotification(ArduinoSerial.ServiceReference1.DeleteNotificationRequest request) {
            return base.Channel.DeleteNotification(request);
        }
    }
}
