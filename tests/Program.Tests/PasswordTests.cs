/*
 * Checks two sides of logging in: stored passwords and the login dialog. The first test shows that
 * Crypto.EncryptString gives the same output for the same text, and that DecryptString turns it
 * back. The second test points MyDB at a login service and clears the current user. It then clicks
 * the dialog's OK button through reflection and checks the token, the user and the rights that
 * SetHakAksesUser reads next.
 */
using System;
using System.Reflection;
using BriviVan;
using BriviVan.Data_Master;
using Crypto = ObsaRix.Crypto;
using Xunit;

namespace Program.Tests
{
    // USERS.USERPWD holds Crypto.EncryptString(password); every login compares against it.
    public class PasswordTests
    {
        [Fact]
        public void StoredPasswordDecryptsToWhatWasTyped()
        {
            string stored = Crypto.EncryptString("rahasia");
            Assert.NotEqual("rahasia", stored);
            // The output is the same on every call, so the same typed password always gives the
            // same stored string.
            Assert.Equal(stored, Crypto.EncryptString("rahasia"));
            Assert.Equal("rahasia", Crypto.DecryptString(stored));
        }

        // BukaData's login dialog keeps who logged in, and the user's rights are read for that user.
        [Fact]
        public void LoginDialogKeepsTheUserWhoseRightsAreThenRead()
        {
            // Both settings can be changed through environment variables; without them the test
            // uses a local service and the DEMO tenant.
            string url = Environment.GetEnvironmentVariable("BRAVIVIA_SERVICEURL") ?? "http://127.0.0.1:5080";
            MyDB.tenant = Environment.GetEnvironmentVariable("BRAVIVIA_TENANT") ?? "DEMO";
            MyDB.ServiceUrl = url;
            MyDB.UrlLogin = url + "/api/login";
            // These start empty and false, so the values checked below can only come from this
            // login.
            Variables.AppUserID = Variables.AppUserName = "";
            UserAkses.Sistem_SetupProgram = false;
            using (frmInputPassword login = new frmInputPassword())
            {
                login.RunPassowrd(false, true);
                login.txtNama.Text = "admin";
                login.txtPassword.Text = "admin";
                // The handler is private, so it is called through reflection with the dialog as
                // sender, as a real click would call it.
                typeof(frmInputPassword).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { login, EventArgs.Empty });
            }
            Assert.NotEqual("", MyDB.token);
            Assert.Equal("admin", Variables.AppUserName);
            Assert.Equal("1", Variables.AppUserID);

            // This is called only after the user ID is set, because it reads the rights of that
            // user.
            MyFunction.SetHakAksesUser();
            Assert.True(UserAkses.Sistem_SetupProgram);
        }
    }
}
