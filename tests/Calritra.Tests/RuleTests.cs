/*
 * Checks the app's rules end to end. Most tests start a Phone, sign in, feed the service position
 * records or UI commands, and read the outcome back from GlobalClass.Instance, the adapters or the
 * screen text. Direction labels, list joining and the saved profile are tested by calling the
 * app's code directly. Each Phone test gets its own service, port and home folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Android.Griffin;
using Android.Widget;
using Calritra.BaseAdapters;
using Calritra.Cryptor;
using Calritra.Extensions;
using Calritra.Global;
using Calritra.Models;
using MiteTo.Models;
using Xunit;

namespace Calritra.Tests
{
    /// <summary>The rules the jobs rest on, each group through the app's own code.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Looks up a terminal in the current GlobalClass instance; First throws if the id is
        /// missing, which fails the test.
        /// </summary>
        static Terminal T(string id)
        {
            return GlobalClass.Instance.Terminals.First(t => t.TerminalId == id);
        }

        [Fact]
        public void PositionRecords_AppliedByTypeOlderSkippedLastPkHighest()
        {
            using var phone = new Phone();
            phone.SignIn();
            // Dated 08:00, this record is older than T3's 09:00 PositionDate, so it must be
            // skipped: T3 keeps speed 54, battery 100, distance 64 and its marker at 38.4,27.2.
            // LastPk still has to reach 104.
            phone.AddPosition(101, "T3", 4, "2025-05-14T08:00:00");
            // Type 1 for T2 brings it online at 10:00, and its distance ends at 2.5 rather than
            // 146 plus 2.5.
            phone.AddPosition(102, "T2", 1, "2025-05-14T10:00:00");
            // Type 2 takes T1 offline at 10:00, and type 4 a minute later moves it to 41.1,29.1;
            // both records add their 2.5 to the distance.
            phone.AddPosition(103, "T1", 2, "2025-05-14T10:00:00");
            phone.AddPosition(104, "T1", 4, "2025-05-14T10:01:00");
            Assert.True(phone.Until(() => GlobalClass.Instance.LastPk == 104));
            string screen = phone.Screen;

            Assert.Equal(((short)54, (byte)100, 64.0, "Bornova"), (T("T3").Speed.Value, T("T3").Battery.Value, T("T3").Distance.Value, T("T3").Address));
            Assert.Equal(2, Regex.Matches(screen, "marker \"35 EGE 704 \\(Tir\\)\" 38.4,27.2").Count);

            Assert.True(T("T2").IsOnline);
            Assert.Equal(new DateTime(2025, 5, 14, 10, 0, 0), T("T2").OnlineDate);
            Assert.Equal(2.5, T("T2").Distance);

            var t1 = T("T1");
            Assert.False(t1.IsOnline);
            Assert.Equal(new DateTime(2025, 5, 14, 10, 0, 0), t1.OfflineDate);
            Assert.Equal((41.1, 29.1, (short)30, (short)10, "Yeni"), (t1.Latitude.Value, t1.Longitude.Value, t1.Speed.Value, t1.Direction.Value, t1.Address));
            Assert.Equal(new DateTime(2025, 5, 14, 10, 1, 0), t1.PositionDate);
            Assert.Equal(2, Regex.Matches(screen, "marker \"34 KLM 482 \\(Cekici\\)\" 41.1,29.1").Count);
            // Each record applied once: a batch re-read from a lower LastPk would add its distances again.
            Assert.Equal(38.5 + 2.5 + 2.5, t1.Distance);
        }

        [Theory]
        [InlineData("admin", "admin123", 103, "T1,T2,T3")]
        [InlineData("musteri", "musteri123", 102, "T3")]
        [InlineData("surucu", "surucu123", 103, "T2,T3")]
        public void LastPositions_ReachOnlyTheTerminalsOfTheUsersAuthority(string user, string password, long lastPk, string moved)
        {
            using var phone = new Phone();
            phone.SignIn(user, password);
            // One record per terminal, so each user's reach shows: musteri sees only T3, so LastPk
            // is expected to stop at 102, while admin and surucu reach 103. Only the terminals
            // each user may see get address Yeni.
            phone.AddPosition(101, "T1", 4, "2025-05-14T10:00:00");
            phone.AddPosition(102, "T3", 4, "2025-05-14T10:00:00");
            phone.AddPosition(103, "T2", 4, "2025-05-14T10:00:00");
            Assert.True(phone.Until(() => GlobalClass.Instance.LastPk == lastPk));
            Assert.Equal(moved, string.Join(",", GlobalClass.Instance.Terminals.Where(t => t.Address == "Yeni").Select(t => t.TerminalId).OrderBy(x => x)));
        }

        [Fact]
        public void RightPanelSearch_MatchesLongOrShortNameIgnoringCase()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("option action_toggle_right_panel");
            // Each pair is the search text and the expected ShortNames in adapter order. Empty
            // text lists all three as T1, T3, T2. "klm 4" and "ege" hit long names only, "TIR"
            // shows that case is ignored, "I" matches the i in Cekici and Tir, and "x" empties the
            // list.
            foreach (var (text, rows) in new[] { ("", "Cekici,Tir,Kamyon"), ("kam", "Kamyon"), ("ege", "Tir"), ("klm 4", "Cekici"), ("TIR", "Tir"), ("I", "Cekici,Tir"), ("x", "") })
            {
                phone.Do("type txtTerminalSearch " + text);
                var adapter = (BaseAdapter<Terminal>)phone.View<ListView>(Resource.Id.right_drawer).Adapter;
                Assert.Equal(rows, string.Join(",", Enumerable.Range(0, adapter.Count).Select(i => adapter[i].ShortName)));
            }
        }

        [Fact]
        public void VehicleList_CompanyHeadersOverTheirTerminalsPinnedWhileScrolledAndFiltered()
        {
            using var phone = new Phone();
            phone.SignIn();
            // Opens the side drawer and picks its second entry, the vehicle list.
            phone.Do("option home\nitem left_drawer 1");
            var list = phone.View<PinnedSectionListView>(Resource.Id.pinnedListView);
            // Each row shows the company name for a header or the terminal id otherwise, then its
            // section index and list index, so "T2:0,2" is the third row, inside the first
            // section.
            Func<string> rows = () =>
            {
                var a = (VehicleListAdapter)list.Adapter;
                return string.Join(" ", Enumerable.Range(0, a.Count).Select(a.GetItem)
                    .Select(i => (i.Type == Item.SECTION ? i.Name : i.TerminalId) + ":" + i.sectionPosition + "," + i.listPosition));
            };
            Assert.Equal("Anadolu:0,0 T1:0,1 T2:0,2 Ege:1,3 T3:1,4", rows());
            string screen = phone.Screen;
            Assert.Contains("#0 TextView txtSectionName \"Anadolu (2)\"", screen);
            Assert.Contains("#3 TextView txtSectionName \"Ege (1)\"", screen);

            // At the top the first header is itself visible, so nothing is pinned. Scrolled to row
            // 2, the Anadolu header at row 0 is pinned, and at row 4 the Ege header at row 3. At
            // row 3 the Ege header is the first row again, so the pin is cleared.
            Assert.Null(list.mPinnedSection);
            phone.Do("scroll pinnedListView 2");
            Assert.Equal(0, list.mPinnedSection?.position);
            phone.Do("scroll pinnedListView 4");
            Assert.Equal(3, list.mPinnedSection?.position);
            phone.Do("scroll pinnedListView 3");
            Assert.Null(list.mPinnedSection);

            // Filtering rebuilds the rows: companies with no match drop out, positions are
            // renumbered from zero, and the header count falls to the number of matches.
            phone.Do("type txtTerminalSearch KAMYON");
            Assert.Equal("Anadolu:0,0 T2:0,1", rows());
            Assert.Contains("#0 TextView txtSectionName \"Anadolu (1)\"", phone.Screen);
            phone.Do("type txtTerminalSearch ege 7");
            Assert.Equal("Ege:0,0 T3:0,1", rows());
        }

        /// <summary>
        /// Both edges of each band are tested. From 22 the label changes every 45 or 46 degrees (22
        /// to 67, 68 to 112, and so on); values below 22, including -1, and from 338 up read Kuzey.
        /// </summary>
        [Theory]
        [InlineData(-1, "Kuzey")]
        [InlineData(21, "Kuzey")]
        [InlineData(22, "Kuzey Doğu")]
        [InlineData(67, "Kuzey Doğu")]
        [InlineData(68, "Doğu")]
        [InlineData(112, "Doğu")]
        [InlineData(113, "Güney Doğu")]
        [InlineData(157, "Güney Doğu")]
        [InlineData(158, "Güney")]
        [InlineData(202, "Güney")]
        [InlineData(203, "Güney Batı")]
        [InlineData(247, "Güney Batı")]
        [InlineData(248, "Batı")]
        [InlineData(292, "Batı")]
        [InlineData(293, "Kuzey Batı")]
        [InlineData(337, "Kuzey Batı")]
        [InlineData(338, "Kuzey")]
        public void ToDirection_EightBandsOfAboutFortyFiveDegrees(short direction, string label)
        {
            Assert.Equal(label, direction.ToDirection());
        }

        /// <summary>
        /// The second case passes no values, so params yields an empty array and the expected text
        /// is empty.
        /// </summary>
        [Theory]
        [InlineData("1,2,3", 1, 2, 3)]
        [InlineData("")]
        public void ToCommaSeperated_JoinsWithoutTrailingComma(string joined, params int[] values)
        {
            Assert.Equal(joined, values.ToList().ToCommaSeperated());
        }

        [Fact]
        public void SavedProfileAndAddress_ReadBackByTheNextStart()
        {
            var field = typeof(GlobalClass).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
            string home = Directory.CreateTempSubdirectory("profile").FullName;
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", home);
            try
            {
                field.SetValue(null, null);
                Assert.Null(GlobalClass.Instance.User);
                Assert.Null(GlobalClass.Instance.GetEndpointAddress());

                GlobalClass.Instance.User = new UserInfo { UserName = "a1", Password = "b2", RememberMe = true };
                GlobalClass.Instance.ServerAddress = "127.0.0.1:8080";
                GlobalClass.Instance.SaveUserProfile();
                GlobalClass.Instance.SaveEndpointAddress();
                // Resetting the singleton imitates the next start, which has to read both saved
                // files back.
                field.SetValue(null, null);

                var user = GlobalClass.Instance.User;
                Assert.Equal(("a1", "b2", true), (user.UserName, user.Password, user.RememberMe));
                // ServerAddress is not restored from disk; only GetEndpointAddress reads the saved
                // address.
                Assert.Null(GlobalClass.Instance.ServerAddress);
                Assert.Equal("127.0.0.1:8080", GlobalClass.Instance.GetEndpointAddress());
            }
            finally
            {
                field.SetValue(null, null);
                Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", null);
                Directory.Delete(home, true);
            }
        }

        [Fact]
        public void SettingsChecks_FieldsRequiredThenSavedEncrypted()
        {
            using var phone = new Phone();
            phone.SignIn();
            phone.Do("option home\nitem left_drawer 2\ntype txtSettingServerAddress\nclick btnSettingLogin");
            Assert.Contains("\"Sunucu adresi girişi yapmalısınız!\"", phone.Dialog);
            phone.Do("back\ntype txtSettingServerAddress 127.0.0.1:9999");
            phone.SetText(Resource.Id.txtSettingUser, "  ");
            phone.Do("click btnSettingLogin");
            Assert.Contains("\"Kullanıcı adı girişi yapmalısınız!\"", phone.Dialog);
            phone.Do("back\ntype txtSettingUser yeni");
            phone.SetText(Resource.Id.txtSettingPassword, " ");
            phone.Do("click btnSettingLogin");
            Assert.Contains("\"Şifre girişi yapmalısınız!\"", phone.Dialog);
            phone.Do("back\ntype txtSettingPassword sifre9\nclick btnSettingLogin");
            Assert.Contains("\"Uygulama ayarlarınız kaydedildi!\"", phone.Dialog);

            // The address is stored as plain text. The saved user name differs from what was typed
            // and decrypts back to it, and so does the password.
            Assert.Equal("127.0.0.1:9999", File.ReadAllText(Path.Combine(phone.Home, "serviceaddress.txt")));
            UserInfo saved;
            using (var reader = new StreamReader(Path.Combine(phone.Home, "user.xml")))
                saved = (UserInfo)new XmlSerializer(typeof(UserInfo)).Deserialize(reader);
            Assert.NotEqual("yeni", saved.UserName);
            Assert.Equal(("yeni", "sifre9"), (CalritraCryptorEngine.Decrypt(saved.UserName), CalritraCryptorEngine.Decrypt(saved.Password)));
        }

        [Theory]
        [InlineData("admin", "admin123", "34 KLM 482 (Cekici)", "|Aracı Durdur|Araç Çalıştırılabilsin")]
        [InlineData("musteri", "musteri123", "35 EGE 704 (Tir)", "")]
        public void ActionSheet_EntriesFollowVehicleOnOffAuthorityAndToggle(string user, string password, string marker, string onOff)
        {
            using var phone = new Phone();
            phone.SignIn(user, password);
            // Opens the marker's action sheet and collects its Button labels from the screen text,
            // one per line, joined with a bar.
            Func<string> entries = () => string.Join("|", Regex.Matches(phone.Do("marker " + marker + "\nscreen"), "^\\s+Button \"(.*)\"$", RegexOptions.Multiline).Select(m => m.Groups[1].Value));
            // onOff begins with a bar so that it splices into the list. Only admin, who has
            // VehicleOnOffAuthority, gets the two on/off entries, and musteri uses T3's marker
            // because that is the only one it sees.
            Assert.Equal("Ekranda tut|Hareket alarmı|Konum Bilgisi Göndersin|Seri Konum Göndersin" + onOff + "|Kapat", entries());
            // Each entry toggles its own label, and undoing both brings back the labels the sheet
            // started with.
            phone.Do("click Ekranda tut");
            Assert.StartsWith("Ekranda tutma|Hareket alarmı|", entries());
            phone.Do("click Hareket alarmı");
            Assert.StartsWith("Ekranda tutma|Hareket alarmını kapat|", entries());
            phone.Do("click Ekranda tutma\nmarker " + marker + "\nclick Hareket alarmını kapat");
            Assert.StartsWith("Ekranda tut|Hareket alarmı|", entries());
        }
    }
}
