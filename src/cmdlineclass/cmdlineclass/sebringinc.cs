using System;
using System.Runtime.InteropServices;

namespace CyreZo
{
/// <summary>
/// Console entry point. It takes the expected access point name as the first argument, asks the
/// Sebring DLL for the current AP, and prints one marked line. That line says whether the adapter
/// is associated with an AP of that name, and gives the AP's MAC address string.
/// </summary>
class SebMain
    {
        /// <summary>
        /// Sets the main thread to a single-threaded apartment before Main runs. The work itself is
        /// plain P/Invoke into SebringDLL.dll.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
          
            // Every SEBRING_API call is a DllImport, so a missing or unloadable SebringDLL.dll
            // surfaces as an exception on the first call. The catch below then ends the run with
            // nothing written to the console. Callers must treat "no output" as a possible result,
            // distinct from False.
            try
            {
            // args[0] is read further down, so this guard is what keeps an empty argument list
            // from throwing there.
            if (args.Length == 0)
              {
                // With no name to compare against, the run ends before any DLL call and prints
                // nothing.
                return;
              }
            // Per its summary, this links the DLL's APIs and returns false if linking fails. It is
            // called first so that the later calls find the APIs linked.
            SEBRING_API.LoadSebringAPI();
            // Receives the device list pointer from EnumerateDevices. This code does not read from
            // it.
            IntPtr pDevList;
            // This is the [in, out] count for EnumerateDevices. It goes in as 0 and the DLL writes
            // the number of members back into it.
            uint dwDevCount = 0;
            // Runs after LoadSebringAPI and before GetAPInfo. The bool result is not used, so a
            // failed enumeration does not stop the run.
            SEBRING_API.EnumerateDevices(out pDevList, ref dwDevCount);

            // A new struct starts with null strings, zero enums and false flags. Any field the DLL
            // leaves untouched keeps these values.
            SEBRING_WLAN_APINFO APInfo = new SEBRING_WLAN_APINFO();
            
            // Passed by ref and filled in place by the DLL. The struct uses the default sequential
            // Ansi layout. Each string is a fixed 33-character buffer, so a returned value holds
            // at most 32 characters before the terminator. Each Boolean crosses as a 4-byte BOOL,
            // unlike the single bytes in SEBRING_WLAN_APINFO_EX. Changing a field's type or order
            // here changes the offsets the DLL writes to.
            SEBRING_API.GetAPInfo(ref APInfo);
            // Both sides are trimmed, so padding on either end is ignored. The comparison is
            // ordinal and case-sensitive. For example, "Lab " matches "Lab", but "lab" does not. A
            // name match alone is not enough: bAssociated must also be true. If szAPName came back
            // null, Trim would throw and the run would print nothing.
            Boolean match = APInfo.szAPName.Trim() == args[0].Trim() && APInfo.bAssociated;
            // Prints "<[[[True," or "<[[[False," followed by the MAC string and "]]]>". Boolean
            // prints as "True" or "False". The bracket markers delimit the result for whatever
            // reads this output. The MAC text is copied as returned, so "N/A" can appear here.
            Console.WriteLine("<[[[" + match + "," + APInfo.szAPMACAddress + "]]]>");

          }
            catch
            {
          }

        }

    }

// Summary:
//     Defines the protocol type [802.11a/ 802.11b/ 802.11g] of the adapter.
public enum eProtoType
{
    //
    // Summary:
    //     802.11a - Data transfer upto 54 Mbps and 5.x GHz Radio band.
    PROTOCOL_A,
    //
    // Summary:
    //     802.11b -  Data transfer upto 11 Mbps and 2.4 GHz Radio band.
    PROTOCOL_B,
    /// <summary>
    /// These members carry implicit values in declaration order: A=0, B=1, AB=2, G=3, ABG=4,
    /// UNKNOWN=5. The values cross to the DLL as integers inside the AP and connection structs.
    /// Inserting or reordering members changes the meaning of every value after the change.
    /// </summary>
    PROTOCOL_AB,
    PROTOCOL_G,
    PROTOCOL_ABG,
    //
    // Summary:
    //     Unknown
    PROTOCOL_UNKNOWN
}

//
// Summary:
//     Defines the operating power mode of the adapters.
//
// Remarks:
//     For this API, only SEB_PM_FAST, SEB_PM_MAX, and SEB_PM_NO_PWR_MGMT modes will
//     be applicable.
public enum ePwrMgmnt
{
    //
    // Summary:
    //     Adapter will be set to power save operating mode.
    SEB_PM_FAST,
    //
    // Summary:
    //     Adapter will be set to high-performance operating mode.
    SEB_PM_MAX,
    //
    // Summary:
    //     Adapter will be set to constant aware operating mode.
    SEB_PM_NO_PWR_MGMT,
    /// <summary>
    /// These take the values 3, 4 and 5. Per the remarks above, they are not among the modes that
    /// apply to this API.
    /// </summary>
    SEB_PM_MIN,
    SEB_PM_MAX_PLUS,
    SEB_PM_UNKNOWN
}
//
// Summary:
//     Defines the different transmit power levels.
public enum eTransmitPwr
{
    //
    // Summary:
    //     Logically, equal to 100% of transmit power.
    TX_PWR_LVL_100,
    //
    // Summary:
    //     Logically, equal to 50% of transmit power.
    TX_PWR_LVL_50,
    //
    // Summary:
    //     Logically, equal to 25% of transmit power.
    TX_PWR_LVL_25,
    //
    // Summary:
    //     Logically, equal to 12% of transmit power.
    TX_PWR_LVL_12,
    //
    // Summary:
    //     Logically, equal to 6% of transmit power.
    TX_PWR_LVL_6,
    //
    // Summary:
    //     Logically, equal to 0% of transmit power.
    TX_PWR_LVL_0,
    /// <summary>
    /// Takes value 6. The levels above run from 0 (100%) to 5 (0%), so a larger value means less
    /// transmit power.
    /// </summary>
    PWR_LVL_UNKNOWN
}
//
// Summary:
//     Error codes and size limits used by the Sebring DLL's APIs.
public class SebringConstants
{
    //
    // Summary:
    //     API's executed successfully.
   public const int SEBRING_ERROR_SUCCESS=   0;

