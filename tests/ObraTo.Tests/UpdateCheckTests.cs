using System.Net;
using Xunit;

namespace ObraTo.Tests
{
    /// <summary>
    /// FrmMain's start-up update check against stubs/UpdateServer, at the URL of this test
    /// assembly's App.config.
    /// </summary>
    public class UpdateCheckTests
    {
        static FrmMain Check(string latestVersion)
        {
            HttpListener server = UpdateServer.Program.Start("http://127.0.0.1:8766/", latestVersion, "http://dl.example/obrato.exe");
            try
            {
                FrmMain frm = new FrmMain();
                frm.checkUpdateService();
                return frm;
            }
            finally
            {
                // Closed in finally so the port is freed even if the form or the check throws.
                server.Close();
            }
        }

        [Fact]
        public void AnotherVersionIsFlaggedWithItsDownloadUrl()
        {
            using (FrmMain frm = Check("1.0.0.6"))
            {
                Assert.True(Priv.Get<bool>(frm, "_needUpdate"));
                Assert.Equal("http://dl.example/obrato.exe", Priv.Get<string>(frm, "_updateUrl"));
            }
        }

        [Fact]
        public void TheSameVersionIsNotFlagged()
        {
            using (FrmMain frm = Check("1.0.0.5"))
            {
                Assert.False(Priv.Get<bool>(frm, "_needUpdate"));
                Assert.Equal("", Priv.Get<string>(frm, "_updateUrl"));
            }
        }
    }
}
