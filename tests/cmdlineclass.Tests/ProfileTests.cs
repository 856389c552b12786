/*
 * Checks that ToString on the WLAN profile structure writes each field as a name and value on its
 * own line.
 */
using System;
using CyreZo;
using Xunit;

public class ProfileTests
{
    [Fact]
    public void ToStringListsEachFieldOnALine()
    {
        var profile = new SEBRING_WLAN_PROFILE_V1
        {
            szProfileName = "Home",
            szSSID = null,
            EncryMethod = NET_ENCRYPTION_TYPE.ET_WPA2_PSK
        };

        string[] lines = profile.ToString().Split(Environment.NewLine);

        Assert.Contains("szProfileName :Home", lines);
        // A null string field is expected with a '>' separator before null instead of the ':' used
        // for set values.
        Assert.Contains("szSSID >null", lines);
        Assert.Contains("EncryMethod :ET_WPA2_PSK", lines);
    }
}