    //
    // Summary:
    //     Unidentified error.
    public const int SEBRING_ERROR_UNKNOWN= 1;

    //
    // Summary:
    //     Memory not available.
    public const int SEBRING_ERROR_OUTOFMEMORY = 2;

    //
    // Summary:
    //     Only one API should running and should not re-call the same API in different
    //     application. API could get failed.
    public const int SEBRING_ERROR_INVALIDREQUEST= 4;

    //
    // Summary:
    //     Maximum string length of Adapter
    public const int SEBRING_MAX_ADAP_STR_LEN= 61;

    //
    // Summary:
    //     Maximum string length.
    public const int SEBRING_MAX_STR_LEN= 33;

    //
    // Summary:
    //     Maximum string length for the big strings that are enclosed by '<' '>'.
    public const int SEBRING_MAX_BIG_STR_LEN= 256;

    //
    // Summary:
    //     Size of string which represents MAC Address.
    public const int SEBRING_MAX_MAC_STR_LEN= 13;

    //
    // Summary:
    //     Maximum Bytes in Password.
    public const int SEBRING_MAX_PASSWORD_LEN= 13;

    //
    // Summary:
    //     Maximum Bytes in Username.
    public const int SEBRING_MAX_USERNAME_LEN= 25;

    //
    // Summary:
    //     Maximum Bytes in Domain.
    public const int SEBRING_MAX_DOMAIN_LEN= 13;

    //
    // Summary:
    //     Size of string which represents WEP Keys.
    public const int SEBRING_MAX_WEP_STR_LEN= 27;

    //
    // Summary:
    //     Size of string which represents the PassPhrase.
    public const int SEBRING_MAX_PPHRASE_STR_LEN= 14;

    //
    // Summary:
    //     Size of string which represents the IP Address.
    public const int SEBRING_MAX_IP_STR_LEN= 16;

    //
    // Summary:
    //     Size of binary data which represents the MAC address.
    public const int SEBRING_MAC_BIN_LEN= 6;

    //
    // Summary:
    //     Maximum string length of PSK in hexadecimal characters.
    public const int SEBRING_MAX_PSK_STR_LEN= 65;

    //
    // Summary:
    //     Maximum string length of PSK PassPhrase.
    public const int SEBRING_MAX_PSK_PPHRASE_STR_LEN= 64;  

    //
    // Summary:
    //     Minimum string length of PSK PassPhrase.
    public const int SEBRING_MIN_PSK_PPHRASE_STR_LEN= 8;   

    //
    // Summary:
    //     PEM encoded certificates of upto 150 bytes.
    public const int SEBRING_MAX_CERT_BLOB_SIZE = 150;

    //
    // Summary:
    //     Length in bytes for domain string
    public const int SEBRING_MAX_1X_DOMAIN_LENGTH = 256;
    //
    // Summary:
    //     Maximum number of bytes in AID for FAST credentials
    public const int SEBRING_MAX_PAC_AID = 64;     

    //
    // Summary:
    //     Maximum number of bytes in IID for FAST credentials
    public const int SEBRING_MAX_PAC_IID = 128;

    //
    // Summary:
    //     Enables all the four Cisco features. It includes 133-KCKIP, 133-CCKM, 133-ACPT,
    //     and 133-UKIP.
    public const uint CISCO_ENABLE_ALL= 0xFFFFFFFF;

    //
    // Summary:
    //     Disables Cisco features included 133-KCKIP, 133-CCKM, 133-ACPT, and 133-UKIP.
    public const int CISCO_DISABLE_ALL= 0x00000000;

    //
    // Summary:
    //     Reserved byte length in SEBRING_WLAN_PROFILE_V1 structure.
    public const int SEBRING_RESERVED_LEN= 210;
  
}
//
// Summary:
//     This enum defines the radio bands that will be available for connecting to the
//     access point.
//
// Remarks:
//     This is useful when connecting to infrastructures like 802.11a or 802.11b.
public enum AVAILBANDS
{
    //
    // Summary:
    //     802.11a - 5.x Ghz band.
    BAND_11AONLY= 1,
    //
    // Summary:
    //     802.11b - 2.4 Ghz band.
    BAND_11BONLY,
    //
    // Summary:
    //     All 802.11a /802.11b bands should be enabled.
    BAND_11A_11B
}

//
// Summary:
//     Defines the type of Intel card.
public enum IntelAdapterType
{
    /// <summary>
    /// Numbering starts at 1, so e_Calexico=2, e_Trilogy25=3 and e_Calexico2=4. A zeroed
    /// IntelCardType matches no member, and its ToString prints "0".
    /// </summary>
    e_Sparks = 1,
    e_Calexico,
    e_Trilogy25,
    e_Calexico2
}

//
// Summary:
//     Defines the operations modes that are currently supported.
public enum OPER_MODE
{
    //
    // Summary:
    //     Adapter will connect to the Access point.
    OM_INFRASTRUCTURE = 0,
    //
    // Summary:
    //     Adapter will go Ad-Hoc and won't connect to the AP.
    OM_ADHOC,
    //
    // Summary:
    //     Unknown Operational mode is selected.
    OM_UNKNOWN
}

