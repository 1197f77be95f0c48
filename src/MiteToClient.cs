namespace Calritra {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MiteToClient : System.ServiceModel.ClientBase<IMiteTo>, IMiteTo {
        
        private BeginOperationDelegate onBeginLoginDelegate;
        
        private EndOperationDelegate onEndLoginDelegate;
        
        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoginWSDelegate;
        
        private EndOperationDelegate onEndLoginWSDelegate;
        
        private System.Threading.SendOrPostCallback onLoginWSCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCompaniesTerminalsDelegate;
        
        private EndOperationDelegate onEndGetCompaniesTerminalsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCompaniesTerminalsCompletedDelegate;
        
        private BeginOperationDelegate onBeginPingDelegate;
        
        private EndOperationDelegate onEndPingDelegate;
        
        private System.Threading.SendOrPostCallback onPingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetKeyDelegate;
        
        private EndOperationDelegate onEndGetKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetKeyCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUpdateLocationStatusDelegate;
        
        private EndOperationDelegate onEndGetUpdateLocationStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetUpdateLocationStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateDeviceLocationDelegate;
        
        private EndOperationDelegate onEndUpdateDeviceLocationDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateDeviceLocationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLastPkDelegate;
        
        private EndOperationDelegate onEndGetLastPkDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastPkCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLastPositionsDelegate;
        
        private EndOperationDelegate onEndGetLastPositionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastPositionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalDetailDelegate;
        
        private EndOperationDelegate onEndGetTerminalDetailDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendChainLocationDelegate;
        
        private EndOperationDelegate onEndSendChainLocationDelegate;
        
        private System.Threading.SendOrPostCallback onSendChainLocationCompletedDelegate;
        
        private BeginOperationDelegate onBeginStartVehicleDelegate;
        
        private EndOperationDelegate onEndStartVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onStartVehicleCompletedDelegate;
        
        private BeginOperationDelegate onBeginStopVehicleDelegate;
        
        private EndOperationDelegate onEndStopVehicleDelegate;
        
        private System.Threading.SendOrPostCallback onStopVehicleCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendLocationInformationDelegate;
        
        private EndOperationDelegate onEndSendLocationInformationDelegate;
        
        private System.Threading.SendOrPostCallback onSendLocationInformationCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendGPSLocationIntervalDelegate;
        
        private EndOperationDelegate onEndSendGPSLocationIntervalDelegate;
        
        private System.Threading.SendOrPostCallback onSendGPSLocationIntervalCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateTerminalGroupDelegate;
        
        private EndOperationDelegate onEndUpdateTerminalGroupDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateTerminalGroupCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalStatusDelegate;
        
        private EndOperationDelegate onEndGetTerminalStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateTerminalStatusDelegate;
        
        private EndOperationDelegate onEndUpdateTerminalStatusDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateTerminalStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetGeneralReportTerminalDelegate;
        
        private EndOperationDelegate onEndGetGeneralReportTerminalDelegate;
        
        private System.Threading.SendOrPostCallback onGetGeneralReportTerminalCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetGeneralReportDelegate;
        
        private EndOperationDelegate onEndGetGeneralReportDelegate;
        
        private System.Threading.SendOrPostCallback onGetGeneralReportCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalDistanceMonthDelegate;
        
        private EndOperationDelegate onEndGetTerminalDistanceMonthDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalDistanceMonthCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalDistanceDayDelegate;
        
        private EndOperationDelegate onEndGetTerminalDistanceDayDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalDistanceDayCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCommandsDelegate;
        
        private EndOperationDelegate onEndGetCommandsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCommandsCompletedDelegate;
        
        private BeginOperationDelegate onBeginArchiveQueryDelegate;
        
        private EndOperationDelegate onEndArchiveQueryDelegate;
        
        private System.Threading.SendOrPostCallback onArchiveQueryCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MiteToClient() {
        }
        
        public MiteToClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
        
        public event System.EventHandler<LoginWSCompletedEventArgs> LoginWSCompleted;
        
        public event System.EventHandler<GetCompaniesTerminalsCompletedEventArgs> GetCompaniesTerminalsCompleted;
        
        public event System.EventHandler<PingCompletedEventArgs> PingCompleted;
        
        public event System.EventHandler<GetKeyCompletedEventArgs> GetKeyCompleted;
        
        public event System.EventHandler<GetUpdateLocationStatusCompletedEventArgs> GetUpdateLocationStatusCompleted;
        
        public event System.EventHandler<UpdateDeviceLocationCompletedEventArgs> UpdateDeviceLocationCompleted;
        
        public event System.EventHandler<GetLastPkCompletedEventArgs> GetLastPkCompleted;
        
        public event System.EventHandler<GetLastPositionsCompletedEventArgs> GetLastPositionsCompleted;
        
        public event System.EventHandler<GetTerminalDetailCompletedEventArgs> GetTerminalDetailCompleted;
        
        public event System.EventHandler<SendChainLocationCompletedEventArgs> SendChainLocationCompleted;
        
        public event System.EventHandler<StartVehicleCompletedEventArgs> StartVehicleCompleted;
        
        public event System.EventHandler<StopVehicleCompletedEventArgs> StopVehicleCompleted;
        
        public event System.EventHandler<SendLocationInformationCompletedEventArgs> SendLocationInformationCompleted;
        
        public event System.EventHandler<SendGPSLocationIntervalCompletedEventArgs> SendGPSLocationIntervalCompleted;
        
        public event System.EventHandler<UpdateTerminalGroupCompletedEventArgs> UpdateTerminalGroupCompleted;
        
        public event System.EventHandler<GetTerminalStatusCompletedEventArgs> GetTerminalStatusCompleted;
        
        public event System.EventHandler<UpdateTerminalStatusCompletedEventArgs> UpdateTerminalStatusCompleted;
        
        public event System.EventHandler<GetGeneralReportTerminalCompletedEventArgs> GetGeneralReportTerminalCompleted;
        
        public event System.EventHandler<GetGeneralReportCompletedEventArgs> GetGeneralReportCompleted;
        
        public event System.EventHandler<GetTerminalDistanceMonthCompletedEventArgs> GetTerminalDistanceMonthCompleted;
        
        public event System.EventHandler<GetTerminalDistanceDayCompletedEventArgs> GetTerminalDistanceDayCompleted;
        
        public event System.EventHandler<GetCommandsCompletedEventArgs> GetCommandsCompleted;
        
        public event System.EventHandler<ArchiveQueryCompletedEventArgs> ArchiveQueryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginLogin(MiteTo.Models.UserCredential usercredential, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(usercredential, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfUser0MwRnOQU IMiteTo.EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MiteTo.Models.UserCredential usercredential = ((MiteTo.Models.UserCredential)(inValues[0]));
            return ((IMiteTo)(this)).BeginLogin(usercredential, callback, asyncState);
        }
        
        private object[] OnEndLogin(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfUser0MwRnOQU retVal = ((IMiteTo)(this)).EndLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginAsync(MiteTo.Models.UserCredential usercredential) {
            this.LoginAsync(usercredential, null);
        }
        
        public void LoginAsync(MiteTo.Models.UserCredential usercredential, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        usercredential}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginLoginWS(MiteTo.Models.UserCredential usercredential, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoginWS(usercredential, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfUser0MwRnOQU IMiteTo.EndLoginWS(System.IAsyncResult result) {
            return base.Channel.EndLoginWS(result);
        }
        
        private System.IAsyncResult OnBeginLoginWS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            MiteTo.Models.UserCredential usercredential = ((MiteTo.Models.UserCredential)(inValues[0]));
            return ((IMiteTo)(this)).BeginLoginWS(usercredential, callback, asyncState);
        }
        
        private object[] OnEndLoginWS(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfUser0MwRnOQU retVal = ((IMiteTo)(this)).EndLoginWS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginWSCompleted(object state) {
            if ((this.LoginWSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoginWSCompleted(this, new LoginWSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginWSAsync(MiteTo.Models.UserCredential usercredential) {
            this.LoginWSAsync(usercredential, null);
        }
        
        public void LoginWSAsync(MiteTo.Models.UserCredential usercredential, object userState) {
            if ((this.onBeginLoginWSDelegate == null)) {
                this.onBeginLoginWSDelegate = new BeginOperationDelegate(this.OnBeginLoginWS);
            }
            if ((this.onEndLoginWSDelegate == null)) {
                this.onEndLoginWSDelegate = new EndOperationDelegate(this.OnEndLoginWS);
            }
            if ((this.onLoginWSCompletedDelegate == null)) {
                this.onLoginWSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginWSCompleted);
            }
            base.InvokeAsync(this.onBeginLoginWSDelegate, new object[] {
                        usercredential}, this.onEndLoginWSDelegate, this.onLoginWSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetCompaniesTerminals(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCompaniesTerminals(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfArrayOfCompany0MwRnOQU IMiteTo.EndGetCompaniesTerminals(System.IAsyncResult result) {
            return base.Channel.EndGetCompaniesTerminals(result);
        }
        
        private System.IAsyncResult OnBeginGetCompaniesTerminals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMiteTo)(this)).BeginGetCompaniesTerminals(callback, asyncState);
        }
        
        private object[] OnEndGetCompaniesTerminals(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfArrayOfCompany0MwRnOQU retVal = ((IMiteTo)(this)).EndGetCompaniesTerminals(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCompaniesTerminalsCompleted(object state) {
            if ((this.GetCompaniesTerminalsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCompaniesTerminalsCompleted(this, new GetCompaniesTerminalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCompaniesTerminalsAsync() {
            this.GetCompaniesTerminalsAsync(null);
        }
        
        public void GetCompaniesTerminalsAsync(object userState) {
            if ((this.onBeginGetCompaniesTerminalsDelegate == null)) {
                this.onBeginGetCompaniesTerminalsDelegate = new BeginOperationDelegate(this.OnBeginGetCompaniesTerminals);
            }
            if ((this.onEndGetCompaniesTerminalsDelegate == null)) {
                this.onEndGetCompaniesTerminalsDelegate = new EndOperationDelegate(this.OnEndGetCompaniesTerminals);
            }
            if ((this.onGetCompaniesTerminalsCompletedDelegate == null)) {
                this.onGetCompaniesTerminalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCompaniesTerminalsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCompaniesTerminalsDelegate, null, this.onEndGetCompaniesTerminalsDelegate, this.onGetCompaniesTerminalsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginPing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPing(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndPing(System.IAsyncResult result) {
            return base.Channel.EndPing(result);
        }
        
        private System.IAsyncResult OnBeginPing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMiteTo)(this)).BeginPing(callback, asyncState);
        }
        
        private object[] OnEndPing(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndPing(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPingCompleted(object state) {
            if ((this.PingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PingCompleted(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PingAsync() {
            this.PingAsync(null);
        }
        
        public void PingAsync(object userState) {
            if ((this.onBeginPingDelegate == null)) {
                this.onBeginPingDelegate = new BeginOperationDelegate(this.OnBeginPing);
            }
            if ((this.onEndPingDelegate == null)) {
                this.onEndPingDelegate = new EndOperationDelegate(this.OnEndPing);
            }
            if ((this.onPingCompletedDelegate == null)) {
                this.onPingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingCompleted);
            }
            base.InvokeAsync(this.onBeginPingDelegate, null, this.onEndPingDelegate, this.onPingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndGetKey(System.IAsyncResult result) {
            return base.Channel.EndGetKey(result);
        }
        
        private System.IAsyncResult OnBeginGetKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMiteTo)(this)).BeginGetKey(callback, asyncState);
        }
        
        private object[] OnEndGetKey(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndGetKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetKeyCompleted(object state) {
            if ((this.GetKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetKeyCompleted(this, new GetKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetKeyAsync() {
            this.GetKeyAsync(null);
        }
        
        public void GetKeyAsync(object userState) {
            if ((this.onBeginGetKeyDelegate == null)) {
                this.onBeginGetKeyDelegate = new BeginOperationDelegate(this.OnBeginGetKey);
            }
            if ((this.onEndGetKeyDelegate == null)) {
                this.onEndGetKeyDelegate = new EndOperationDelegate(this.OnEndGetKey);
            }
            if ((this.onGetKeyCompletedDelegate == null)) {
                this.onGetKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetKeyDelegate, null, this.onEndGetKeyDelegate, this.onGetKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetUpdateLocationStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUpdateLocationStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndGetUpdateLocationStatus(System.IAsyncResult result) {
            return base.Channel.EndGetUpdateLocationStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetUpdateLocationStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMiteTo)(this)).BeginGetUpdateLocationStatus(callback, asyncState);
        }
        
        private object[] OnEndGetUpdateLocationStatus(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndGetUpdateLocationStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUpdateLocationStatusCompleted(object state) {
            if ((this.GetUpdateLocationStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUpdateLocationStatusCompleted(this, new GetUpdateLocationStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUpdateLocationStatusAsync() {
            this.GetUpdateLocationStatusAsync(null);
        }
        
        public void GetUpdateLocationStatusAsync(object userState) {
            if ((this.onBeginGetUpdateLocationStatusDelegate == null)) {
                this.onBeginGetUpdateLocationStatusDelegate = new BeginOperationDelegate(this.OnBeginGetUpdateLocationStatus);
            }
            if ((this.onEndGetUpdateLocationStatusDelegate == null)) {
                this.onEndGetUpdateLocationStatusDelegate = new EndOperationDelegate(this.OnEndGetUpdateLocationStatus);
            }
            if ((this.onGetUpdateLocationStatusCompletedDelegate == null)) {
                this.onGetUpdateLocationStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUpdateLocationStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetUpdateLocationStatusDelegate, null, this.onEndGetUpdateLocationStatusDelegate, this.onGetUpdateLocationStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginUpdateDeviceLocation(decimal lat, decimal lon, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDeviceLocation(lat, lon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndUpdateDeviceLocation(System.IAsyncResult result) {
            return base.Channel.EndUpdateDeviceLocation(result);
        }
        
        private System.IAsyncResult OnBeginUpdateDeviceLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal lat = ((decimal)(inValues[0]));
            decimal lon = ((decimal)(inValues[1]));
            return ((IMiteTo)(this)).BeginUpdateDeviceLocation(lat, lon, callback, asyncState);
        }
        
        private object[] OnEndUpdateDeviceLocation(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndUpdateDeviceLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateDeviceLocationCompleted(object state) {
            if ((this.UpdateDeviceLocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDeviceLocationCompleted(this, new UpdateDeviceLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateDeviceLocationAsync(decimal lat, decimal lon) {
            this.UpdateDeviceLocationAsync(lat, lon, null);
        }
        
        public void UpdateDeviceLocationAsync(decimal lat, decimal lon, object userState) {
            if ((this.onBeginUpdateDeviceLocationDelegate == null)) {
                this.onBeginUpdateDeviceLocationDelegate = new BeginOperationDelegate(this.OnBeginUpdateDeviceLocation);
            }
            if ((this.onEndUpdateDeviceLocationDelegate == null)) {
                this.onEndUpdateDeviceLocationDelegate = new EndOperationDelegate(this.OnEndUpdateDeviceLocation);
            }
            if ((this.onUpdateDeviceLocationCompletedDelegate == null)) {
                this.onUpdateDeviceLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDeviceLocationCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDeviceLocationDelegate, new object[] {
                        lat,
                        lon}, this.onEndUpdateDeviceLocationDelegate, this.onUpdateDeviceLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetLastPk(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastPk(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOflong IMiteTo.EndGetLastPk(System.IAsyncResult result) {
            return base.Channel.EndGetLastPk(result);
        }
        
        private System.IAsyncResult OnBeginGetLastPk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMiteTo)(this)).BeginGetLastPk(callback, asyncState);
        }
        
        private object[] OnEndGetLastPk(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOflong retVal = ((IMiteTo)(this)).EndGetLastPk(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastPkCompleted(object state) {
            if ((this.GetLastPkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastPkCompleted(this, new GetLastPkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastPkAsync() {
            this.GetLastPkAsync(null);
        }
        
        public void GetLastPkAsync(object userState) {
            if ((this.onBeginGetLastPkDelegate == null)) {
                this.onBeginGetLastPkDelegate = new BeginOperationDelegate(this.OnBeginGetLastPk);
            }
            if ((this.onEndGetLastPkDelegate == null)) {
                this.onEndGetLastPkDelegate = new EndOperationDelegate(this.OnEndGetLastPk);
            }
            if ((this.onGetLastPkCompletedDelegate == null)) {
                this.onGetLastPkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastPkCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastPkDelegate, null, this.onEndGetLastPkDelegate, this.onGetLastPkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetLastPositions(long LastPk, string Companies, string Terminals, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLastPositions(LastPk, Companies, Terminals, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfArrayOfLastPositions0MwRnOQU IMiteTo.EndGetLastPositions(System.IAsyncResult result) {
            return base.Channel.EndGetLastPositions(result);
        }
        
        private System.IAsyncResult OnBeginGetLastPositions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long LastPk = ((long)(inValues[0]));
            string Companies = ((string)(inValues[1]));
            string Terminals = ((string)(inValues[2]));
            return ((IMiteTo)(this)).BeginGetLastPositions(LastPk, Companies, Terminals, callback, asyncState);
        }
        
        private object[] OnEndGetLastPositions(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfArrayOfLastPositions0MwRnOQU retVal = ((IMiteTo)(this)).EndGetLastPositions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLastPositionsCompleted(object state) {
            if ((this.GetLastPositionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastPositionsCompleted(this, new GetLastPositionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLastPositionsAsync(long LastPk, string Companies, string Terminals) {
            this.GetLastPositionsAsync(LastPk, Companies, Terminals, null);
        }
        
        public void GetLastPositionsAsync(long LastPk, string Companies, string Terminals, object userState) {
            if ((this.onBeginGetLastPositionsDelegate == null)) {
                this.onBeginGetLastPositionsDelegate = new BeginOperationDelegate(this.OnBeginGetLastPositions);
            }
            if ((this.onEndGetLastPositionsDelegate == null)) {
                this.onEndGetLastPositionsDelegate = new EndOperationDelegate(this.OnEndGetLastPositions);
            }
            if ((this.onGetLastPositionsCompletedDelegate == null)) {
                this.onGetLastPositionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastPositionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetLastPositionsDelegate, new object[] {
                        LastPk,
                        Companies,
                        Terminals}, this.onEndGetLastPositionsDelegate, this.onGetLastPositionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetTerminalDetail(string TerminalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTerminalDetail(TerminalId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfTerminal0MwRnOQU IMiteTo.EndGetTerminalDetail(System.IAsyncResult result) {
            return base.Channel.EndGetTerminalDetail(result);
        }
        
        private System.IAsyncResult OnBeginGetTerminalDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            return ((IMiteTo)(this)).BeginGetTerminalDetail(TerminalId, callback, asyncState);
        }
        
        private object[] OnEndGetTerminalDetail(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfTerminal0MwRnOQU retVal = ((IMiteTo)(this)).EndGetTerminalDetail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTerminalDetailCompleted(object state) {
            if ((this.GetTerminalDetailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalDetailCompleted(this, new GetTerminalDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTerminalDetailAsync(string TerminalId) {
            this.GetTerminalDetailAsync(TerminalId, null);
        }
        
        public void GetTerminalDetailAsync(string TerminalId, object userState) {
            if ((this.onBeginGetTerminalDetailDelegate == null)) {
                this.onBeginGetTerminalDetailDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalDetail);
            }
            if ((this.onEndGetTerminalDetailDelegate == null)) {
                this.onEndGetTerminalDetailDelegate = new EndOperationDelegate(this.OnEndGetTerminalDetail);
            }
            if ((this.onGetTerminalDetailCompletedDelegate == null)) {
                this.onGetTerminalDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalDetailCompleted);
            }
            base.InvokeAsync(this.onBeginGetTerminalDetailDelegate, new object[] {
                        TerminalId}, this.onEndGetTerminalDetailDelegate, this.onGetTerminalDetailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginSendChainLocation(string TerminalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendChainLocation(TerminalId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndSendChainLocation(System.IAsyncResult result) {
            return base.Channel.EndSendChainLocation(result);
        }
        
        private System.IAsyncResult OnBeginSendChainLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            return ((IMiteTo)(this)).BeginSendChainLocation(TerminalId, callback, asyncState);
        }
        
        private object[] OnEndSendChainLocation(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndSendChainLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendChainLocationCompleted(object state) {
            if ((this.SendChainLocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendChainLocationCompleted(this, new SendChainLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendChainLocationAsync(string TerminalId) {
            this.SendChainLocationAsync(TerminalId, null);
        }
        
        public void SendChainLocationAsync(string TerminalId, object userState) {
            if ((this.onBeginSendChainLocationDelegate == null)) {
                this.onBeginSendChainLocationDelegate = new BeginOperationDelegate(this.OnBeginSendChainLocation);
            }
            if ((this.onEndSendChainLocationDelegate == null)) {
                this.onEndSendChainLocationDelegate = new EndOperationDelegate(this.OnEndSendChainLocation);
            }
            if ((this.onSendChainLocationCompletedDelegate == null)) {
                this.onSendChainLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendChainLocationCompleted);
            }
            base.InvokeAsync(this.onBeginSendChainLocationDelegate, new object[] {
                        TerminalId}, this.onEndSendChainLocationDelegate, this.onSendChainLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginStartVehicle(string TerminalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartVehicle(TerminalId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndStartVehicle(System.IAsyncResult result) {
            return base.Channel.EndStartVehicle(result);
        }
        
        private System.IAsyncResult OnBeginStartVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            return ((IMiteTo)(this)).BeginStartVehicle(TerminalId, callback, asyncState);
        }
        
        private object[] OnEndStartVehicle(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndStartVehicle(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartVehicleCompleted(object state) {
            if ((this.StartVehicleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StartVehicleCompleted(this, new StartVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartVehicleAsync(string TerminalId) {
            this.StartVehicleAsync(TerminalId, null);
        }
        
        public void StartVehicleAsync(string TerminalId, object userState) {
            if ((this.onBeginStartVehicleDelegate == null)) {
                this.onBeginStartVehicleDelegate = new BeginOperationDelegate(this.OnBeginStartVehicle);
            }
            if ((this.onEndStartVehicleDelegate == null)) {
                this.onEndStartVehicleDelegate = new EndOperationDelegate(this.OnEndStartVehicle);
            }
            if ((this.onStartVehicleCompletedDelegate == null)) {
                this.onStartVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartVehicleCompleted);
            }
            base.InvokeAsync(this.onBeginStartVehicleDelegate, new object[] {
                        TerminalId}, this.onEndStartVehicleDelegate, this.onStartVehicleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginStopVehicle(string TerminalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopVehicle(TerminalId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndStopVehicle(System.IAsyncResult result) {
            return base.Channel.EndStopVehicle(result);
        }
        
        private System.IAsyncResult OnBeginStopVehicle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            return ((IMiteTo)(this)).BeginStopVehicle(TerminalId, callback, asyncState);
        }
        
        private object[] OnEndStopVehicle(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndStopVehicle(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStopVehicleCompleted(object state) {
            if ((this.StopVehicleCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StopVehicleCompleted(this, new StopVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StopVehicleAsync(string TerminalId) {
            this.StopVehicleAsync(TerminalId, null);
        }
        
        public void StopVehicleAsync(string TerminalId, object userState) {
            if ((this.onBeginStopVehicleDelegate == null)) {
                this.onBeginStopVehicleDelegate = new BeginOperationDelegate(this.OnBeginStopVehicle);
            }
            if ((this.onEndStopVehicleDelegate == null)) {
                this.onEndStopVehicleDelegate = new EndOperationDelegate(this.OnEndStopVehicle);
            }
            if ((this.onStopVehicleCompletedDelegate == null)) {
                this.onStopVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopVehicleCompleted);
            }
            base.InvokeAsync(this.onBeginStopVehicleDelegate, new object[] {
                        TerminalId}, this.onEndStopVehicleDelegate, this.onStopVehicleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginSendLocationInformation(string TerminalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendLocationInformation(TerminalId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndSendLocationInformation(System.IAsyncResult result) {
            return base.Channel.EndSendLocationInformation(result);
        }
        
        private System.IAsyncResult OnBeginSendLocationInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            return ((IMiteTo)(this)).BeginSendLocationInformation(TerminalId, callback, asyncState);
        }
        
        private object[] OnEndSendLocationInformation(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndSendLocationInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendLocationInformationCompleted(object state) {
            if ((this.SendLocationInformationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendLocationInformationCompleted(this, new SendLocationInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendLocationInformationAsync(string TerminalId) {
            this.SendLocationInformationAsync(TerminalId, null);
        }
        
        public void SendLocationInformationAsync(string TerminalId, object userState) {
            if ((this.onBeginSendLocationInformationDelegate == null)) {
                this.onBeginSendLocationInformationDelegate = new BeginOperationDelegate(this.OnBeginSendLocationInformation);
            }
            if ((this.onEndSendLocationInformationDelegate == null)) {
                this.onEndSendLocationInformationDelegate = new EndOperationDelegate(this.OnEndSendLocationInformation);
            }
            if ((this.onSendLocationInformationCompletedDelegate == null)) {
                this.onSendLocationInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendLocationInformationCompleted);
            }
            base.InvokeAsync(this.onBeginSendLocationInformationDelegate, new object[] {
                        TerminalId}, this.onEndSendLocationInformationDelegate, this.onSendLocationInformationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginSendGPSLocationInterval(string TerminalId, string SendLocationSecond, string SendLocationDistance, string LocationPerPocket, bool LocationOnTurn, string EvaluationTime, string TurnAngle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendGPSLocationInterval(TerminalId, SendLocationSecond, SendLocationDistance, LocationPerPocket, LocationOnTurn, EvaluationTime, TurnAngle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndSendGPSLocationInterval(System.IAsyncResult result) {
            return base.Channel.EndSendGPSLocationInterval(result);
        }
        
        private System.IAsyncResult OnBeginSendGPSLocationInterval(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            string SendLocationSecond = ((string)(inValues[1]));
            string SendLocationDistance = ((string)(inValues[2]));
            string LocationPerPocket = ((string)(inValues[3]));
            bool LocationOnTurn = ((bool)(inValues[4]));
            string EvaluationTime = ((string)(inValues[5]));
            string TurnAngle = ((string)(inValues[6]));
            return ((IMiteTo)(this)).BeginSendGPSLocationInterval(TerminalId, SendLocationSecond, SendLocationDistance, LocationPerPocket, LocationOnTurn, EvaluationTime, TurnAngle, callback, asyncState);
        }
        
        private object[] OnEndSendGPSLocationInterval(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndSendGPSLocationInterval(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendGPSLocationIntervalCompleted(object state) {
            if ((this.SendGPSLocationIntervalCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendGPSLocationIntervalCompleted(this, new SendGPSLocationIntervalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendGPSLocationIntervalAsync(string TerminalId, string SendLocationSecond, string SendLocationDistance, string LocationPerPocket, bool LocationOnTurn, string EvaluationTime, string TurnAngle) {
            this.SendGPSLocationIntervalAsync(TerminalId, SendLocationSecond, SendLocationDistance, LocationPerPocket, LocationOnTurn, EvaluationTime, TurnAngle, null);
        }
        
        public void SendGPSLocationIntervalAsync(string TerminalId, string SendLocationSecond, string SendLocationDistance, string LocationPerPocket, bool LocationOnTurn, string EvaluationTime, string TurnAngle, object userState) {
            if ((this.onBeginSendGPSLocationIntervalDelegate == null)) {
                this.onBeginSendGPSLocationIntervalDelegate = new BeginOperationDelegate(this.OnBeginSendGPSLocationInterval);
            }
            if ((this.onEndSendGPSLocationIntervalDelegate == null)) {
                this.onEndSendGPSLocationIntervalDelegate = new EndOperationDelegate(this.OnEndSendGPSLocationInterval);
            }
            if ((this.onSendGPSLocationIntervalCompletedDelegate == null)) {
                this.onSendGPSLocationIntervalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendGPSLocationIntervalCompleted);
            }
            base.InvokeAsync(this.onBeginSendGPSLocationIntervalDelegate, new object[] {
                        TerminalId,
                        SendLocationSecond,
                        SendLocationDistance,
                        LocationPerPocket,
                        LocationOnTurn,
                        EvaluationTime,
                        TurnAngle}, this.onEndSendGPSLocationIntervalDelegate, this.onSendGPSLocationIntervalCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginUpdateTerminalGroup(string TerminalId, int CompanyPk, bool ChangeSubData, bool ChangeArchiveData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTerminalGroup(TerminalId, CompanyPk, ChangeSubData, ChangeArchiveData, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndUpdateTerminalGroup(System.IAsyncResult result) {
            return base.Channel.EndUpdateTerminalGroup(result);
        }
        
        private System.IAsyncResult OnBeginUpdateTerminalGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            int CompanyPk = ((int)(inValues[1]));
            bool ChangeSubData = ((bool)(inValues[2]));
            bool ChangeArchiveData = ((bool)(inValues[3]));
            return ((IMiteTo)(this)).BeginUpdateTerminalGroup(TerminalId, CompanyPk, ChangeSubData, ChangeArchiveData, callback, asyncState);
        }
        
        private object[] OnEndUpdateTerminalGroup(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndUpdateTerminalGroup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateTerminalGroupCompleted(object state) {
            if ((this.UpdateTerminalGroupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTerminalGroupCompleted(this, new UpdateTerminalGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateTerminalGroupAsync(string TerminalId, int CompanyPk, bool ChangeSubData, bool ChangeArchiveData) {
            this.UpdateTerminalGroupAsync(TerminalId, CompanyPk, ChangeSubData, ChangeArchiveData, null);
        }
        
        public void UpdateTerminalGroupAsync(string TerminalId, int CompanyPk, bool ChangeSubData, bool ChangeArchiveData, object userState) {
            if ((this.onBeginUpdateTerminalGroupDelegate == null)) {
                this.onBeginUpdateTerminalGroupDelegate = new BeginOperationDelegate(this.OnBeginUpdateTerminalGroup);
            }
            if ((this.onEndUpdateTerminalGroupDelegate == null)) {
                this.onEndUpdateTerminalGroupDelegate = new EndOperationDelegate(this.OnEndUpdateTerminalGroup);
            }
            if ((this.onUpdateTerminalGroupCompletedDelegate == null)) {
                this.onUpdateTerminalGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTerminalGroupCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTerminalGroupDelegate, new object[] {
                        TerminalId,
                        CompanyPk,
                        ChangeSubData,
                        ChangeArchiveData}, this.onEndUpdateTerminalGroupDelegate, this.onUpdateTerminalGroupCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetTerminalStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTerminalStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfArrayOfTerminalStatus0MwRnOQU IMiteTo.EndGetTerminalStatus(System.IAsyncResult result) {
            return base.Channel.EndGetTerminalStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetTerminalStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMiteTo)(this)).BeginGetTerminalStatus(callback, asyncState);
        }
        
        private object[] OnEndGetTerminalStatus(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfArrayOfTerminalStatus0MwRnOQU retVal = ((IMiteTo)(this)).EndGetTerminalStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTerminalStatusCompleted(object state) {
            if ((this.GetTerminalStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalStatusCompleted(this, new GetTerminalStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTerminalStatusAsync() {
            this.GetTerminalStatusAsync(null);
        }
        
        public void GetTerminalStatusAsync(object userState) {
            if ((this.onBeginGetTerminalStatusDelegate == null)) {
                this.onBeginGetTerminalStatusDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalStatus);
            }
            if ((this.onEndGetTerminalStatusDelegate == null)) {
                this.onEndGetTerminalStatusDelegate = new EndOperationDelegate(this.OnEndGetTerminalStatus);
            }
            if ((this.onGetTerminalStatusCompletedDelegate == null)) {
                this.onGetTerminalStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetTerminalStatusDelegate, null, this.onEndGetTerminalStatusDelegate, this.onGetTerminalStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginUpdateTerminalStatus(string TerminalId, byte TerminalStatus, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTerminalStatus(TerminalId, TerminalStatus, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceStatus IMiteTo.EndUpdateTerminalStatus(System.IAsyncResult result) {
            return base.Channel.EndUpdateTerminalStatus(result);
        }
        
        private System.IAsyncResult OnBeginUpdateTerminalStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            byte TerminalStatus = ((byte)(inValues[1]));
            return ((IMiteTo)(this)).BeginUpdateTerminalStatus(TerminalId, TerminalStatus, callback, asyncState);
        }
        
        private object[] OnEndUpdateTerminalStatus(System.IAsyncResult result) {
            MiteTo.Models.ServiceStatus retVal = ((IMiteTo)(this)).EndUpdateTerminalStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateTerminalStatusCompleted(object state) {
            if ((this.UpdateTerminalStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTerminalStatusCompleted(this, new UpdateTerminalStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateTerminalStatusAsync(string TerminalId, byte TerminalStatus) {
            this.UpdateTerminalStatusAsync(TerminalId, TerminalStatus, null);
        }
        
        public void UpdateTerminalStatusAsync(string TerminalId, byte TerminalStatus, object userState) {
            if ((this.onBeginUpdateTerminalStatusDelegate == null)) {
                this.onBeginUpdateTerminalStatusDelegate = new BeginOperationDelegate(this.OnBeginUpdateTerminalStatus);
            }
            if ((this.onEndUpdateTerminalStatusDelegate == null)) {
                this.onEndUpdateTerminalStatusDelegate = new EndOperationDelegate(this.OnEndUpdateTerminalStatus);
            }
            if ((this.onUpdateTerminalStatusCompletedDelegate == null)) {
                this.onUpdateTerminalStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTerminalStatusCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTerminalStatusDelegate, new object[] {
                        TerminalId,
                        TerminalStatus}, this.onEndUpdateTerminalStatusDelegate, this.onUpdateTerminalStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetGeneralReportTerminal(System.DateTime StartDate, System.DateTime EndDate, string TerminalId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGeneralReportTerminal(StartDate, EndDate, TerminalId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfGeneralReport0MwRnOQU IMiteTo.EndGetGeneralReportTerminal(System.IAsyncResult result) {
            return base.Channel.EndGetGeneralReportTerminal(result);
        }
        
        private System.IAsyncResult OnBeginGetGeneralReportTerminal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime StartDate = ((System.DateTime)(inValues[0]));
            System.DateTime EndDate = ((System.DateTime)(inValues[1]));
            string TerminalId = ((string)(inValues[2]));
            return ((IMiteTo)(this)).BeginGetGeneralReportTerminal(StartDate, EndDate, TerminalId, callback, asyncState);
        }
        
        private object[] OnEndGetGeneralReportTerminal(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfGeneralReport0MwRnOQU retVal = ((IMiteTo)(this)).EndGetGeneralReportTerminal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGeneralReportTerminalCompleted(object state) {
            if ((this.GetGeneralReportTerminalCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGeneralReportTerminalCompleted(this, new GetGeneralReportTerminalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGeneralReportTerminalAsync(System.DateTime StartDate, System.DateTime EndDate, string TerminalId) {
            this.GetGeneralReportTerminalAsync(StartDate, EndDate, TerminalId, null);
        }
        
        public void GetGeneralReportTerminalAsync(System.DateTime StartDate, System.DateTime EndDate, string TerminalId, object userState) {
            if ((this.onBeginGetGeneralReportTerminalDelegate == null)) {
                this.onBeginGetGeneralReportTerminalDelegate = new BeginOperationDelegate(this.OnBeginGetGeneralReportTerminal);
            }
            if ((this.onEndGetGeneralReportTerminalDelegate == null)) {
                this.onEndGetGeneralReportTerminalDelegate = new EndOperationDelegate(this.OnEndGetGeneralReportTerminal);
            }
            if ((this.onGetGeneralReportTerminalCompletedDelegate == null)) {
                this.onGetGeneralReportTerminalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGeneralReportTerminalCompleted);
            }
            base.InvokeAsync(this.onBeginGetGeneralReportTerminalDelegate, new object[] {
                        StartDate,
                        EndDate,
                        TerminalId}, this.onEndGetGeneralReportTerminalDelegate, this.onGetGeneralReportTerminalCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetGeneralReport(System.DateTime StartDate, System.DateTime EndDate, int[] Companies, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGeneralReport(StartDate, EndDate, Companies, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfArrayOfGeneralReport0MwRnOQU IMiteTo.EndGetGeneralReport(System.IAsyncResult result) {
            return base.Channel.EndGetGeneralReport(result);
        }
        
        private System.IAsyncResult OnBeginGetGeneralReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime StartDate = ((System.DateTime)(inValues[0]));
            System.DateTime EndDate = ((System.DateTime)(inValues[1]));
            int[] Companies = ((int[])(inValues[2]));
            return ((IMiteTo)(this)).BeginGetGeneralReport(StartDate, EndDate, Companies, callback, asyncState);
        }
        
        private object[] OnEndGetGeneralReport(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfArrayOfGeneralReport0MwRnOQU retVal = ((IMiteTo)(this)).EndGetGeneralReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGeneralReportCompleted(object state) {
            if ((this.GetGeneralReportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGeneralReportCompleted(this, new GetGeneralReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGeneralReportAsync(System.DateTime StartDate, System.DateTime EndDate, int[] Companies) {
            this.GetGeneralReportAsync(StartDate, EndDate, Companies, null);
        }
        
        public void GetGeneralReportAsync(System.DateTime StartDate, System.DateTime EndDate, int[] Companies, object userState) {
            if ((this.onBeginGetGeneralReportDelegate == null)) {
                this.onBeginGetGeneralReportDelegate = new BeginOperationDelegate(this.OnBeginGetGeneralReport);
            }
            if ((this.onEndGetGeneralReportDelegate == null)) {
                this.onEndGetGeneralReportDelegate = new EndOperationDelegate(this.OnEndGetGeneralReport);
            }
            if ((this.onGetGeneralReportCompletedDelegate == null)) {
                this.onGetGeneralReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGeneralReportCompleted);
            }
            base.InvokeAsync(this.onBeginGetGeneralReportDelegate, new object[] {
                        StartDate,
                        EndDate,
                        Companies}, this.onEndGetGeneralReportDelegate, this.onGetGeneralReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetTerminalDistanceMonth(string TerminalId, int Year, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTerminalDistanceMonth(TerminalId, Year, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU IMiteTo.EndGetTerminalDistanceMonth(System.IAsyncResult result) {
            return base.Channel.EndGetTerminalDistanceMonth(result);
        }
        
        private System.IAsyncResult OnBeginGetTerminalDistanceMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            int Year = ((int)(inValues[1]));
            return ((IMiteTo)(this)).BeginGetTerminalDistanceMonth(TerminalId, Year, callback, asyncState);
        }
        
        private object[] OnEndGetTerminalDistanceMonth(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU retVal = ((IMiteTo)(this)).EndGetTerminalDistanceMonth(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTerminalDistanceMonthCompleted(object state) {
            if ((this.GetTerminalDistanceMonthCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalDistanceMonthCompleted(this, new GetTerminalDistanceMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTerminalDistanceMonthAsync(string TerminalId, int Year) {
            this.GetTerminalDistanceMonthAsync(TerminalId, Year, null);
        }
        
        public void GetTerminalDistanceMonthAsync(string TerminalId, int Year, object userState) {
            if ((this.onBeginGetTerminalDistanceMonthDelegate == null)) {
                this.onBeginGetTerminalDistanceMonthDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalDistanceMonth);
            }
            if ((this.onEndGetTerminalDistanceMonthDelegate == null)) {
                this.onEndGetTerminalDistanceMonthDelegate = new EndOperationDelegate(this.OnEndGetTerminalDistanceMonth);
            }
            if ((this.onGetTerminalDistanceMonthCompletedDelegate == null)) {
                this.onGetTerminalDistanceMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalDistanceMonthCompleted);
            }
            base.InvokeAsync(this.onBeginGetTerminalDistanceMonthDelegate, new object[] {
                        TerminalId,
                        Year}, this.onEndGetTerminalDistanceMonthDelegate, this.onGetTerminalDistanceMonthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetTerminalDistanceDay(string TerminalId, int Year, int Month, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTerminalDistanceDay(TerminalId, Year, Month, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU IMiteTo.EndGetTerminalDistanceDay(System.IAsyncResult result) {
            return base.Channel.EndGetTerminalDistanceDay(result);
        }
        
        private System.IAsyncResult OnBeginGetTerminalDistanceDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            int Year = ((int)(inValues[1]));
            int Month = ((int)(inValues[2]));
            return ((IMiteTo)(this)).BeginGetTerminalDistanceDay(TerminalId, Year, Month, callback, asyncState);
        }
        
        private object[] OnEndGetTerminalDistanceDay(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU retVal = ((IMiteTo)(this)).EndGetTerminalDistanceDay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTerminalDistanceDayCompleted(object state) {
            if ((this.GetTerminalDistanceDayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalDistanceDayCompleted(this, new GetTerminalDistanceDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTerminalDistanceDayAsync(string TerminalId, int Year, int Month) {
            this.GetTerminalDistanceDayAsync(TerminalId, Year, Month, null);
        }
        
        public void GetTerminalDistanceDayAsync(string TerminalId, int Year, int Month, object userState) {
            if ((this.onBeginGetTerminalDistanceDayDelegate == null)) {
                this.onBeginGetTerminalDistanceDayDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalDistanceDay);
            }
            if ((this.onEndGetTerminalDistanceDayDelegate == null)) {
                this.onEndGetTerminalDistanceDayDelegate = new EndOperationDelegate(this.OnEndGetTerminalDistanceDay);
            }
            if ((this.onGetTerminalDistanceDayCompletedDelegate == null)) {
                this.onGetTerminalDistanceDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalDistanceDayCompleted);
            }
            base.InvokeAsync(this.onBeginGetTerminalDistanceDayDelegate, new object[] {
                        TerminalId,
                        Year,
                        Month}, this.onEndGetTerminalDistanceDayDelegate, this.onGetTerminalDistanceDayCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginGetCommands(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCommands(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfArrayOfCommand0MwRnOQU IMiteTo.EndGetCommands(System.IAsyncResult result) {
            return base.Channel.EndGetCommands(result);
        }
        
        private System.IAsyncResult OnBeginGetCommands(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IMiteTo)(this)).BeginGetCommands(callback, asyncState);
        }
        
        private object[] OnEndGetCommands(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfArrayOfCommand0MwRnOQU retVal = ((IMiteTo)(this)).EndGetCommands(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCommandsCompleted(object state) {
            if ((this.GetCommandsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCommandsCompleted(this, new GetCommandsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCommandsAsync() {
            this.GetCommandsAsync(null);
        }
        
        public void GetCommandsAsync(object userState) {
            if ((this.onBeginGetCommandsDelegate == null)) {
                this.onBeginGetCommandsDelegate = new BeginOperationDelegate(this.OnBeginGetCommands);
            }
            if ((this.onEndGetCommandsDelegate == null)) {
                this.onEndGetCommandsDelegate = new EndOperationDelegate(this.OnEndGetCommands);
            }
            if ((this.onGetCommandsCompletedDelegate == null)) {
                this.onGetCommandsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommandsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCommandsDelegate, null, this.onEndGetCommandsDelegate, this.onGetCommandsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMiteTo.BeginArchiveQuery(string TerminalId, string Plate, int[] Companies, System.DateTime StartDate, System.DateTime EndDate, string City, string County, string District, string Quarter, string Street, System.Nullable<short> Speed, System.Nullable<double> Latitude, System.Nullable<double> Longitude, System.Nullable<int> Radius, byte commandid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginArchiveQuery(TerminalId, Plate, Companies, StartDate, EndDate, City, County, District, Quarter, Street, Speed, Latitude, Longitude, Radius, commandid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MiteTo.Models.ServiceResultOfArrayOfArchive0MwRnOQU IMiteTo.EndArchiveQuery(System.IAsyncResult result) {
            return base.Channel.EndArchiveQuery(result);
        }
        
        private System.IAsyncResult OnBeginArchiveQuery(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string TerminalId = ((string)(inValues[0]));
            string Plate = ((string)(inValues[1]));
            int[] Companies = ((int[])(inValues[2]));
            System.DateTime StartDate = ((System.DateTime)(inValues[3]));
            System.DateTime EndDate = ((System.DateTime)(inValues[4]));
            string City = ((string)(inValues[5]));
            string County = ((string)(inValues[6]));
            string District = ((string)(inValues[7]));
            string Quarter = ((string)(inValues[8]));
            string Street = ((string)(inValues[9]));
            System.Nullable<short> Speed = ((System.Nullable<short>)(inValues[10]));
            System.Nullable<double> Latitude = ((System.Nullable<double>)(inValues[11]));
            System.Nullable<double> Longitude = ((System.Nullable<double>)(inValues[12]));
            System.Nullable<int> Radius = ((System.Nullable<int>)(inValues[13]));
            byte commandid = ((byte)(inValues[14]));
            return ((IMiteTo)(this)).BeginArchiveQuery(TerminalId, Plate, Companies, StartDate, EndDate, City, County, District, Quarter, Street, Speed, Latitude, Longitude, Radius, commandid, callback, asyncState);
        }
        
        private object[] OnEndArchiveQuery(System.IAsyncResult result) {
            MiteTo.Models.ServiceResultOfArrayOfArchive0MwRnOQU retVal = ((IMiteTo)(this)).EndArchiveQuery(result);
            return new object[] {
                    retVal};
        }
        
        private void OnArchiveQueryCompleted(object state) {
            if ((this.ArchiveQueryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ArchiveQueryCompleted(this, new ArchiveQueryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ArchiveQueryAsync(string TerminalId, string Plate, int[] Companies, System.DateTime StartDate, System.DateTime EndDate, string City, string County, string District, string Quarter, string Street, System.Nullable<short> Speed, System.Nullable<double> Latitude, System.Nullable<double> Longitude, System.Nullable<int> Radius, byte commandid) {
            this.ArchiveQueryAsync(TerminalId, Plate, Companies, StartDate, EndDate, City, County, District, Quarter, Street, Speed, Latitude, Longitude, Radius, commandid, null);
        }
        
        public void ArchiveQueryAsync(string TerminalId, string Plate, int[] Companies, System.DateTime StartDate, System.DateTime EndDate, string City, string County, string District, string Quarter, string Street, System.Nullable<short> Speed, System.Nullable<double> Latitude, System.Nullable<double> Longitude, System.Nullable<int> Radius, byte commandid, object userState) {
            if ((this.onBeginArchiveQueryDelegate == null)) {
                this.onBeginArchiveQueryDelegate = new BeginOperationDelegate(this.OnBeginArchiveQuery);
            }
            if ((this.onEndArchiveQueryDelegate == null)) {
                this.onEndArchiveQueryDelegate = new EndOperationDelegate(this.OnEndArchiveQuery);
            }
            if ((this.onArchiveQueryCompletedDelegate == null)) {
                this.onArchiveQueryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnArchiveQueryCompleted);
            }
            base.InvokeAsync(this.onBeginArchiveQueryDelegate, new object[] {
                        TerminalId,
                        Plate,
                        Companies,
                        StartDate,
                        EndDate,
                        City,
                        County,
                        District,
                        Quarter,
                        Street,
                        Speed,
                        Latitude,
                        Longitude,
                        Radius,
                        commandid}, this.onEndArchiveQueryDelegate, this.onArchiveQueryCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IMiteTo CreateChannel() {
            return new MiteToClientChannel(this);
        }
        
        private class MiteToClientChannel : ChannelBase<IMiteTo>, IMiteTo {
            
            public MiteToClientChannel(System.ServiceModel.ClientBase<IMiteTo> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginLogin(MiteTo.Models.UserCredential usercredential, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = usercredential;
                System.IAsyncResult _result = base.BeginInvoke("Login", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfUser0MwRnOQU EndLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfUser0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfUser0MwRnOQU)(base.EndInvoke("Login", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoginWS(MiteTo.Models.UserCredential usercredential, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = usercredential;
                System.IAsyncResult _result = base.BeginInvoke("LoginWS", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfUser0MwRnOQU EndLoginWS(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfUser0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfUser0MwRnOQU)(base.EndInvoke("LoginWS", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCompaniesTerminals(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCompaniesTerminals", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfArrayOfCompany0MwRnOQU EndGetCompaniesTerminals(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfArrayOfCompany0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfArrayOfCompany0MwRnOQU)(base.EndInvoke("GetCompaniesTerminals", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Ping", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndPing(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("Ping", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetKey(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetKey", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndGetKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("GetKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUpdateLocationStatus(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetUpdateLocationStatus", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndGetUpdateLocationStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("GetUpdateLocationStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateDeviceLocation(decimal lat, decimal lon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = lat;
                _args[1] = lon;
                System.IAsyncResult _result = base.BeginInvoke("UpdateDeviceLocation", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndUpdateDeviceLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("UpdateDeviceLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLastPk(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetLastPk", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOflong EndGetLastPk(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOflong _result = ((MiteTo.Models.ServiceResultOflong)(base.EndInvoke("GetLastPk", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLastPositions(long LastPk, string Companies, string Terminals, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = LastPk;
                _args[1] = Companies;
                _args[2] = Terminals;
                System.IAsyncResult _result = base.BeginInvoke("GetLastPositions", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfArrayOfLastPositions0MwRnOQU EndGetLastPositions(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfArrayOfLastPositions0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfArrayOfLastPositions0MwRnOQU)(base.EndInvoke("GetLastPositions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTerminalDetail(string TerminalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = TerminalId;
                System.IAsyncResult _result = base.BeginInvoke("GetTerminalDetail", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfTerminal0MwRnOQU EndGetTerminalDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfTerminal0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfTerminal0MwRnOQU)(base.EndInvoke("GetTerminalDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendChainLocation(string TerminalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = TerminalId;
                System.IAsyncResult _result = base.BeginInvoke("SendChainLocation", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndSendChainLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("SendChainLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStartVehicle(string TerminalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = TerminalId;
                System.IAsyncResult _result = base.BeginInvoke("StartVehicle", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndStartVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("StartVehicle", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginStopVehicle(string TerminalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = TerminalId;
                System.IAsyncResult _result = base.BeginInvoke("StopVehicle", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndStopVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("StopVehicle", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendLocationInformation(string TerminalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = TerminalId;
                System.IAsyncResult _result = base.BeginInvoke("SendLocationInformation", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndSendLocationInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("SendLocationInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendGPSLocationInterval(string TerminalId, string SendLocationSecond, string SendLocationDistance, string LocationPerPocket, bool LocationOnTurn, string EvaluationTime, string TurnAngle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = TerminalId;
                _args[1] = SendLocationSecond;
                _args[2] = SendLocationDistance;
                _args[3] = LocationPerPocket;
                _args[4] = LocationOnTurn;
                _args[5] = EvaluationTime;
                _args[6] = TurnAngle;
                System.IAsyncResult _result = base.BeginInvoke("SendGPSLocationInterval", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndSendGPSLocationInterval(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("SendGPSLocationInterval", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateTerminalGroup(string TerminalId, int CompanyPk, bool ChangeSubData, bool ChangeArchiveData, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = TerminalId;
                _args[1] = CompanyPk;
                _args[2] = ChangeSubData;
                _args[3] = ChangeArchiveData;
                System.IAsyncResult _result = base.BeginInvoke("UpdateTerminalGroup", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndUpdateTerminalGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("UpdateTerminalGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTerminalStatus(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetTerminalStatus", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfArrayOfTerminalStatus0MwRnOQU EndGetTerminalStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfArrayOfTerminalStatus0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfArrayOfTerminalStatus0MwRnOQU)(base.EndInvoke("GetTerminalStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateTerminalStatus(string TerminalId, byte TerminalStatus, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = TerminalId;
                _args[1] = TerminalStatus;
                System.IAsyncResult _result = base.BeginInvoke("UpdateTerminalStatus", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceStatus EndUpdateTerminalStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceStatus _result = ((MiteTo.Models.ServiceStatus)(base.EndInvoke("UpdateTerminalStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGeneralReportTerminal(System.DateTime StartDate, System.DateTime EndDate, string TerminalId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = StartDate;
                _args[1] = EndDate;
                _args[2] = TerminalId;
                System.IAsyncResult _result = base.BeginInvoke("GetGeneralReportTerminal", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfGeneralReport0MwRnOQU EndGetGeneralReportTerminal(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfGeneralReport0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfGeneralReport0MwRnOQU)(base.EndInvoke("GetGeneralReportTerminal", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGeneralReport(System.DateTime StartDate, System.DateTime EndDate, int[] Companies, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = StartDate;
                _args[1] = EndDate;
                _args[2] = Companies;
                System.IAsyncResult _result = base.BeginInvoke("GetGeneralReport", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfArrayOfGeneralReport0MwRnOQU EndGetGeneralReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfArrayOfGeneralReport0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfArrayOfGeneralReport0MwRnOQU)(base.EndInvoke("GetGeneralReport", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTerminalDistanceMonth(string TerminalId, int Year, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = TerminalId;
                _args[1] = Year;
                System.IAsyncResult _result = base.BeginInvoke("GetTerminalDistanceMonth", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU EndGetTerminalDistanceMonth(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU)(base.EndInvoke("GetTerminalDistanceMonth", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTerminalDistanceDay(string TerminalId, int Year, int Month, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = TerminalId;
                _args[1] = Year;
                _args[2] = Month;
                System.IAsyncResult _result = base.BeginInvoke("GetTerminalDistanceDay", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU EndGetTerminalDistanceDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfArrayOfTerminalDistance0MwRnOQU)(base.EndInvoke("GetTerminalDistanceDay", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCommands(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetCommands", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfArrayOfCommand0MwRnOQU EndGetCommands(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfArrayOfCommand0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfArrayOfCommand0MwRnOQU)(base.EndInvoke("GetCommands", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginArchiveQuery(string TerminalId, string Plate, int[] Companies, System.DateTime StartDate, System.DateTime EndDate, string City, string County, string District, string Quarter, string Street, System.Nullable<short> Speed, System.Nullable<double> Latitude, System.Nullable<double> Longitude, System.Nullable<int> Radius, byte commandid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[15];
                _args[0] = TerminalId;
                _args[1] = Plate;
                _args[2] = Companies;
                _args[3] = StartDate;
                _args[4] = EndDate;
                _args[5] = City;
                _args[6] = County;
                _args[7] = District;
                _args[8] = Quarter;
                _args[9] = Street;
                _args[10] = Speed;
                _args[11] = Latitude;
                _args[12] = Longitude;
                _args[13] = Radius;
                _args[14] = commandid;
                System.IAsyncResult _result = base.BeginInvoke("ArchiveQuery", _args, callback, asyncState);
                return _result;
            }
            
            public MiteTo.Models.ServiceResultOfArrayOfArchive0MwRnOQU EndArchiveQuery(System.IAsyncResult result) {
                object[] _args = new object[0];
                MiteTo.Models.ServiceResultOfArrayOfArchive0MwRnOQU _result = ((MiteTo.Models.ServiceResultOfArrayOfArchive0MwRnOQU)(base.EndInvoke("ArchiveQuery", _args, result)));
                return _result;
            }
        }
    }
}
