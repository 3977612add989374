using System.Drawing;
using System.IO;
using PriroNia;
using Xunit;

namespace PriroNia.Tests.Model
{
    public class UserSettingsTests
    {
        [Fact]
        public void SettingsSavedAreLoadedBackAndAMissingFileGivesDefaults()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                // A missing file gives defaults; ZeOnRefresh is on by default.
                Assert.True(UserSettings.LoadFromFile(file).ZeOnRefresh);

                UserSettings s = new UserSettings();
                s.DefaultFont = new Font("Arial", 12f, FontStyle.Italic);
                s.ZeOnRefresh = false;
                s.AutoRefresh = true;
                s.UnitOfMeasure = 1;
                s.LeaseIndex = 4;
                // Every field set above is changed from its default, so each assert below proves a
                // round trip.
                UserSettings.SaveToFile(file, s);

                UserSettings loaded = UserSettings.LoadFromFile(file);
                Assert.Equal(12f, loaded.DefaultFont.Size);
                Assert.True(loaded.DefaultFont.Italic);
                Assert.False(loaded.ZeOnRefresh);
                Assert.True(loaded.AutoRefresh);
                Assert.Equal(1, loaded.UnitOfMeasure);
                Assert.Equal(4, loaded.LeaseIndex);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