//
// Summary:
//     Defines the type of WEP.
public enum PM_WEP_ALGORITHM
{
    //
    // Summary:
    //     No WEP in use.
    PM_WEP_NONE = 0,
    //
    // Summary:
    //     Wired Equivalent Privacy - 40-bit length required
    PM_WEP_40BIT,
    //
    // Summary:
    //     Wired Equivalent Privacy - 104-bit length required
    PM_WEP_104BIT,
    //
    // Summary:
    //     Cisco Key Integrity Protocol (CKIP) - 40-bit length required
    PM_CKIP_40BIT,
    //
    // Summary:
    //     Cisco Key Integrity Protocol (CKIP) - 104-bit length required
    PM_CKIP_104BIT,
    //
    // Summary:
    //     Temporal Key Integrity Protocol (WPA-TKIP)
    PM_TKIP_ALG,
    //
    // Summary:
    //     Counter mode Cipher block chaining message authentication code
    PM_CCMP_ALG
}

//
// Summary:
//     Defines the 802.1X authentication protocols.
public enum PM_1XAUTH_ALGORITHM
{
    /// <summary>
    /// Values follow declaration order from 0: NONE=0 up to EAPSIM=7. This is the same order as
    /// listed on Dot1xAlgorithm in the profile struct. The DLL sees only the number, so the order
    /// must not change.
    /// </summary>
    PM_AUTH_NONE = 0,
    PM_AUTH_MD5,
    PM_AUTH_LEAP,
    PM_AUTH_TLS,
    PM_AUTH_TTLS,
    PM_AUTH_PEAP,
    PM_AUTH_FAST,
    PM_AUTH_EAPSIM
}

//
// Summary:
//     Defines the save, prompt or SSO mode of credentials.
public enum PM_1XCRED_MODE
{
    /// <summary>
    /// SAVE=0, PROMPT=1 and SSO=2. The value is passed as an integer in both the credential and the
    /// profile structs.
    /// </summary>
    PM_CRED_SAVE = 0,
    PM_CRED_PROMPT,
    PM_CRED_SSO
}

//
// Summary:
//     Defines the 802.1X tunnel (TTLS) protocols.
public enum PM_1XTUN_ALGORITHM
{
    /// <summary>
    /// Values run from NONE=0 to TLS=7 in declaration order, matching the list on
    /// Dot1xTunAlgorithm.
    /// </summary>
    PM_TUN_NONE = 0,
    PM_TUN_CHAP,
    PM_TUN_MD5,
    PM_TUN_MSCHAP,
    PM_TUN_MSCHAPV2,
    PM_TUN_PAP,
    PM_TUN_GTC,
    PM_TUN_TLS
}

//
// Summary:
//     Defines the origin of the credentials.
public enum PM_SEBRING_CRED_ORIGIN
{
    /// <summary>
    /// Values run from STATIC=0 to GSM=5 in declaration order. Reordering these would change what
    /// Dot1xCredOrigin means to the DLL.
    /// </summary>
    PM_ORIGIN_STATIC = 0,
    PM_ORIGIN_OTP,
    PM_ORIGIN_PIN,
    PM_ORIGIN_SMARTCARD,
    PM_ORIGIN_SIM,
    PM_ORIGIN_GSM
}

//
// Summary:
//     Defines the input method of WEP encryption. If it is input method of hexadecimal
//     characters then <see cref="P:INPUT_METHOD.IM_WEP"/> should be used and if it
//     is in characters then <see cref="P:INPUT_METHOD.IM_PASSPHRASE"/> should be used.
public enum INPUT_METHOD
{
    //
    // Summary:
    //     WEP Keys as Hexadecimal Characters (0-9, A-F)
    IM_WEP,
    //
    // Summary:
    //     WEP Key as String of any length of any characters.
    IM_PASSPHRASE
}
//
// Summary:
//     Defines the encryption types currently supported
public enum  NET_ENCRYPTION_TYPE
{
    //
    // Summary:
    //     No encryption (WEP must not be enabled)
    ET_OPEN = 1,
    //
    // Summary:
    //     Shared Key (WEP must be enabled)
    ET_SHARED,
    //
    // Summary:
    //     WEP with Open System and Shared Key; which means the adapter will try shared
    //     key and switch to open method ,if it fails.
    ET_OPENSHARED,
    //
    // Summary:
    //     Wi-Fi Protected Access (WPA802.1x/EAP is also implied)
    ET_WPA,
    //
    // Summary:
    //     WPA with Pre-Shared-Key (WPA)
    ET_WPA_PSK,
    //
    // Summary:
    //     WPA2 Encryption with 802.1x controlled port
    ET_WPA2,
    //
    // Summary:
    //     WPA2 Encryption with preshared key.
    ET_WPA2_PSK
}

//
// Summary:
//     Represents the structure of Adapters' information.
//
// Remarks:
//     The underlying structure defines the name of Adapter, MAC Address, the type of
//     Intel card, firmware and driver versions.
public struct SEBRING_WLAN_ADAPTERINFO
{
    //
    // Summary:
    //     Adapter's name, "N/A" if not available
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_ADAP_STR_LEN)]
    public string szAdapterName;

    //
    // Summary:
    //     Adapter's MAC address in hexadecimal characters
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_MAC_STR_LEN)]
    public string szAdapterMacAddress;

    //
    // Summary:
    //     Defines the type of Intel card.
    public IntelAdapterType IntelCardType;

    //
    // Summary:
    //     Driver version details, "N/A" if not available
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szDriverVersion;

    //
    // Summary:
    //     Firmware version , "N/A" if not available
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szFirmwareVersion;

    //
    // Summary:
    //     Adapter's handle
    public  UInt32 adapterHandle;
}

