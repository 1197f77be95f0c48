/*
 * Holds app-wide state in one lazily created shared instance: the current user, map display
 * settings, server address, terminal collections and two web service clients. Creating the
 * instance reads the saved user profile from user.xml in the documents folder. The server address
 * can be restored from serviceaddress.txt by GetEndpointAddress and written back by
 * SaveEndpointAddress. InitServiceClient reads ServerAddress directly, so the address must be set
 * before it runs. AboutFragment also reads ServerAddress to build its page address.
 */
using Calritra.Global;
using MiteTo;
using MiteTo.Models;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;
using Calritra.Models;
using Xamarin.Android.Net;

namespace Calritra.Global
{
    class GlobalClass
    {

        private static GlobalClass _instance;

        public static GlobalClass Instance
        {
            get
            { 
                if (_instance == null)
                {
                    _instance = new GlobalClass();
                    // The first access runs the constructor, so it reads user.xml from disk. Any
                    // exception from reading or deserializing that file leaves this property,
                    // because nothing catches it.
                    return _instance;
                }
                else
                {
                    return _instance;
                }
            }
        }

        private MiteToClient client;
        public MiteToClient Client
        {
            get
            {
                return client;
            }
            set
            {
                client = value;
            }
        }

        /// <summary>
        /// Built by InitServiceClient alongside Client, against the same endpoint. It has its own
        /// binding and cookie container, so the two clients keep separate cookies.
        /// </summary>
        private MiteToClient client1;
        public MiteToClient Client1
        {
            get
            {
                return client1;
            }
            set
            {
                client1 = value;
            }
        }

        /// <summary>
        /// A MiteTo.Models.User, kept apart from the locally saved UserInfo in User. Only User is
        /// written to user.xml.
        /// </summary>
        private MiteTo.Models.User currentUser;

        public MiteTo.Models.User CurrentUser
        {
            get
            {
                return currentUser;
            }
            set
            {
                currentUser = value;
            }
        }

        private UserInfo user;

