using System.ServiceModel;
using System;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="MiteTo", ConfigurationName="IMiteTo")]
public interface IMiteTo
{
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/Login", ReplyAction="MiteTo/IMiteTo/LoginResponse")]
    System.IAsyncResult BeginLogin(MiteTo.Models.UserCredential usercredential, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfUser0MwRnOQU EndLogin(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/LoginWS", ReplyAction="MiteTo/IMiteTo/LoginWSResponse")]
    System.IAsyncResult BeginLoginWS(MiteTo.Models.UserCredential usercredential, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfUser0MwRnOQU EndLoginWS(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetCompaniesTerminals", ReplyAction="MiteTo/IMiteTo/GetCompaniesTerminalsResponse")]
    System.IAsyncResult BeginGetCompaniesTerminals(System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfArrayOfCompany0MwRnOQU EndGetCompaniesTerminals(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/Ping", ReplyAction="MiteTo/IMiteTo/PingResponse")]
    System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndPing(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetKey", ReplyAction="MiteTo/IMiteTo/GetKeyResponse")]
    System.IAsyncResult BeginGetKey(System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndGetKey(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetUpdateLocationStatus", ReplyAction="MiteTo/IMiteTo/GetUpdateLocationStatusResponse")]
    System.IAsyncResult BeginGetUpdateLocationStatus(System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndGetUpdateLocationStatus(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/UpdateDeviceLocation", ReplyAction="MiteTo/IMiteTo/UpdateDeviceLocationResponse")]
    System.IAsyncResult BeginUpdateDeviceLocation(decimal lat, decimal lon, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndUpdateDeviceLocation(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetLastPk", ReplyAction="MiteTo/IMiteTo/GetLastPkResponse")]
    System.IAsyncResult BeginGetLastPk(System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOflong EndGetLastPk(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetLastPositions", ReplyAction="MiteTo/IMiteTo/GetLastPositionsResponse")]
    System.IAsyncResult BeginGetLastPositions(long LastPk, string Companies, string Terminals, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfArrayOfLastPositions0MwRnOQU EndGetLastPositions(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetTerminalDetail", ReplyAction="MiteTo/IMiteTo/GetTerminalDetailResponse")]
    System.IAsyncResult BeginGetTerminalDetail(string TerminalId, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfTerminal0MwRnOQU EndGetTerminalDetail(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/SendChainLocation", ReplyAction="MiteTo/IMiteTo/SendChainLocationResponse")]
    System.IAsyncResult BeginSendChainLocation(string TerminalId, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndSendChainLocation(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/StartVehicle", ReplyAction="MiteTo/IMiteTo/StartVehicleResponse")]
    System.IAsyncResult BeginStartVehicle(string TerminalId, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndStartVehicle(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/StopVehicle", ReplyAction="MiteTo/IMiteTo/StopVehicleResponse")]
    System.IAsyncResult BeginStopVehicle(string TerminalId, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndStopVehicle(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/SendLocationInformation", ReplyAction="MiteTo/IMiteTo/SendLocationInformationResponse")]
    System.IAsyncResult BeginSendLocationInformation(string TerminalId, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndSendLocationInformation(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/SendGPSLocationInterval", ReplyAction="MiteTo/IMiteTo/SendGPSLocationIntervalResponse")]
    System.IAsyncResult BeginSendGPSLocationInterval(string TerminalId, string SendLocationSecond, string SendLocationDistance, string LocationPerPocket, bool LocationOnTurn, string EvaluationTime, string TurnAngle, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndSendGPSLocationInterval(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/UpdateTerminalGroup", ReplyAction="MiteTo/IMiteTo/UpdateTerminalGroupResponse")]
    System.IAsyncResult BeginUpdateTerminalGroup(string TerminalId, int CompanyPk, bool ChangeSubData, bool ChangeArchiveData, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndUpdateTerminalGroup(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetTerminalStatus", ReplyAction="MiteTo/IMiteTo/GetTerminalStatusResponse")]
    System.IAsyncResult BeginGetTerminalStatus(System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfArrayOfTerminalStatus0MwRnOQU EndGetTerminalStatus(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/UpdateTerminalStatus", ReplyAction="MiteTo/IMiteTo/UpdateTerminalStatusResponse")]
    System.IAsyncResult BeginUpdateTerminalStatus(string TerminalId, byte TerminalStatus, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceStatus EndUpdateTerminalStatus(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetGeneralReportTerminal", ReplyAction="MiteTo/IMiteTo/GetGeneralReportTerminalResponse")]
    System.IAsyncResult BeginGetGeneralReportTerminal(System.DateTime StartDate, System.DateTime EndDate, string TerminalId, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfGeneralReport0MwRnOQU EndGetGeneralReportTerminal(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetGeneralReport", ReplyAction="MiteTo/IMiteTo/GetGeneralReportResponse")]
    System.IAsyncResult BeginGetGeneralReport(System.DateTime StartDate, System.DateTime EndDate, int[] Companies, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfArrayOfGeneralReport0MwRnOQU EndGetGeneralReport(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetTerminalDistanceMonth", ReplyAction="MiteTo/IMiteTo/GetTerminalDistanceMonthResponse")]
    System.IAsyncResult BeginGetTerminalDistanceMonth(string TerminalId, int Year, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU EndGetTerminalDistanceMonth(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetTerminalDistanceDay", ReplyAction="MiteTo/IMiteTo/GetTerminalDistanceDayResponse")]
    System.IAsyncResult BeginGetTerminalDistanceDay(string TerminalId, int Year, int Month, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU EndGetTerminalDistanceDay(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/GetCommands", ReplyAction="MiteTo/IMiteTo/GetCommandsResponse")]
    System.IAsyncResult BeginGetCommands(System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfArrayOfCommand0MwRnOQU EndGetCommands(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="MiteTo/IMiteTo/ArchiveQuery", ReplyAction="MiteTo/IMiteTo/ArchiveQueryResponse")]
    System.IAsyncResult BeginArchiveQuery(string TerminalId, string Plate, int[] Companies, System.DateTime StartDate, System.DateTime EndDate, string City, string County, string District, string Quarter, string Street, System.Nullable<short> Speed, System.Nullable<double> Latitude, System.Nullable<double> Longitude, System.Nullable<int> Radius, byte commandid, System.AsyncCallback callback, object asyncState);
    
    MiteTo.Models.ServiceResultOfArrayOfArchive0MwRnOQU EndArchiveQuery(System.IAsyncResult result);
}