//
// Summary:
//     Represents the structure of the Access Point's information.
//
// Remarks:
//     The information structure contains AP Name, MAC Address, Operational mode ,security,
//     chhanel , protocol type supported and Location of the AP.
public struct SEBRING_WLAN_APINFO
{
    // 
    // Summary:
    //     Access Point's name, "N/A" if not applicable.
    // 
    // Remarks:
    //     Special characters are not allowed in AP's name.
    [MarshalAs(UnmanagedType.ByValTStr,SizeConst =SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szAPName;

    //
    // Summary:
    //     Access point's MAC Address, "N/A" if it is from Ad-Hoc's list.
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szAPMACAddress;

    //
    // Summary:
    //     Access point's channel

    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szChannel;

    //
    // Summary:
    //     Operation mode of the Access Point.
    public OPER_MODE enOpMode;

    //
    // Summary:
    //     Protocol Type
    public eProtoType ProtocolType;

    //
    // Summary:
    //     Signal strength in %.
    public UInt32 dwSignalStrengthPercent;

    //
    // Summary:
    //     True- If it is associated; False- Not associated.
    public Boolean bAssociated;

    //
    // Summary:
    //     True- If it supports security;False-No security
    public Boolean bSecurityON;
}
//
// Summary:
//     Represents the structure of the Access Point's information. In this structure
//     the Current Associated Ap Type is added in addition of the parameters supported
//     by the <see cref="T:SEBRING_WLAN_APINFO"/>.
[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Ansi)]
public struct SEBRING_WLAN_APINFO_EX
{
    //
    // Summary:
    //     Access Point's name, "N/A" if not applicable.
    //
    // Remarks:
    //     Special characters are not allowed in AP's name.
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szAPName;

    //
    // Summary:
    //     Access point's MAC Address, "N/A" if it is from Ad-Hoc's list.
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szAPMACAddress;

    //
    // Summary:
    //     Access point's channel
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szChannel;

    //
    // Summary:
    //     Operation mode of the Access Point.
    public OPER_MODE enOpMode;

    //
    // Summary:
    //     Protocol Type
    public eProtoType ProtocolType;

    //
    // Summary:
    //     Signal strength in %.
    public UInt32 dwSignalStrengthPercent;

    //
    // Summary:
    //     Non-zero if it is associated.
    public byte bAssociated;

    //
    // Summary:
    //     Non-zero if it supports security.
    public byte bSecurityON;

    // Summary:
    //     Current Associated Ap Type.
    public eProtoType CurrentApProtocolType;
}

//
// Summary:
//      Defines the content format of X509 certificates.
public struct SEBRING_WLAN_CERT_BLOB
{
    // Summary:
    //     Blob length in bytes.
    public uint blobLength;

    //
    // Summary:
    //     Blob of certificate of upto 150 bytes.
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = SebringConstants.SEBRING_MAX_CERT_BLOB_SIZE, ArraySubType = UnmanagedType.U1 )]
    public byte[] blobData;
}

//
// Summary:
//     Represents the structure of the Access Point's connection Information
public struct SEBRING_WLAN_CONNECTIONINFO
{
    //
    // Summary:
    //     Signal Strength of the connected Access Point.
    public UInt32 dwSignalStrengthPercent;

    //
    // Summary:
    //     Signal Quality of the connected Access Point.
    public eSigQuality dwSignalQuality;

    //
    // Summary:
    //     Transmitting rate of the connected Access Point.
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szTransmitRate;

    //
    // Summary:
    //     Channel of the connected Access Point.
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szChannel;

    //
    // Summary:
    //     Operation Mode of the connected Access Point.
    public OPER_MODE enOpMode;

    //
    // Summary:
    //     Protocol Type of the connected Access Point.
    public eProtoType ProtocolType;
}

//
// Summary:
//     Defines credentials used in authenticating user.
public struct SEBRING_WLAN_CREDS
{
    //
    // Summary:
    //     Username (max 25 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_USERNAME_LEN)]
    public string szUsername;

    //
    // Summary:
    //     Password (max 13 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PASSWORD_LEN)]
    public string szPassword;

    //
    // Summary:
    //     Windows Domain (max 13 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_DOMAIN_LEN)]
    public string szDomain;

    //
    // Summary:
    //     Defines for to save(store), prompt or SSO mode of credential.
    public PM_1XCRED_MODE newCredMode;
}

//
// Summary:
//     Defines credentials used in authenticating user.
public struct SEBRING_WLAN_CREDS_V1
{
    //
    // Summary:
    //     Profile Name (max 256 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
    public string szProfileName;

    //
    // Summary:
    //     SSID Name of the connected AP(max 256 characters).
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
    public string szSSID;

    //
    // Summary:
    //     Username (max 256 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
    public string szUsername;

    //
    // Summary:
    //     Password (max 256 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
    public string szPassword;

    //
    // Summary:
    //     Windows Domain (max 256 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
    public string szDomain;

    //
    // Summary:
    //     Defines for to save(store), prompt or SSO mode of credential.
    public PM_1XCRED_MODE newCredMode;

    //
    // Summary:
    //     Reserved parameter
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
    public string szReserved;

    //
    // Summary:
    //     Reserved parameter
    public UInt32 dwReserved;
}
/// <summary>
/// This is the native profile layout, exchanged by value with CreateNewProfile and by ref with
/// GetProfile. It uses the default sequential Ansi layout. Field order, each SizeConst and each
/// field type together fix every offset, so none of them can change on this side alone. Each
/// ByValTStr SizeConst includes the terminator. For example, a SEBRING_MAX_STR_LEN of 33 gives the
/// 32-character limits stated below, a MAC size of 13 gives 12, a WEP size of 27 gives 26, and an
/// IP size of 16 gives 15. A longer managed string is cut to SizeConst minus one characters when
/// marshalled. The reserved array is fixed at SEBRING_RESERVED_LEN bytes.
/// </summary>
public struct SEBRING_WLAN_PROFILE_V1
{
    //
    // Summary:
    //     The profile size.
    public UInt32 SebProfileSize;

    //
    // Summary:
    //     Profile needs to be created based on the OS type.
    public SEB_PROFILE_TYPE SebProfileType;

    //
    // Summary:
    //     Profile Name(max 32 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szProfileName;

    //
    // Summary:
    //     Profile Description(max 32 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szProfileDesc;

    //
    // Summary:
    //     Profile Password(only valid for WEP key encryption, max 12 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PASSWORD_LEN)]
    public string szProfilePassword;

    //
    // Summary:
    //     SSID Name (max 32 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szSSID;