        public UserInfo User
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
            }
        }

        /// <summary>
        /// Map labels start visible and the map type starts as normal until something changes them.
        /// </summary>
        private bool isMapLabelVisible = true;

        public bool IsMapLabelVisible
        {
            get
            {
                return isMapLabelVisible;
            }
            set
            {
                isMapLabelVisible = value;
            }
        }

        private GoogleMapType googleMapType = GoogleMapType.MapTypeNormal;

        public GoogleMapType GoogleMapType
        {
            get { return googleMapType; }
            set { googleMapType = value; }
        }

        private string serverAddress;

        public string ServerAddress
        {
            get { return serverAddress; }
            set { serverAddress = value; }
        }

        private bool isServerAddressActivityOpen;

        public bool IsServerAddressActivityOpen
        {
            get { return isServerAddressActivityOpen; }
            set { isServerAddressActivityOpen = value; }
        }

        private bool isAppStop;

        public bool IsAppStop
        {
            get { return isAppStop; }
            set { isAppStop = value; }
        }

        private ObservableCollection<MiteTo.Models.Company> userCompaniesTerminals;

        public ObservableCollection<MiteTo.Models.Company> UserCompaniesTerminals
        {
            get { return userCompaniesTerminals; }
            set { userCompaniesTerminals = value; }
        }

        public long LastPk = 0;

        public bool IsUpdateLocation = false;

        private ObservableCollection<MiteTo.Models.Terminal> terminals;

        public ObservableCollection<MiteTo.Models.Terminal> Terminals
        {
            get { return terminals; }
            set { terminals = value; }
        }

        public GlobalClass()
        {
            // If user.xml does not exist, ReadUserProfile leaves User as null. Callers must handle
            // a missing profile.
            User = null;
            ReadUserProfile();
        }

        public string GetEndpointAddress()
        {
            // The file is read only while no address is held in memory. Once ServerAddress is set,
            // later calls return it without touching the disk.
            if (string.IsNullOrEmpty(ServerAddress))
            {
                string fullFilename = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "serviceaddress.txt");

                // Εάν υπάρχει το αρχείο "serviceaddress.txt" έχει γραφτεί ήδη η διεύθυνση του server που είχε γίνει save κατά την προηγούμενη χρήση. 
                if (File.Exists(fullFilename))
                {
                    ServerAddress = File.ReadAllText(fullFilename);
                }

                // Εάν εξακολουθεί να είναι κενό το "ServerAddress" επιστρέφει null.
                if (string.IsNullOrEmpty(ServerAddress))
                {
                    // Turns an empty file into null. For example, an empty serviceaddress.txt
                    // gives "", which becomes null here, so callers only see a non-empty address
                    // or null.
                    ServerAddress = null;
                }
            }
            return ServerAddress;
        }

        /// <summary>
        /// Overwrites serviceaddress.txt with the current ServerAddress. GetEndpointAddress reads
        /// this file on a later run.
        /// </summary>
        public void SaveEndpointAddress()
        {
            // Εγγραφή της διεύθυνσης του server στο αρχείο "serviceaddress.txt".
            System.IO.File.WriteAllText(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "serviceaddress.txt"), ServerAddress);
        }

        private void ReadUserProfile()
        {
            string fullFilename = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "user.xml");

            if (File.Exists(fullFilename))
            {
                using (TextReader reader = new StreamReader(fullFilename))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(UserInfo));
                    // A malformed file causes Deserialize to throw, and the exception propagates
                    // out of the constructor.
                    User = (UserInfo)ser.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// Overwrites user.xml with the serialized User. ReadUserProfile restores it the next time
        /// the singleton is created.
        /// </summary>
        public void SaveUserProfile()
        {
            string filename = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "user.xml");

            using (TextWriter writer = new StreamWriter(filename))
            {
                XmlSerializer ser = new XmlSerializer(typeof(UserInfo));
                ser.Serialize(writer, User);
            }
        }

        public void InitServiceClient()
        {
            // Uses the backing field, not GetEndpointAddress, so the file fallback is not applied
            // here. A null address produces an endpoint with an empty host.
            string endpoint = string.Format("http://{0}/Pergomobile/miteto.svc", serverAddress);
            BasicHttpBinding _myBasicHttpBinding = new BasicHttpBinding();
            _myBasicHttpBinding.Name = "basicHttpBinding";
            _myBasicHttpBinding.MaxBufferSize = int.MaxValue;
            _myBasicHttpBinding.MaxReceivedMessageSize = int.MaxValue;
            _myBasicHttpBinding.AllowCookies = true;
            _myBasicHttpBinding.UseDefaultWebProxy = false;

            // Set the Timeout to 1 minute.
            TimeSpan timeout = new TimeSpan(0, 1, 0);
            _myBasicHttpBinding.SendTimeout = timeout;
            _myBasicHttpBinding.OpenTimeout = timeout;
            _myBasicHttpBinding.ReceiveTimeout = timeout;

            _myBasicHttpBinding.Security.Mode = BasicHttpSecurityMode.None;

            _myBasicHttpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas
            {
                MaxArrayLength = 0x7ffffffe,
                MaxStringContentLength = 0x500000
            };

            // Two separate CustomBinding objects are built from the same basic binding. Each
            // client then gets its own element list.
            var customBinding = new CustomBinding(_myBasicHttpBinding);

            var customBinding1 = new CustomBinding(_myBasicHttpBinding);
            
            // Specify that we will accept cookie.
            customBinding.Elements.Insert(0, new HttpCookieContainerBindingElement());
            // The cookie container element goes at index 0, the top of the binding stack, above
            // the elements copied from the basic binding.
            customBinding1.Elements.Insert(0, new HttpCookieContainerBindingElement());

            Client = new MiteToClient(customBinding, new System.ServiceModel.EndpointAddress(endpoint));
            // Each client receives a new, empty CookieContainer. Cookies set through Client are
            // therefore not seen by Client1, and re-running this method discards the cookies from
            // both.
            Client.CookieContainer = new System.Net.CookieContainer();

            Client1 = new MiteToClient(customBinding1, new System.ServiceModel.EndpointAddress(endpoint));
            Client1.CookieContainer = new System.Net.CookieContainer();
        }
    }
}
