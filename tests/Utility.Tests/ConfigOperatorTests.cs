/*
 * Checks that ConfigOperator reads appSettings values, gives an empty string for a missing key,
 * and that ModifiedAppSettings both changes and adds keys, saving them to the running program's
 * config file.
 */
using System;
using System.IO;
using BrariNex.Utility;
using Xunit;

namespace Utility.Tests
{
    public class ConfigOperatorTests
    {
        [Fact]
        public void ModifiedSettingIsReadBack()
        {
            // Expects the config to start with service_ip set to 127.0.0.1.
            Assert.Equal("127.0.0.1", ConfigOperator.GetConfigValueByKey("service_ip"));
            Assert.Equal(string.Empty, ConfigOperator.GetConfigValueByKey("no_such_key"));

            try
            {
                ConfigOperator.ModifiedAppSettings("service_ip", "127.0.0.2");
                ConfigOperator.ModifiedAppSettings("added_key", "x");

                Assert.Equal("127.0.0.2", ConfigOperator.GetConfigValueByKey("service_ip"));
                Assert.Equal("x", ConfigOperator.GetConfigValueByKey("added_key"));
                // saved into the program's own config file
                string saved = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                Assert.Contains("value=\"127.0.0.2\"", saved);
                Assert.Contains("key=\"added_key\"", saved);
            }
            finally
            {
                // Restores the starting value so a later run passes again.
                ConfigOperator.ModifiedAppSettings("service_ip", "127.0.0.1");
            }
        }
    }
}