    //
    // Summary:
    //     Operation Mode(Infrastructure, AdHoc or Any)
    public OPER_MODE enOpMode;

    //
    // Summary:
    //     WEP algorithm (None, 40-Bit, 104-Bit encryption, CKIP and etc.)
    public PM_WEP_ALGORITHM WepAlgorithm;

    //
    // Summary:
    //     Encryption methods that are currently supported.
    public NET_ENCRYPTION_TYPE EncryMethod;

    //
    // Summary:
    //     Defines the input method of WEP encryption.
    public INPUT_METHOD InputMethod;

    //
    // Summary:
    //     WEP Key 1(only valid for WEP key encryption, max 26 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_WEP_STR_LEN)]
    public string szWEPKey1;

    //
    // Summary:
    //     WEP Key 2(only valid for WEP key encryption, max 26 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_WEP_STR_LEN)]
    public string szWEPKey2;

    //
    // Summary:
    //     WEP Key 3(only valid for WEP key encryption, max 26 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_WEP_STR_LEN)]
    public string szWEPKey3;

    //
    // Summary:
    //     WEP Key 4(only valid for WEP key encryption, max 26 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_WEP_STR_LEN)]
    public string szWEPKey4;

    //
    // Summary:
    //     Passphrase1 (only valid for WEP passphrase encryption,max 13 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PPHRASE_STR_LEN)]
    public string szPassPhrase1;

    //
    // Summary:
    //     Passphrase2 (only valid for WEP passphrase encryption,max 13 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PPHRASE_STR_LEN)]
    public string szPassPhrase2;

    //
    // Summary:
    //     Passphrase3 (only valid for WEP passphrase encryption,max 13 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PPHRASE_STR_LEN)]
    public string szPassPhrase3;

    //
    // Summary:
    //     Passphrase4 (only valid for WEP passphrase encryption,max 13 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PPHRASE_STR_LEN)]
    public string szPassPhrase4;

    //
    // Summary:
    // Default key (only valid for WEP encryption)
    public UInt32 dwKeyIndex;

    //
    // Summary:
    //     1X Enabled
    public Boolean b1xEnabled;

    //
    // Summary:
    //     Mandatory AP Name(max 12 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_MAC_STR_LEN)]
    public string szMandatoryAP;
    
    //
    // Summary:
    //     Rate Control Enabled
    public Boolean bRateCtrlEnabled;

    //
    // Summary:
    //     Transmit Rate
    public UInt32 dwTxRate;

    //
    // Summary:
    //     Channel List with comma separated values (max 32 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string szChannelList;

    //
    // Summary:
    //     DHCP Enabled
    public Boolean bDHCPEnabled;

    //
    // Summary:
    //     IP Address(only valid when DHCP Disabled , max 15 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
    public string szIPAddress;

    //
    // Summary:
    //     Subnet Mask(only valid when DHCP Disabled , max 15 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
    public string szSubNet;

    //
    // Summary:
    //     Gateway IP(only valid when DHCP Disabled , max 15 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
    public string szGatewayIP;

    //
    // Summary:
    //     Auto DNS Enabled
    public Boolean bAutoDNSEnabled;

    //
    // Summary:
    //     Primary DNS Address(only valid when Auto DNS Disabled , max 15 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
    public string szPrimaryDNS;

    //
    // Summary:
    //     Secondary DNS Address(only valid when Auto DNS Disabled , max 15 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
    public string szSecondaryDNS;

    //
    // Summary:
    //     WINS Address(only valid when Auto DNS Disabled , max 15 characters)
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
    public string szDomain;

    //
    // Summary:
    //     1- To enable corresponding feature, 0- To Active/Passive feature.
    public UInt32 dwCiscoFeatures;

    //
    // Summary:
    //     Rogue AP Detection
    public Boolean bRogueEnabled;

    //
    // Summary:
    //     802.1X protocol(One of NONE, MD5, LEAP,TLS, TTLS, PEAP, FAST or EAP-SIM)
    public PM_1XAUTH_ALGORITHM Dot1xAlgorithm;

    //
    // Summary:
    //     User Name
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string sz1xUsername;

    //
    // Summary:
    //     Password
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string sz1xPassword;

    //
    // Summary:
    //     (TLS/PEAP/TTLS protocols) Client certificate in PEM encoded format
    public SEBRING_WLAN_CERT_BLOB Dot1xClientCert;

    //
    // Summary:
    //     (TLS/PEAP/TTLS protocols) CA certificate in PEM encoded format
    public SEBRING_WLAN_CERT_BLOB Dot1xCACert;

    //
    // Summary:
    //     (TLS/PEAP/TTLS protocols) Intermediate CA allowed
    public Boolean b1xIntermCAAllowed;

    //
    // Summary:
    //     (TLS/PEAP/TTLS protocols) Server name if server auth enabled
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string sz1xServerName;

    //
    // Summary:
    //     (TLS/PEAP/TTLS protocols) Allow subdomains of server name as fallback match
    public Boolean b1xSubDomainAllowed;

    //
    // Summary:
    //     802.1X tunnel (TTLS) protocol(One of NONE, CHAP, MD5, MSCHAP,MSCHAPv2, PAP, GTC or TLS)
    public PM_1XTUN_ALGORITHM Dot1xTunAlgorithm;

    //
    // Summary:
    //     (TTLS protocols) Username to present to RADIUS server on home network
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
    public string sz1xRoamingUsername;

    //
    // Summary:
    //     (WPA-PSK/WPA2-PSK protocol) PSK input method.
    public INPUT_METHOD PskInputMethod;

