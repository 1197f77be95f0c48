/*
 * Hosts one app session for a test: an in-process service reading an XML data file, an emulated
 * device running the app, and a private documents folder passed on through XDG_DOCUMENTS_DIR.
 * Tests drive the app with text commands through Do, poll with Until, and change the service's
 * data with AddPosition and Replace, which rewrite the whole file for the service's next poll. The
 * environment variable and the GlobalClass singleton are process-wide, so the assembly attribute
 * below turns off parallel test runs.
 */
extern alias server;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Android.App;
using Android.Views;
using Calritra.Global;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Calritra.Tests
{
    /// <summary>
    /// A phone with the app installed (the Android host stand-in), the service stand-in on a free
    /// loopback port with the test's data, and a home folder of the test's own.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        /// <summary>
        /// The tests' expectations rest on these authorities: admin reaches every terminal and may
        /// switch vehicles on and off, musteri is tied to company 2 (only T3), and surucu to T2 and
        /// T3.
        /// </summary>
        public const string Users = @"
  <User Name='admin' Password='admin123' UserPk='1' ViewAuthority='Admin' VehicleOnOffAuthority='true' UpdateLocation='true' />
  <User Name='musteri' Password='musteri123' UserPk='2' ViewAuthority='Customer' VehicleOnOffAuthority='false' UpdateLocation='false' Companies='2' />
  <User Name='surucu' Password='surucu123' UserPk='3' ViewAuthority='User' VehicleOnOffAuthority='false' UpdateLocation='false' Terminals='T2,T3' />";

        /// <summary>
        /// T1 and T2 belong to company 1 and T3 to company 2; tests compare against these values,
        /// such as T1's distance 38.5, the base that added distances build on.
        /// </summary>
        public const string Companies = @"
  <Company Pk='1' CompanyName='Anadolu'>
    <Terminal TerminalId='T1' LongName='34 KLM 482' ShortName='Cekici' Latitude='40.8' Longitude='29.3' Address='Tuzla' Speed='72' Direction='95' Battery='98' Satellite='11' HDOP='0.9' Temperature='4' FuelTank='64' Distance='38.5' GPSKm='1000' VehicleKm='1000' Driver='Mehmet' Personnel='Ayse' PersonnelPhone='0532' IsOnline='true' PositionDate='2025-05-14T09:00:00' OnlineDate='2025-05-14T06:00:00' OfflineDate='2025-05-13T19:00:00' />
    <Terminal TerminalId='T2' LongName='41 AFN 263' ShortName='Kamyon' Latitude='40.7' Longitude='29.4' Address='Gebze' Speed='0' Direction='180' Battery='81' Satellite='7' HDOP='1.6' Temperature='18' FuelTank='22' Distance='146' GPSKm='2000' VehicleKm='2000' Driver='Hasan' Personnel='Burak' PersonnelPhone='0544' IsOnline='false' PositionDate='2025-05-13T20:00:00' OnlineDate='2025-05-13T07:00:00' OfflineDate='2025-05-13T20:01:00' />
  </Company>
  <Company Pk='2' CompanyName='Ege'>
    <Terminal TerminalId='T3' LongName='35 EGE 704' ShortName='Tir' Latitude='38.4' Longitude='27.2' Address='Bornova' Speed='54' Direction='270' Battery='100' Satellite='12' HDOP='0.8' Temperature='6' FuelTank='77' Distance='64' GPSKm='3000' VehicleKm='3000' Driver='Emre' Personnel='Zeynep' PersonnelPhone='0555' IsOnline='true' PositionDate='2025-05-14T09:00:00' OnlineDate='2025-05-14T05:00:00' />
  </Company>";

        public readonly string Home = Directory.CreateTempSubdirectory("phone").FullName;
        public readonly StringWriter ServiceLog = new StringWriter();
        public readonly int Port;
        public Device Device;
        readonly server::MiteToServer.Server service = new server::MiteToServer.Server();
        readonly string dataFile;
        /// <summary>
        /// WriteData writes these. positions grows through AddPosition, and companies starts as the
        /// constant and is edited by Replace, which leaves the constant itself intact.
        /// </summary>
        string positions = "", companies = Companies;

        public Phone(bool start = true)
        {
            // Set before anything reads it, so the data file and everything the app saves land in
            // Home.
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Home);
            dataFile = Path.Combine(Home, "service.xml");
            WriteData();
            // Port 0 makes the operating system pick a free port, and the listener is stopped at
            // once so the service can bind that number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            service.Log = ServiceLog;
            service.Start(Port, dataFile);
            if (start)
                Start();
        }

        /// <summary>A new start of the app's process: a fresh GlobalClass, the launcher activity.</summary>
        public string Start(Type activity = null)
        {
            Device?.Dispose();
            // Clearing the private static singleton makes the next GlobalClass.Instance build a
            // new one, as a real process restart would, so the app reloads its state from the
            // files under Home.
            typeof(GlobalClass).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Device = new Device(TextWriter.Null);
            return activity == null ? Device.Start(typeof(Resource).Assembly) : Device.Start(activity);
        }

        public string Address { get { return "127.0.0.1:" + Port; } }

        /// <summary>Runs device commands, one a line; returns what the device printed.</summary>
        public string Do(string commands)
        {
            // Trimming each line drops stray carriage returns and the trailing blank of a line
            // like "type txtTerminalSearch ", so a type command with empty text arrives with no
            // text at all.
            string printed = string.Concat(commands.Split('\n').Select(c => Device.Run(c.Trim())));
            Printed += printed;
            return printed;
        }

        /// <summary>All that the device printed through Do and Until.</summary>
        public string Printed = "";

        /// <summary>Lets the UI thread run until the condition holds (service answers arrive).</summary>
        public bool Until(Func<bool> condition, double seconds = 15)
        {
            // The condition is checked before each 0.1-second wait, so one that already holds
            // returns at once; the output of the waits goes into Printed.
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Printed += Device.Run("wait 0.1"))
                if (condition())
                    return true;
            // A final check after the deadline still counts a condition that was met during the
            // last wait.
            return condition();
        }

        public string Screen { get { return Device.Run("screen"); } }

        public Activity Top { get { return Device.CurrentActivity; } }

        public T View<T>(int id) where T : View
        {
            return Top.FindViewById<T>(id);
        }

        /// <summary>Sets a field's text on the UI thread: typed commands cannot carry blanks only.</summary>
        public void SetText(int id, string text)
        {
            var a = Top;
            a.RunOnUiThread(() => a.FindViewById<Android.Widget.TextView>(id).Text = text);
            // A zero wait lets the UI thread run the posted change before SetText returns.
            Do("wait 0");
        }

        public string Dialog { get { return Device.Dialogs.LastOrDefault()?.ToString(); } }

        /// <summary>From the app's start to the main screen, through the address dialog and the login.</summary>
        public void SignIn(string user = "admin", string password = "admin123", bool remember = false)
        {
            Do("type txtWindowServiceAddress " + Address + "\nclick btnSetServerAddress\ntype txtUserName " + user + "\ntype txtPassword " + password
                + (remember ? "\nclick swRememberLogin" : "") + "\nclick btnLogin");
            // A marker on screen shows that terminal data has arrived, so both the main activity
            // and a marker are required; on failure the screen dump goes into the exception.
            if (!Until(() => Top is Calritra.ActivityClass.MainActivity && Screen.Contains("marker")))
                throw new Exception("not signed in: " + Screen);
        }

        /// <summary>Adds a position record (no date where logDate is null) to the service's data; the next poll serves it.</summary>
        public void AddPosition(long pk, string terminal, int raType, string logDate, string extra = "")
        {
            // Every record has address Yeni and distance 2.5, so tests can spot moved terminals by
            // address and sum distances; extra is inserted as raw attribute text before the
            // closing tag. Tests use Pks above the file's StartPk of 100.
            positions += string.Format("<Position Pk='{0}' Terminal='{1}' RaType='{2}' {3}Latitude='41.1' Longitude='29.1' Address='Yeni' Speed='30' Direction='10' Battery='50' Satellite='5' HDOP='1' Temperature='1' FuelTank='9' Distance='2.5' GPSKm='9' VehicleKm='9' {4}/>", pk, terminal, raType, logDate == null ? "" : "LogDate='" + logDate + "' ", extra);
            WriteData();
        }

        /// <summary>Changes the service's terminal data, e.g. a driver.</summary>
        public void Replace(string oldText, string newText)
        {
            companies = companies.Replace(oldText, newText);
            WriteData();
        }

        void WriteData()
        {
            File.WriteAllText(dataFile, "<MiteTo>" + Users + companies + "<Positions StartPk='100'>" + positions + "</Positions></MiteTo>");
        }

        public void Dispose()
        {
            // The device is disposed before the service stops; then the variable is cleared and
            // Home is deleted recursively, with everything the test wrote.
            Device?.Dispose();
            service.Stop();
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", null);
            Directory.Delete(Home, true);
        }
    }
}
