/*
 * Drives the app end to end through a Phone helper: each test builds a phone, usually signs in,
 * sends device command lines through Do, then checks the top activity, views, dialogs, printed
 * output, files in the phone's home folder, or the tracking service's log and data. Work that
 * finishes in the background, such as login replies and polled position records, is awaited with
 * Until, and the test asserts its result rather than checking at once. Several tests read the
 * shared GlobalClass.Instance after a Start, sign-in or resume, so what they check is the state
 * that step left. Each phone is disposed by using at the end of its test.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using Android.Support.V4.Widget;
using Android.Webkit;
using Android.Widget;
using Calritra.ActivityClass;
using Calritra.Global;
using Xunit;

namespace Calritra.Tests
{
    /// <summary>One short test a job of JOBS.md, from the app's start on the phone.</summary>
    public class JobTests
    {
        [Fact]
        public void J1_StartShowsSplashThenLoginWithoutHistory()
        {
            // With start false the phone does not launch the app when it is built. The explicit
            // Start call launches it, and the text that call returns is searched for both the
            // splash and the login activity.
            using var phone = new Phone(start: false);
            string shown = phone.Start();
            Assert.Contains("> SplashScreenActivity", shown);
            Assert.Contains("> UserLoginActivity", shown);
            // Two backs leave no activity on top, so the splash is not under the login screen in
            // the back stack.
            phone.Do("back\nback");
            Assert.Null(phone.Top);
        }

        [Fact]
        public void J2_AddressDialogOpensKeepsBlankAndFillsTheLoginScreen()
        {
            using var phone = new Phone();
            // A phone built with the default start sits on the address dialog, which is why the
            // tests that log in type the address there first.
            Assert.IsType<ServiceAddressActivity>(phone.Top);
            // An address of only spaces is not accepted: the dialog stays on top.
            phone.Do("type txtWindowServiceAddress    \nclick btnSetServerAddress");
            Assert.IsType<ServiceAddressActivity>(phone.Top);
            phone.Do("type txtWindowServiceAddress " + phone.Address + "\nclick btnSetServerAddress");
            Assert.IsType<UserLoginActivity>(phone.Top);
            // The accepted address fills the login screen's label. Tapping that label reopens the
            // dialog with the same address already in its field.
            Assert.Equal(phone.Address, phone.View<TextView>(Resource.Id.txtServerAddress).Text);
            phone.Do("click txtServerAddress");
            Assert.Equal(phone.Address, phone.View<EditText>(Resource.Id.txtWindowServiceAddress).Text);
        }

        [Fact]
        public void J3_LoginChecksAddressUserNameAndPassword()
        {
            using var phone = new Phone();
            // Back closes the address dialog with no address set, so the server address is the
            // check that fails first.
            phone.Do("back\nclick btnLogin");
            Assert.Contains("Sunucu adresi girişi yapmalısınız!", phone.Dialog);
            phone.Do("back\nclick txtServerAddress\ntype txtWindowServiceAddress " + phone.Address + "\nclick btnSetServerAddress\ntype txtPassword x");
            // The user name is set to spaces while a password x is present, so a user name that is
            // blank after trimming must count as missing and be the only check to fail.
            phone.SetText(Resource.Id.txtUserName, "   ");
            phone.Do("click btnLogin");
            Assert.Contains("Kullanıcı adı girişi yapmalısınız!", phone.Dialog);
            phone.Do("back\ntype txtUserName admin");
            // Now the user name is filled and the password is a single space, so the password
            // check is the one that fails.
            phone.SetText(Resource.Id.txtPassword, " ");
            phone.Do("click btnLogin");
            Assert.Contains("Şifre girişi yapmalısınız!", phone.Dialog);
            Assert.IsType<UserLoginActivity>(phone.Top);
            // None of the refused attempts writes the profile file.
            Assert.False(File.Exists(Path.Combine(phone.Home, "user.xml")));
        }

        [Fact]
        public void J4_SignInSavesProfileAndAddressAndOpensMainScreen()
        {
            using var phone = new Phone();
            phone.SignIn();
            // Sign-in shows a progress dialog with an empty title and the login message.
            Assert.Contains("progress \"\" \"Giriş yapılıyor...\"", phone.Printed);
            Assert.Equal(phone.Address, File.ReadAllText(Path.Combine(phone.Home, "serviceaddress.txt")));
            string profile = File.ReadAllText(Path.Combine(phone.Home, "user.xml"));
            // The saved profile must not hold the plain password. J13 reads it back through
            // CalritraCryptorEngine.Decrypt.
            Assert.DoesNotContain("admin123", profile);
            // The three terminals returned to the signed-in user, in this order.
            Assert.Equal(new[] { "34 KLM 482", "35 EGE 704", "41 AFN 263" }, GlobalClass.Instance.Terminals.Select(t => t.LongName));
            // 100 is the LastPk taken at sign-in. The tests that add records start at 101, just
            // above it, so the next poll picks them up.
            Assert.Equal(100, GlobalClass.Instance.LastPk);
            // No dialog is left open after a successful sign-in.
            Assert.Empty(phone.Device.Dialogs);
        }

        [Fact]
        public void J4_RefusedLoginShowsTheServiceMessageAndAnUnreachableServiceTheError()
        {
            using var phone = new Phone();
            phone.Do("type txtWindowServiceAddress " + phone.Address + "\nclick btnSetServerAddress\ntype txtUserName admin\ntype txtPassword yanlis\nclick btnLogin");
            // The reply arrives in the background, hence Until. The text is the service's Login
            // refusal for a wrong user name or password.
            Assert.True(phone.Until(() => phone.Dialog != null && phone.Dialog.Contains("Kullanıcı adı veya şifre hatalı")));
            Assert.IsType<UserLoginActivity>(phone.Top);
            // Points the app at port 1 on the loopback address, where no service is expected. The
            // request fails, and the dialog shows an error titled Hata instead of a service
            // message.
            phone.Do("back\nclick txtServerAddress\ntype txtWindowServiceAddress 127.0.0.1:1\nclick btnSetServerAddress\nclick btnLogin");
            Assert.True(phone.Until(() => phone.Dialog != null && phone.Dialog.StartsWith("\"Hata\"")));
            Assert.IsType<UserLoginActivity>(phone.Top);
        }

        [Fact]
        public void J5_RememberMePrefillsTheNextStart()
        {
            using var phone = new Phone();
            phone.SignIn(remember: true);
            // Starting again on the same phone, the fields can only come from what remember saved.
            // That includes the password, shown in plain text in its field.
            phone.Start();
            Assert.IsType<UserLoginActivity>(phone.Top);
            Assert.Equal("admin", phone.View<EditText>(Resource.Id.txtUserName).Text);
            Assert.Equal("admin123", phone.View<EditText>(Resource.Id.txtPassword).Text);
            Assert.True(phone.View<CompoundButton>(Resource.Id.swRememberLogin).Checked);
            Assert.Equal(phone.Address, phone.View<TextView>(Resource.Id.txtServerAddress).Text);
        }

        [Fact]
        public void J6_MainScreenShowsTitleMenuCountAndRightPanel()
        {
            using var phone = new Phone();
            phone.SignIn();
            Assert.Equal("Harita", phone.View<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar_actionBar).Title);
            // Six drawer rows, used by index in later tests: 0 map, 1 list, 2 settings, 3 reports,
            // 4 about, 5 exit.
            Assert.Equal(6, phone.View<ListView>(Resource.Id.left_drawer).Adapter.Count);
            // The count label shows the three terminals of the signed-in user.
            Assert.Equal("Liste (3)", phone.View<TextView>(Resource.Id.txtTerminalCount).Text);
            string screen = phone.Do("option action_toggle_right_panel\nscreen");
            Assert.Contains("right open", screen);
            Assert.Contains("\"Cekici\" icon=green_icon", screen);
            Assert.Contains("\"Kamyon\" icon=red_icon", screen);
        }

        [Fact]
        public void J7_RightPanelSearchFiltersAndCentresTheMap()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("option action_toggle_right_panel\ntype txtTerminalSearch kAm");
            // The search text kAm leaves a single row, so the match ignores case.
            Assert.Equal(1, phone.View<ListView>(Resource.Id.right_drawer).Adapter.Count);
            // Picking the filtered row centres the camera on that vehicle at zoom 16 and closes
            // the right panel.
            string screen = phone.Do("item right_drawer 0\nscreen");
            Assert.Contains("camera 40.7,29.4 zoom 16", screen);
            Assert.Contains("right closed", screen);
        }

        [Fact]
        public void J8_MapShowsMarkersAndInfoWindowOpensTheActionSheet()
        {
            using var phone = new Phone();
            phone.SignIn();
            string screen = phone.Screen;
            // With no vehicle picked or followed, the map opens at this camera position and zoom
            // 6.
            Assert.Contains("camera 39.892486,32.815379 zoom 6", screen);
            // Counts the lines of the screen dump that begin with marker: six for the three
            // terminals.
            Assert.Equal(6, screen.Split('\n').Count(l => l.Trim().StartsWith("marker ")));
            // The marker command takes the marker's title, the plate plus the group in brackets,
            // and returns the info window's text.
            string info = phone.Do("marker 34 KLM 482 (Cekici)");
            Assert.Contains("txtSnippetTitle \"34 KLM 482 (Cekici)\"", info);
            Assert.Contains("txtSnippetDetail \"Tuzla\"", info);
            // After the info window, the action sheet is on screen, titled with the plate alone.
            Assert.Contains("TextView txtActionTitle \"34 KLM 482\"", phone.Screen);
        }

        [Fact]
        public void J9_MapSettingsChangeTypeLabelsAndSlide()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("click btnSatellite");
            Assert.Contains("map satellite", phone.Screen);
            phone.Do("click btnHybrid");
            Assert.Contains("map hybrid", phone.Screen);
            phone.Do("click visibleLabelSwitch");
            // Turning the label switch off marks three lines hidden; turning it on again clears
            // every hidden mark.
            Assert.Equal(3, phone.Screen.Split('\n').Count(l => l.EndsWith(" hidden")));
            phone.Do("click visibleLabelSwitch");
            Assert.DoesNotContain(" hidden", phone.Screen);
            var panel = phone.View<FrameLayout>(Resource.Id.settingsContainer);
            phone.Do("click btnMoveMapSettings");
            // btnMoveMapSettings slides the settings panel down by its whole height. A drag of -30
            // then brings it back 30 from there.
            Assert.Equal(panel.Height, panel.TranslationY);
            phone.Do("drag settingsContainer -30");
            Assert.Equal(panel.Height - 30, panel.TranslationY);
        }

        [Fact]
        public void J10_LiveRecordsMoveTheVehicleRecentreAndSoundTheAlarm()
        {
            using var phone = new Phone();
            phone.SignIn();
            // Turns on following and the movement alarm for T1's vehicle. Each choice reopens the
            // action sheet from its marker, because picking an entry closes the sheet.
            phone.Do("marker 34 KLM 482 (Cekici)\nclick Ekranda tut\nmarker 34 KLM 482 (Cekici)\nclick Hareket alarmı");
            phone.Do("option action_toggle_right_panel\nitem right_drawer 1");
            // Adds terminal T4 to company Ege in the service's data only. The service can then
            // send T4's record even though the app's terminal list from sign-in lacks it.
            phone.Replace("<Company Pk='2' CompanyName='Ege'>", "<Company Pk='2' CompanyName='Ege'><Terminal TerminalId='T4' />");
            // Record 101 for T1 is one above the sign-in LastPk. The app's LastPk reaching 101
            // shows the record was taken before the screen is checked.
            phone.AddPosition(101, "T1", 4, "2025-05-14T10:00:00");
            Assert.True(phone.Until(() => GlobalClass.Instance.LastPk == 101));
            string screen = phone.Screen;
            // The followed vehicle's marker moves to the new position, the camera follows it at
            // zoom 16, and the alarm prints its warning sound.
            Assert.Contains("marker \"34 KLM 482 (Cekici)\" 41.1,29.1", screen);
            Assert.Contains("camera 41.1,29.1 zoom 16", screen);
            Assert.Contains("sound warning", phone.Printed);
            Assert.Contains("\"Cekici 30 km/h\"", phone.Screen);
            // A record of a terminal the app does not hold is passed over, the rest of its batch shown;
            // a batch that fails (a record with no date) does not stop polling.
            phone.AddPosition(102, "T4", 4, "2025-05-14T10:00:00");
            phone.AddPosition(103, "T2", 4, "2025-05-14T10:00:00");
            Assert.True(phone.Until(() => phone.Screen.Contains("marker \"41 AFN 263 (Kamyon)\" 41.1,29.1")));
            phone.AddPosition(104, "T3", 4, null);
            Assert.True(phone.Until(() => GlobalClass.Instance.LastPk == 104));
        }

        [Fact]
        public void J11_ActionSheetCommandsReachTheServiceAndTheirAnswersShow()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("marker 34 KLM 482 (Cekici)\nclick Konum Bilgisi Göndersin");
            // The service answers SendLocationInformation with a bare status, so the dialog text
            // is the app's own success message.
            Assert.True(phone.Until(() => phone.Dialog == "\"Bilgi\" \"Araç için konum bilgisi isteğiniz iletildi.\""));
            phone.Do("back\nmarker 34 KLM 482 (Cekici)\nclick Aracı Durdur");
            // Stopping a vehicle asks for confirmation first, and only Evet sends StopVehicle.
            Assert.Equal("\"Uyarı\" \"34 KLM 482 aracını durdurmak istediğinize emin misiniz?\" [Hayır] [Evet]", phone.Dialog);
            phone.Do("click Evet");
            Assert.True(phone.Until(() => phone.Dialog == "\"Bilgi\" \"Aracı durdurma isteğiniz başarılı olarak iletildi.\""));
            // The service writes the operation, user name, terminal id and long name to its log.
            // It refuses users without VehicleOnOffAuthority, so this line appears only if admin
            // holds that right in the data file.
            Assert.Contains("StopVehicle admin T1", phone.ServiceLog.ToString());
        }

        [Fact]
        public void J12_VehicleListShowsCompaniesFiltersCentresAndRefreshesTheDriver()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("option home\nitem left_drawer 1");
            var list = phone.View<ListView>(Resource.Id.pinnedListView);
            // The count includes company section rows as well as terminal rows, as the Ege (1)
            // header shows.
            Assert.Equal(5, list.Adapter.Count);
            Assert.Contains("txtSectionName \"Ege (1)\"", phone.Screen);
            // Changes the driver in the service data only. The new T2 record is expected to bring
            // that driver into the app's terminal list.
            phone.Replace("Driver='Hasan'", "Driver='Kemal'");
            phone.AddPosition(101, "T2", 1, "2025-05-14T10:00:00");
            Assert.True(phone.Until(() => GlobalClass.Instance.Terminals.Single(t => t.TerminalId == "T2").Driver == "Kemal"));
            phone.Do("type txtTerminalSearch ege");
            // The filter ege leaves two rows.
            Assert.Equal(2, phone.View<ListView>(Resource.Id.pinnedListView).Adapter.Count);
            // imgMapCenter on the remaining row switches back to the map and centres on that
            // vehicle at zoom 16.
            string screen = phone.Do("click imgMapCenter\nscreen");
            Assert.Contains("Toolbar toolbar_actionBar \"Harita\"", screen);
            Assert.Contains("camera 38.4,27.2 zoom 16", screen);
        }

        [Fact]
        public void J13_SettingsShowAndSaveTheProfile()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("option home\nitem left_drawer 2");
            // The settings page is filled from the saved profile and address.
            Assert.Equal("admin", phone.View<EditText>(Resource.Id.txtSettingUser).Text);
            Assert.Equal("admin123", phone.View<EditText>(Resource.Id.txtSettingPassword).Text);
            Assert.Equal(phone.Address, phone.View<EditText>(Resource.Id.txtSettingServerAddress).Text);
            phone.Do("type txtSettingPassword yeni\nclick btnSettingLogin");
            Assert.Contains("Uygulama ayarlarınız kaydedildi!", phone.Dialog);
            // Saving, then starting the app again, must load the new password. The profile keeps
            // it encrypted, hence the Decrypt.
            phone.Start();
            Assert.Equal("yeni", Cryptor.CalritraCryptorEngine.Decrypt(GlobalClass.Instance.User.Password));
        }

        [Fact]
        public void J14_ReportsShowTheUsersReportPage()
        {
            using var phone = new Phone();
            phone.SignIn("musteri", "musteri123");
            phone.Do("option home\nitem left_drawer 3");
            // The report page address is built from the address the user typed, plus a usr value
            // expected for the musteri user signed in here.
            Assert.Equal("http://" + phone.Address + "/Pergomobile/reports.asp?usr=2", phone.View<WebView>(Resource.Id.reports_webView).Url);
        }

        [Fact]
        public void J15_AboutShowsTheAboutPage()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("option home\nitem left_drawer 4");
            Assert.Equal("http://" + phone.Address + "/Pergomobile/aboutandroid.htm", phone.View<WebView>(Resource.Id.aboutWebView).Url);
        }

        [Fact]
        public void J16_ExitAsksThenEndsTheProcess()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("option home\nitem left_drawer 5");
            Assert.Equal("\"Uyarı\" \"Uygulamadan çıkış yapmak istediğinize emin misiniz?\" [Hayır] [Evet]", phone.Dialog);
            // Hayır keeps the process running and leaves the main screen on top. Evet ends the
            // process, which Device.Ended reports.
            phone.Do("click Hayır");
            Assert.False(phone.Device.Ended);
            Assert.IsType<MainActivity>(phone.Top);
            phone.Do("item left_drawer 5\nclick Evet");
            Assert.True(phone.Device.Ended);
        }

        [Fact]
        public void J17_DeviceLocationIsSentWhenTheServiceAllowsIt()
        {
            using var phone = new Phone();
            phone.SignIn();
            // Waits until the app holds its permission to send its location. The service grants it
            // only to users whose UpdateLocation attribute is true.
            Assert.True(phone.Until(() => GlobalClass.Instance.IsUpdateLocation));
            phone.Do("home\nresume\nwait 1");
            // Single shows the app keeps one location request at a time: after returning it asks
            // every 30000 ms, and after home every 60000 ms or 50 m.
            Assert.Equal(30000, phone.Device.LocationRequests.Single().MinTime);
            phone.Do("gps 41.5 29.5");
            // A gps fix reaches the service as UpdateDeviceLocation with the user, latitude and
            // longitude.
            Assert.True(phone.Until(() => phone.ServiceLog.ToString().Contains("UpdateDeviceLocation admin 41.5 29.5")));
            phone.Do("home");
            Assert.Equal(60000, phone.Device.LocationRequests.Single().MinTime);
            Assert.Equal(50, phone.Device.LocationRequests.Single().MinDistance);
        }

        [Fact]
        public void J18_BackBringsThePreviousTitleAndDrawerCheck()
        {
            using var phone = new Phone();
            phone.SignIn();
            // Back from settings returns to the list with its title and drawer row 1 checked. A
            // second back returns to the map with row 0 checked.
            phone.Do("option home\nitem left_drawer 1\noption home\nitem left_drawer 2\nback");
            Assert.Equal("Liste", phone.View<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar_actionBar).Title);
            Assert.Equal(1, phone.View<ListView>(Resource.Id.left_drawer).CheckedItemPosition);
            phone.Do("back");
            Assert.Equal("Harita", phone.View<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar_actionBar).Title);
            Assert.Equal(0, phone.View<ListView>(Resource.Id.left_drawer).CheckedItemPosition);
        }

        [Fact]
        public void J19_BackgroundAndReturnSignInAgainKeepingFlags()
        {
            using var phone = new Phone();
            // A listener on a free loopback port that never accepts or answers, so the login stays
            // pending with its progress dialog open.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            phone.Do("type txtWindowServiceAddress " + silent.LocalEndpoint + "\nclick btnSetServerAddress\ntype txtUserName admin\ntype txtPassword admin123\nclick btnLogin");
            Assert.Contains("Giriş yapılıyor...", phone.Dialog);
            var client = GlobalClass.Instance.Client;
            // Going home and back must drop that dialog and make a new client, which NotSame
            // checks.
            phone.Do("home\nresume");
            Assert.Empty(phone.Device.Dialogs);
            Assert.NotSame(client, GlobalClass.Instance.Client);
            silent.Stop();
            // Reopens the address dialog, the screen a new phone starts on, so that SignIn can run
            // from there.
            phone.Do("click txtServerAddress");
            phone.SignIn();
            phone.Do("marker 34 KLM 482 (Cekici)\nclick Hareket alarmı");
            var terminals = GlobalClass.Instance.Terminals;
            // Home and resume sign in again. The new Terminals list must keep T1's movement alarm,
            // and a later T1 record still sounds it.
            phone.Do("home\nresume");
            Assert.True(phone.Until(() => GlobalClass.Instance.Terminals != terminals && phone.Screen.Contains("marker")));
            Assert.True(GlobalClass.Instance.Terminals.Single(t => t.TerminalId == "T1").MovementSound);
            phone.AddPosition(101, "T1", 4, "2025-05-14T10:00:00");
            Assert.True(phone.Until(() => phone.Printed.Contains("sound warning")));
        }

        [Fact]
        public void J20_RotationKeepsStateOnBothScreens()
        {
            using var phone = new Phone();
            phone.Do("type txtWindowServiceAddress " + phone.Address + "\nclick btnSetServerAddress\ntype txtUserName admin\nrotate");
            // Rotating the login screen keeps the typed user name and the chosen address.
            Assert.Equal("admin", phone.View<EditText>(Resource.Id.txtUserName).Text);
            Assert.Equal(phone.Address, phone.View<TextView>(Resource.Id.txtServerAddress).Text);
            phone.Do("type txtPassword admin123\nclick btnLogin");
            Assert.True(phone.Until(() => phone.Top is MainActivity && phone.Screen.Contains("marker")));
            phone.Do("option home\nitem left_drawer 2");
            var main = phone.Top;
            string screen = phone.Do("rotate\nscreen");
            // Rotating the main screen keeps the same activity object and its settings page with
            // the profile's user name.
            Assert.Same(main, phone.Top);
            Assert.Contains("Toolbar toolbar_actionBar \"Ayarlar\"", screen);
            Assert.Contains("EditText txtSettingUser \"admin\"", screen);
        }
    }
}