    //
    // Summary:
    //     Pre-Shared Key
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PSK_STR_LEN)]
    public string szPsk;

    //
    // Summary:
    //     PSK as a Passphrase
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PSK_PPHRASE_STR_LEN)]
    public string szPskPassPhrase;

    //
    // Summary:
    //     SSO supported
    public Boolean bSSOAvailable;

    //
    // Summary:
    //     Define save, prompt or SSO mode of credential
    public PM_1XCRED_MODE Dot1xCredMode;

    //
    // Summary:
    //     (AKA mode only) Always append AKA domain Name to Username
    public Boolean b1xIncludeDomainName;

    //
    // Summary:
    //     (AKA mode only) Domain Name
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
    public string sz1xDomain;

    //
    // Summary:
    //     Marked the profile to create as common profile, this will not work on Vista
    //     where it is protected.
    public Boolean bMarkedAsCommon;

    //
    // Summary:
    //     Marked the profile to create as persistent, this will not work on Vista where
    //     it is protected.
    public Boolean bMarkedAsPersistent;

    //
    // Summary:
    //     Disables validation of the server's certificate against the trusted root CA
    //     certificates.
    public Boolean b1xDisableCACert;

    //
    // Summary:
    //     (GSM SIM mode only) credential origin static, OTP, PIN, Smart Card, SIM, or
    //     GSM SIM
    public PM_SEBRING_CRED_ORIGIN Dot1xCredOrigin;

    //
    // Summary:
    //     (EAP-FAST only) Allow Client side CCKM
    public Boolean bAllowCCKM;

    //
    // Summary:
    //     (EAP-FAST only) Radio Measurements
    public Boolean bAllowRadioMeasurements;

    //
    // Summary:
    //     (EAP-FAST only) pac-aid and pac
    public SEBRING_WLAN_PAC FastPac;


    //
    // Summary:
    //     (FAST only) should PAC be auto-provisioned
    public Boolean bAutoProvision;

    //
    // Summary:
    //     Reserved for future use.
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = SebringConstants.SEBRING_RESERVED_LEN, ArraySubType = UnmanagedType.U1)]
    public byte[] reserved;

    // 
    // Summary:
    //     Returns a string that represents the current <see cref="T:SEBRING_WLAN_PROFILE_V1"/>
    //     structure.
    // 
    // Returns:
    //     A string representation of the current structure.
    public override string ToString()
    {
        // Builds one "name :value" line per field, and each line is prefixed with
        // Environment.NewLine. Because of this the result starts with a line break, and there is
        // no trailing one.
        string strVal = "";
        // Any exception partway through is swallowed, and the lines built so far are returned.
        try
        {
            // The null checks are needed because the value is printed through its own ToString(),
            // which throws on null. A null prints as "name >null" instead of "name :".
            if (null != szProfileName)
            {
                strVal = strVal +Environment.NewLine + "szProfileName :" +szProfileName.ToString() ;
            }
            else
            {
                strVal = strVal +Environment.NewLine+ "szProfileName >null";
            }
            // Output order follows this method, not the field order. For example, the profile name
            // is printed before SebProfileSize and SebProfileType, which come first in the layout.
            strVal = strVal + Environment.NewLine + "SebProfileSize :" +SebProfileSize.ToString() ;
            strVal = strVal + Environment.NewLine + "SebProfileType :" + SebProfileType.ToString();
            if (null != szProfileDesc)
            {
                strVal = strVal + Environment.NewLine + "szProfileDesc :" + szProfileDesc.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szProfileDesc >null";
            }
            if (null != szProfilePassword)
            {
                strVal = strVal + Environment.NewLine + "szProfilePassword :" + szProfilePassword.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szProfilePassword >null";
            }
            if (null != szSSID)
            {
                strVal = strVal + Environment.NewLine + "szSSID :" + szSSID.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szSSID >null";
            }
            strVal = strVal + Environment.NewLine + "enOpMode :" + enOpMode.ToString();
            strVal = strVal + Environment.NewLine + "WepAlgorithm :" + WepAlgorithm.ToString();
            strVal = strVal + Environment.NewLine + "EncryMethod :" + EncryMethod.ToString();
            strVal = strVal + Environment.NewLine + "InputMethod :" + InputMethod.ToString();
            if (null != szWEPKey1)
            {
                strVal = strVal + Environment.NewLine + "szWEPKey1 :" + szWEPKey1.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szWEPKey1 >null";
            }
            if (null != szWEPKey2)
            {
                strVal = strVal + Environment.NewLine + "szWEPKey2 :" + szWEPKey2.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szWEPKey2 >null";
            }
            if (null != szWEPKey3)
            {
                strVal = strVal + Environment.NewLine + "szWEPKey3 :" + szWEPKey3.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szWEPKey3 >null";
            }
            if (null != szWEPKey4)
            {
                strVal = strVal + Environment.NewLine + "szWEPKey4 :" + szWEPKey4.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szWEPKey4 >null";
            }
            if (null != szPassPhrase1)
            {
                strVal = strVal + Environment.NewLine + "szPassPhrase1 :" + szPassPhrase1.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szPassPhrase1 >null";
            }
            if (null != szPassPhrase2)
            {
                strVal = strVal + Environment.NewLine + "szPassPhrase2 :" + szPassPhrase2.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szPassPhrase2 >null";
            }
            if (null != szPassPhrase3)
            {
                strVal = strVal + Environment.NewLine + "szPassPhrase3 :" + szPassPhrase3.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szPassPhrase3 >null";
            }
            if (null != szPassPhrase4)
            {
                strVal = strVal + Environment.NewLine + "szPassPhrase4 :" + szPassPhrase4.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szPassPhrase4 >null";
            }
            strVal = strVal + Environment.NewLine + "dwKeyIndex :" + dwKeyIndex.ToString();
            strVal = strVal + Environment.NewLine + "b1xEnabled :" + b1xEnabled.ToString();
            if (null != szMandatoryAP)
            {
                strVal = strVal + Environment.NewLine + "szMandatoryAP :" + szMandatoryAP.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szMandatoryAP >null";
            }
            strVal = strVal + Environment.NewLine + "bRateCtrlEnabled :" + bRateCtrlEnabled.ToString();
            strVal = strVal + Environment.NewLine + "dwTxRate :" + dwTxRate.ToString();
            if (null != szChannelList)
            {
                strVal = strVal + Environment.NewLine + "szChannelList :" + szChannelList.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szChannelList >null";
            }
            strVal = strVal + Environment.NewLine + "bDHCPEnabled :" + bDHCPEnabled.ToString();
            if (null != szIPAddress)
            {
                strVal = strVal + Environment.NewLine + "szIPAddress :" + szIPAddress.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szIPAddress >null";
            }
            if (null != szSubNet)
            {
                strVal = strVal + Environment.NewLine + "szSubNet :" + szSubNet.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szSubNet >null";
            }
            if (null != szGatewayIP)
            {
                strVal = strVal + Environment.NewLine + "szGatewayIP :" + szGatewayIP.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szGatewayIP >null";
            }
            strVal = strVal + Environment.NewLine + "bAutoDNSEnabled :" + bAutoDNSEnabled.ToString();
            if (null != szPrimaryDNS)
            {
                strVal = strVal + Environment.NewLine + "szPrimaryDNS :" + szPrimaryDNS.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szPrimaryDNS >null";
            }
            if (null != szSecondaryDNS)
            {
                strVal = strVal + Environment.NewLine + "szSecondaryDNS :" + szSecondaryDNS.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szSecondaryDNS >null";
            }
            if (null != szDomain)
            {
                strVal = strVal + Environment.NewLine + "szDomain :" + szDomain.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szDomain >null";
            }
            strVal = strVal + Environment.NewLine + "dwCiscoFeatures :" + dwCiscoFeatures.ToString();
            strVal = strVal + Environment.NewLine + "bRogueEnabled :" + bRogueEnabled.ToString();
            // This label has no colon after the name, so the line reads "Dot1xAlgorithm " followed
            // by the value.
            strVal = strVal + Environment.NewLine + "Dot1xAlgorithm " + Dot1xAlgorithm.ToString();
            if (null != sz1xUsername)
            {
                strVal = strVal + Environment.NewLine + "sz1xUsername :" + sz1xUsername.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "sz1xUsername >null";
            }
            if (null != sz1xPassword)
            {
                strVal = strVal + Environment.NewLine + "sz1xPassword :" + sz1xPassword.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "sz1xPassword >null";
            }
            // SEBRING_WLAN_CERT_BLOB does not override ToString. This line and the next therefore
            // print the struct's type name, not its length or bytes.
            strVal = strVal + Environment.NewLine + "Dot1xClientCert :" + Dot1xClientCert.ToString();
            strVal = strVal + Environment.NewLine + "Dot1xCACert :" + Dot1xCACert.ToString();
            strVal = strVal + Environment.NewLine + "b1xIntermCAAllowed :" + b1xIntermCAAllowed.ToString();
            if (null != sz1xServerName)
            {
                strVal = strVal + Environment.NewLine + "sz1xServerName :" + sz1xServerName.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "sz1xServerName >null";
            }
            strVal = strVal + Environment.NewLine + "b1xSubDomainAllowed :" + b1xSubDomainAllowed.ToString();
            strVal = strVal + Environment.NewLine + "Dot1xTunAlgorithm :" + Dot1xTunAlgorithm.ToString();
            if (null != sz1xRoamingUsername)
            {
                strVal = strVal + Environment.NewLine + "sz1xRoamingUsername :" + sz1xRoamingUsername.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "sz1xRoamingUsername >null";
            }
            if (null != szPsk)
            {
                strVal = strVal + Environment.NewLine + "szPsk :" + szPsk.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szPsk >null";
            }
            if (null != szPskPassPhrase)
            {
                strVal = strVal + Environment.NewLine + "szPskPassPhrase :" + szPskPassPhrase.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "szPskPassPhrase >null";
            }
            strVal = strVal + Environment.NewLine + "bSSOAvailable :" + bSSOAvailable.ToString();
            strVal = strVal + Environment.NewLine + "Dot1xCredMode :" + Dot1xCredMode.ToString();
            // Like Dot1xAlgorithm, this label is written without a colon.
            strVal = strVal + Environment.NewLine + "b1xIncludeDomainName " + b1xIncludeDomainName.ToString();
            // Unlike the other strings, a null sz1xDomain adds no line at all, so the line count
            // depends on this field.
            if (null != sz1xDomain)
            {
                strVal = strVal + Environment.NewLine + "sz1xDomain :" + sz1xDomain.ToString();
            }
            strVal = strVal + Environment.NewLine + "bMarkedAsCommon :" + bMarkedAsCommon.ToString();
            strVal = strVal + Environment.NewLine + "bMarkedAsPersistent :" + bMarkedAsPersistent.ToString();
            strVal = strVal + Environment.NewLine + "b1xDisableCACert :" + b1xDisableCACert.ToString();
            strVal = strVal + Environment.NewLine + "Dot1xCredOrigin :" + Dot1xCredOrigin.ToString();
            strVal = strVal + Environment.NewLine + "bAllowCCKM :" + bAllowCCKM.ToString();
            strVal = strVal + Environment.NewLine + "bAllowRadioMeasurements :" + bAllowRadioMeasurements.ToString();
            strVal = strVal + Environment.NewLine + "FastPac :" + FastPac.ToString();
            strVal = strVal + Environment.NewLine + "bAutoProvision :" + bAutoProvision.ToString();
            if (null != reserved)
            {
                // An array's ToString gives its type name, "System.Byte[]", so the 210 reserved
                // bytes themselves never appear.
                strVal = strVal + Environment.NewLine + "reserved :" + reserved.ToString();
            }
            else
            {
                strVal = strVal + Environment.NewLine + "reserved >null";
            }
        }
        catch
        {
        }
        // Never null. At worst this is the empty string it started as, if the very first append
        // threw.
        return strVal;
    }
}
//
// Summary:
//     Sebring's DLL Methods 
public class SEBRING_API
{
    //
    // Summary:
    //     Sebring's DLL path
    public const string STR_WLAN_DLL_NAME = "SebringDLL.dll";

