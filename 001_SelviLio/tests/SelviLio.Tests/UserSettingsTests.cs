/*
 * Tests how UserSettings reads and writes settings.txt in a fresh temp folder that
 * EASYCALL_CONFIG_DIR points to during each test. One test saves every field and reads them back
 * through a new instance. The other checks how NotificationsPosition names are mapped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SelviLio.MVVM.Model;
using Xunit;

namespace SelviLio.Tests
{
    /// <summary>
    /// Shares the collection with ServerConnectionServiceTests, so the two never set the
    /// environment variable at the same time.
    /// </summary>
    [Collection("EASYCALL_CONFIG_DIR")]
    public class UserSettingsTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "easycall-" + Guid.NewGuid().ToString("N"));

        public UserSettingsTests()
        {
            Directory.CreateDirectory(_dir);
            Environment.SetEnvironmentVariable("EASYCALL_CONFIG_DIR", _dir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("EASYCALL_CONFIG_DIR", null);
            Directory.Delete(_dir, true);
        }

        // An existing settings.txt keeps the first-run MessageBox away.
        private UserSettings Load(string settings)
        {
            // Each call overwrites the file, so the instance built here sees only the given text.
            File.WriteAllText(Path.Combine(_dir, "settings.txt"), settings);
            return new UserSettings();
        }

        [Fact]
        public void Saved_settings_are_read_back()
        {
            // Starting from a file with one unrelated key gives defaults, which the setters below
            // then replace before saving.
            var settings = Load("Login=x\n");
            settings.Login = "recepcja";
            settings.SignalRServerUrl = "http://127.0.0.1:5080";
            settings.KsSomedServerUrl = "http://127.0.0.1:5081";
            settings.PhoneNumber = "+48 22 000 11 22";
            settings.NotificationsPosition = NotificationPositionEnum.BOTTOM;
            settings.IsAutoCloseEnabled = true;
            settings.AutoCloseTimeInSeconds = 7.5;
            settings.PhoneNumberFormats = new List<string> { "+48 XXX XX XX XX", "+48XXXXXXXXX" };
            settings.SaveSettings();

            // A second instance has to read the file SaveSettings wrote, so the asserts test the
            // round trip rather than the object in memory.
            var read = new UserSettings();

            Assert.Equal("recepcja", read.Login);
            Assert.Equal("http://127.0.0.1:5080", read.SignalRServerUrl);
            Assert.Equal("http://127.0.0.1:5081", read.KsSomedServerUrl);
            Assert.Equal("+48 22 000 11 22", read.PhoneNumber);
            Assert.Equal(NotificationPositionEnum.BOTTOM, read.NotificationsPosition);
            Assert.True(read.IsAutoCloseEnabled);
            // Fields that were never set come back as false here and as null for Password.
            Assert.False(read.IsKeepPasswordEnabled);
            Assert.Equal(7.5, read.AutoCloseTimeInSeconds);
            Assert.Equal(new[] { "+48 XXX XX XX XX", "+48XXXXXXXXX" }, read.PhoneNumberFormats);
            Assert.Null(read.Password);
        }

        [Fact]
        public void Position_names_old_names_and_unknown_names()
        {
            // The old names UPPER_LEFT and LOWER_RIGHT map to TOP_LEFT and BOTTOM_RIGHT. An
            // unknown name or a missing key falls back to TOP_RIGHT.
            Assert.Equal(NotificationPositionEnum.TOP_LEFT, Load("NotificationsPosition=UPPER_LEFT\n").NotificationsPosition);
            Assert.Equal(NotificationPositionEnum.BOTTOM_RIGHT, Load("NotificationsPosition=LOWER_RIGHT\n").NotificationsPosition);
            Assert.Equal(NotificationPositionEnum.TOP_RIGHT, Load("NotificationsPosition=GDZIES\n").NotificationsPosition);
            Assert.Equal(NotificationPositionEnum.TOP_RIGHT, Load("Login=x\n").NotificationsPosition);
        }
    }
}
