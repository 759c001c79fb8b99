/*
 * Checks the generated Settings class in two ways: one test confirms each property's declared
 * default, the other writes non-default values, saves them and reads them back. Both tests use the
 * shared Settings.Default instance, so the second test must restore defaults to avoid changing
 * what the first one sees.
 */
using SCM.Properties;
using Xunit;

namespace SCM.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void DefaultHoldsEachDeclaredDefault()
        {
            var settings = Settings.Default;
            Assert.Equal("", settings.P1ExecutePath);
            Assert.Equal("", settings.P2ExecutePath);
            Assert.Equal(0, settings.ECOMode);
            Assert.Equal(0, settings.OSDefaultPowerScheme);
            // Only these two flags default to true; the remaining booleans default to false.
            Assert.True(settings.IsFirstClickTurboBattery);
            Assert.True(settings.Initial_state_TouchPad);
            Assert.False(settings.TurboBattery_BluetoothPower);
            Assert.False(settings.TurboBattery_WirelessPower);
            Assert.False(settings.TurboBattery_WebcamPower);
            Assert.False(settings.KeyboardLock);
            Assert.False(settings.RunSctask);
        }

        [Fact]
        public void SavedValuesComeBackInANewInstance()
        {
            var settings = Settings.Default;
            try
            {
                settings.P1ExecutePath = "/opt/p1";
                settings.P2ExecutePath = "/opt/p2";
                // Every value differs from its default, so each reload assertion proves a saved
                // value rather than a default.
                settings.ECOMode = 2;
                settings.OSDefaultPowerScheme = 3;
                settings.IsFirstClickTurboBattery = false;
                settings.Initial_state_TouchPad = false;
                settings.TurboBattery_BluetoothPower = true;
                settings.TurboBattery_WirelessPower = true;
                settings.TurboBattery_WebcamPower = true;
                settings.KeyboardLock = true;
                settings.RunSctask = true;
                settings.Save();

                // A fresh instance loads from the saved store instead of Default's in-memory
                // values, so these asserts show the values survived Save.
                var reloaded = new Settings();
                Assert.Equal("/opt/p1", reloaded.P1ExecutePath);
                Assert.Equal("/opt/p2", reloaded.P2ExecutePath);
                Assert.Equal(2, reloaded.ECOMode);
                Assert.Equal(3, reloaded.OSDefaultPowerScheme);
                Assert.False(reloaded.IsFirstClickTurboBattery);
                Assert.False(reloaded.Initial_state_TouchPad);
                Assert.True(reloaded.TurboBattery_BluetoothPower);
                Assert.True(reloaded.TurboBattery_WirelessPower);
                Assert.True(reloaded.TurboBattery_WebcamPower);
                Assert.True(reloaded.KeyboardLock);
                Assert.True(reloaded.RunSctask);
            }
            finally
            {
                // Runs even when an assert fails, restoring stored defaults so the defaults test
                // passes in any order.
                settings.Reset();
            }
        }
    }
}