    // Summary:
    //     Enumerates the Wi-Fi adapters
    //
    // Parameters:
    //   devList:
    //     [out] Pointer to device list
    //
    //   devCount:
    //     [in, out]Number of members
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool EnumerateDevices(out IntPtr devList, ref UInt32 devCount);

    //
    // Summary:
    //     Sets a new Wi-Fi profile as current profile. The user must provide the 'profileName'
    //     parameter as "NULL" to use the last known profile in the adapter else the new
    //     profile will be set as current profile.
    //
    // Parameters:
    //   profileName:
    //     [in] Name of the new profile that will be set as current. Only maximum of 32
    //     characters with valid characters 0..9, A..Z, a..z, _,{space},<b>-</b>, <b>.</b>,<b>~</b>
    //     <b>(</b>
    //
    // Remarks:
    //     This API should be called only when the devices are enabled (ON)
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool SetProfile(string profileName);

    //
    // Summary:
    //     Disassociates the current or particular profile of the users choice
    //
    // Parameters:
    //   profileName:
    //     [in] Name of the current profile. Only maximum of 32 characters with valid characters
    //     0..9, A..Z, a..z, _,{space},-, <b>.</b>,<b>~</b> <b>(</b>
    //
    // Remarks:
    //     This API should be called only when the devices are enabled (ON)
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool Disassociate(string profileName);

