using System.IO;
using Calritra.ActivityClass;
using Calritra.Global;
using Xunit;

namespace Calritra.Tests
{
    public class JobTests
    {
        [Fact]
        public void J1_StartShowsSplashThenLoginWithoutHistory()
        {
            using var phone = new Phone(start: false);
            string shown = phone.Start();
            Assert.Contains("> SplassScreenActivity", shown);
            Assert.Contains("> UserLoginActivity", shown);
            phone.Do("back\nback");
            Assert.Null(phone.Top);
        }

        [Fact]
        public void J4_SignInSavesProfileAndAddressAndOpensMainScreen()
        {
            using var phone = new Phone();
            phone.SignIn();
            Assert.Contains("Harita", phone.Screen);
            Assert.Equal(phone.Address, File.ReadAllText(Path.Combine(phone.Home, "serviceaddress.txt")));
            Assert.True(File.Exists(Path.Combine(phone.Home, "user.xml")));
            Assert.Equal(3, GlobalClass.Instance.Terminals.Count);
            Assert.Equal(100, GlobalClass.Instance.LastPk);
        }
    }
}
