using ObsaRix;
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
            Assert.Equal(stored, Crypto.EncryptString("rahasia"));
            Assert.Equal("rahasia", Crypto.DecryptString(stored));
        }
    }
}