    //
    // Summary:
    //     This API retrieves the information of the current Access Point (AP).
    //
    // Parameters:
    //   apInfo:
    //     [in,out] The structure to be updated.
    //
    // Remarks:
    //     This API should be called only when the devices are enabled (ON)
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool GetAPInfo(ref SEBRING_WLAN_APINFO apInfo);

    //
    // Retrieves the connection information of the connected AP.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool GetConnectionInfo(ref SEBRING_WLAN_CONNECTIONINFO conInfo);

    //
    // Summary:
    //     Retrieves the state of the Wi-Fi adapter radio.
    //
    // Parameters:
    //   radioOn:
    //     1- Radio is ON. 0. Radio is off.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool GetRadioState(ref byte radioOn);

    //
    // Summary:
    //     Retrieves a list of all the available Profiles that have been added to system.
    //
    // Parameters:
    //   profileList:
    //     [out] Filled with profile names when API returns successfully.
    //
    //   profileCount:
    //     [in, out] Total number of profiles
    //
    // Remarks:
    //     The list will be filled with the names of the profiles that are created.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool GetProfileList(out IntPtr profileList, ref UInt32 profileCount);

    //
    // Summary:
    //     Retrieves the name of the current profile used for association.
    //
    // Parameters:
    //   curProfileName:
    //     [out] Name of the current profile.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool GetProfileName(ref string curProfileName);

    //
    // Summary:
    //     Retrieves the info of the current profile used for association.
    //
    // Parameters:
    //   currentProfile:
    //     [in, out] Structure that holds the profile information.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool GetProfile(ref SEBRING_WLAN_PROFILE_V1 currentProfile);

    //
    // Summary:
    //     Gets the AP list within the range in the order of decreasing signal strength.
    //
    // Parameters:
    //   apList:
    //     [out] Ap information list.
    //
    //   apCount:
    //     [in, out] Pointer to dwMember that holds the number of APs .
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool ScanAPList(out IntPtr apList, ref UInt32 apCount);

    //
    // Summary:
    //     Create a new profile as per given profileInfo fields and save it. The profileType
    //     should be selected accordingly
    //
    // Parameters:
    //   profile:
    //     [in] Structure that defines new profile
    //
    // Remarks:
    //     This API should be called only when the devices are enabled (ON)
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool CreateNewProfile(SEBRING_WLAN_PROFILE_V1 profile);

    //
    // Summary:
    //     Deletes the profile if it exists
    //
    // Parameters:
    //   profileName:
    //     [in] Name of the current profile. Only maximum of 32 characters with valid characters
    //     0..9,A..Z,a..z, _,{space},-,<b>.</b>,<b>~</b>,<b>(</b>
    //
    // Remarks:
    //     This API should be called only when the devices are enabled (ON)
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool DeleteProfile(string profileName);

    //
    // Summary:
    //     This function gets the power management mode. Power Save Mode, High-Performance
    //     Mode or Constantly Aware Mode
    //
    // Parameters:
    //   pwrManagement:
    //     [out] power management mode If the info is successfully gathered,
    //     one of the following values <see cref="T:ePwrMgmnt"/> are returned
    //
    // Remarks:
    //     This API should be called only when the devices are enabled (ON)
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool Pwrmode(ref ePwrMgmnt pwrManagement);

    //
    // Summary:
    //     This function gets the current transmit power level of the Wi-Fi adapter.
    //
    // Parameters:
    //   pwrLevel:
    //     [out] Transmitting power
    //
    // Remarks:
    //     This API should be called only when the devices are enabled (ON)
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool Pwrlevel(ref eTransmitPwr pwrLevel);

    //
    // Summary:
    //     This API tries to find corresdponding DLL and tries to link to it. It returns
    //     FALSE, if the API fails to link.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool LoadSebringAPI();

    //
    // Summary:
    //     This API frees the Sebring DLL APIs. It must be called once before unloading
    //     the process.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern void Terminate();

    //
    // Summary:
    //     Enable or disable the Wi-Fi adapter radio.
    //
    // Parameters:
    //   radioOn:
    //     1 - Radio is ON. 0 - Radio is Off, de-associates from the current network and
    //     disables the adapter.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool SetRadioState(byte radioOn);

    //
    // Summary:
    //     Enables TCP/IP on the adapter.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool EnableTcpip();

    //
    // Summary:
    //     Disables TCP/IP on the adapter.
    [DllImport(SEBRING_API.STR_WLAN_DLL_NAME, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool DisableTcpip();
}

}
