/*
 * Declares managed mirrors of native WLAN SDK enums and structures so they can cross a
 * platform-invoke boundary. None of the structs carries a StructLayout attribute, so C# gives them
 * sequential layout and the marshaler writes fields in declaration order, with ANSI strings by
 * default. Each ByValTStr field becomes a fixed character buffer inside the struct, and nested
 * enum and struct fields are placed inline too. Field order, types and SizeConst values together
 * define the native binary layout, so reordering or resizing any of them shifts every later
 * offset.
 */
using System;
using System.Runtime.InteropServices;

namespace CyreZo
{
    /// <summary>
    /// Unknown is -1, so a zero-initialized field reads as e_SebType0 rather than as unknown.
    /// </summary>
    public enum SEB_PROFILE_TYPE : int
    {
        e_SebTypeUnknown = -1,
        e_SebType0 = 0,
        e_SebType1 = 1,
        e_SebType2 = 2
    }

    /// <summary>
    /// Numbering starts at 1, so default(eCrdType) is 0. That value matches no member and does not
    /// equal e_CT_CardType_Unknown.
    /// </summary>
    public enum eCrdType : int
    {
        e_CT_PCI = 1,
        e_CT_PCMCIA = 2,
        e_CT_USB = 3,
        e_CT_CARDBUS = 4,
        e_CT_MINIPCI = 5,
        e_CT_EMBEDDED_USB = 6,
        e_CT_COMPACT_FLASH = 7,
        e_CT_CardType_Unknown = 8
    }

    /// <summary>
    /// Unknown is 0, so a zeroed or unset value already reads as unknown.
    /// </summary>
    public enum eSigQuality : int
    {
        eSigQuality_Unknown = 0,
        eSigQuality_OutOfRange = 1,
        eSigQuality_Excellent = 2,
        eSigQuality_VeryGood = 3,
        eSigQuality_Good = 4,
        eSigQuality_Fair = 5,
        eSigQuality_Poor = 6
    }

    public struct SEBRING_WLAN_PROFILE
    {
        /// <summary>
        /// For ByValTStr, SizeConst counts characters including the terminating null. A longer
        /// string is cut to SizeConst minus one characters when it is marshaled to native code.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
        public String szProfileName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
        public String szProfileDesc;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PASSWORD_LEN)]
        public String szProfilePassword;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
        public String szSSID;
        public OPER_MODE enOpMode;
        public PM_WEP_ALGORITHM WepAlgorithm;
        public NET_ENCRYPTION_TYPE EncryMethod;
        public INPUT_METHOD InputMethod;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_WEP_STR_LEN)]
        public String szWEPKey1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_WEP_STR_LEN)]
        public String szWEPKey2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_WEP_STR_LEN)]
        public String szWEPKey3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_WEP_STR_LEN)]
        public String szWEPKey4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PPHRASE_STR_LEN)]
        public String szPassPhrase1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PPHRASE_STR_LEN)]
        public String szPassPhrase2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PPHRASE_STR_LEN)]
        public String szPassPhrase3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_PPHRASE_STR_LEN)]
        public String szPassPhrase4;
        public UInt32 dwKeyIndex;
        public Byte b1xEnabled;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_MAC_STR_LEN)]
        public String szMandatoryAP;
        /// <summary>
        /// This one-byte flag is followed by a UInt32. Under default packing, the marshaler inserts
        /// up to three padding bytes so that dwTxRate starts on a four-byte boundary.
        /// </summary>
        public Byte bRateCtrlEnabled;
        public UInt32 dwTxRate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
        public String szChannelList;
        public Byte bDHCPEnabled;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
        public String szIPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
        public String szSubNet;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
        public String szGatewayIP;
        public Byte bAutoDNSEnabled;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
        public String szPrimaryDNS;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
        public String szSecondaryDNS;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_IP_STR_LEN)]
        public String szDomain;
    }

    public struct SEBRING_WLAN_PREF_PROFILE
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
        public String szProfileName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_STR_LEN)]
        public String szSSID;
        public OPER_MODE enOpMode;
        public PM_WEP_ALGORITHM WepAlgorithm;
    }

    public struct SEBRING_WLAN_PAC
    {
        /// <summary>
        /// With the default ANSI setting this is a 65-byte inline buffer, which holds at most 64
        /// characters plus the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
        public String szPacAid;
        /// <summary>
        /// This 129-character buffer holds at most 128 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 129)]
        public String szPacIid;
        /// <summary>
        /// ByValArray embeds SEBRING_MAX_PAC_AID bytes directly in the struct instead of a pointer.
        /// The array's storage therefore sits between szPacIid and uiAidLen in the native layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = SebringConstants.SEBRING_MAX_PAC_AID)]
        public Byte[] btPacAid;
        public UInt32 uiAidLen;
    }

    public struct SEBRING_WLAN_PAC_DATA
    {
        public UInt32 dwLifetime;
        public UInt32 pacKeyOffset;
        public UInt32 pacKeyLen;
        public UInt32 pacOpaqueOffset;
        public UInt32 pacOpaqueLen;
        public UInt32 aidOffset;
        public UInt32 aidLen;
        public UInt32 iidOffset;
        public UInt32 iidLen;
        public UInt32 aidInfoOffset;
        public UInt32 aidInfoLen;
        public UInt32 pacDataLen;
        /// <summary>
        /// An IntPtr is passed as a raw address. The marshaler neither allocates, copies nor frees
        /// the memory it points to, so that buffer's lifetime is handled outside this struct.
        /// </summary>
        public IntPtr pPacData;
    }

    public struct SEBRING_WLAN_SMARTCARD_CREDS
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
        public String szName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
        public String szSSID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
        public String szUsername;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
        public String szSmartCardName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
        public String szSmartCardPin;
        /// <summary>
        /// This nested struct is embedded by value, so its full size lies between szSmartCardPin
        /// and eOrigin. Changing its layout moves every later field.
        /// </summary>
        public SEBRING_WLAN_CERT_BLOB SmartCertBlob;
        public PM_SEBRING_CRED_ORIGIN eOrigin;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = SebringConstants.SEBRING_MAX_BIG_STR_LEN)]
        public String szReserved;
        public UInt32 dwReserved;
    }
}
