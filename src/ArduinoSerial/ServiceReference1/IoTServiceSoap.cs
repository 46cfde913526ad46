namespace ArduinoSerial.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IoTServiceSoap")]
    public interface IoTServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertCommand", ReplyAction="*")]
        InsertCommandResponse InsertCommand(InsertCommandRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CommandToExecute", ReplyAction="*")]
        CommandToExecuteResponse CommandToExecute(CommandToExecuteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsertNotification", ReplyAction="*")]
        InsertNotificationResponse InsertNotification(InsertNotificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FetchNotification", ReplyAction="*")]
        FetchNotificationResponse FetchNotification(FetchNotificationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateCommandStatus", ReplyAction="*")]
        UpdateCommandStatusResponse UpdateCommandStatus(UpdateCommandStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteCommand", ReplyAction="*")]
        DeleteCommandResponse DeleteCommand(DeleteCommandRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteNotification", ReplyAction="*")]
        DeleteNotificationResponse DeleteNotification(DeleteNotificationRequest request);
    }
}
