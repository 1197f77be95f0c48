using System;
using System.IO;
using Calritra.Global;
using Xunit;
using Xunit.Abstractions;

namespace Calritra.Tests
{
    public class RuleTests
    {
        readonly ITestOutputHelper o;
        public RuleTests(ITestOutputHelper o) { this.o = o; }

        [Fact]
        public void Explore()
        {
            using var phone = new Phone();
            phone.SignIn();
            o.WriteLine(phone.Do("option home\nitem left_drawer 1\nscreen"));
            o.WriteLine(phone.Do("scroll pinnedListView 2\nscreen"));
            o.WriteLine(phone.Do("type txtTerminalSearch tir\nscreen"));
            o.WriteLine(phone.Do("option home\nitem left_drawer 2\nscreen"));
            o.WriteLine(phone.ServiceLog.ToString());
        }
    }
}
