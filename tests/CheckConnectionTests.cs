/*
 * Checks that CheckConnection.OK returns true for an update URL on localhost and false for one on
 * an unresolvable host. Each URL runs in a fresh app domain whose config file supplies it.
 */
using System;
using System.IO;
using UpdaterProject.Classes;
using Xunit;

namespace UpdaterProject.Tests
{
    public class CheckConnectionTests
    {
        [Fact]
        public void OkOnlyWhenUpdateHostResolves()
        {
            Assert.True(OkWithUpdateUrl("http://localhost/updater/README.md"));
            Assert.False(OkWithUpdateUrl("http://no-such-host.invalid/updater/README.md"));
        }

        // Settings are read once per app domain, so each URL gets a domain with its own config file.
        static bool OkWithUpdateUrl(string url)
        {
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<configuration><appSettings><add key=\"UpdateUrl\" value=\"" + url + "\" /></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain(url, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // RunOK runs inside the new domain and stores its result in that domain's "ok" slot.
            // The slot is read before Unload discards the domain.
            domain.DoCallBack(RunOK);
            bool ok = (bool)domain.GetData("ok");
            AppDomain.Unload(domain);
            File.Delete(config);
            return ok;
        }

        static void RunOK()
        {
            AppDomain.CurrentDomain.SetData("ok", CheckConnection.OK());
        }
    }
}
