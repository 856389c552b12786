/*
 * Stand-in for SebringDLL.dll, the vendor's native WLAN SDK (a device's driver
 * interface that can't be had here). It simulates one adapter whose association
 * comes from the environment: SEBRING_AP is the name of the AP it is associated
 * with and SEBRING_MAC that AP's MAC address; with SEBRING_AP unset it is not
 * associated. Only the calls SebMain.Main makes: LoadSebringAPI,
 * EnumerateDevices and GetAPInfo. Build (loaded by DllImport("SebringDLL.dll")):
 *   cc -shared -fPIC -o stubs/libSebringDLL.dll.so stubs/SebringDLL.c
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define SEBRING_MAX_ADAP_STR_LEN 61
#define SEBRING_MAX_STR_LEN 33
#define SEBRING_MAX_MAC_STR_LEN 13

enum { OM_INFRASTRUCTURE = 0, OM_UNKNOWN = 2 };
enum { PROTOCOL_UNKNOWN = 5 };
enum { e_Calexico2 = 4 };

typedef struct {
    char szAdapterName[SEBRING_MAX_ADAP_STR_LEN];
    char szAdapterMacAddress[SEBRING_MAX_MAC_STR_LEN];
    int IntelCardType;
    char szDriverVersion[SEBRING_MAX_STR_LEN];
    char szFirmwareVersion[SEBRING_MAX_STR_LEN];
    uint32_t adapterHandle;
} SEBRING_WLAN_ADAPTERINFO;

typedef struct {
    char szAPName[SEBRING_MAX_STR_LEN];
    char szAPMACAddress[SEBRING_MAX_STR_LEN];
    char szChannel[SEBRING_MAX_STR_LEN];
    int enOpMode;
    int ProtocolType;
    uint32_t dwSignalStrengthPercent;
    int bAssociated;
    int bSecurityON;
} SEBRING_WLAN_APINFO;

static SEBRING_WLAN_ADAPTERINFO adapters[] = {
    { "Sebring stand-in adapter", "N/A", e_Calexico2, "N/A", "N/A", 1 }
};

static void copy(char *dst, const char *src)
{
    strncpy(dst, src, SEBRING_MAX_STR_LEN - 1);
    dst[SEBRING_MAX_STR_LEN - 1] = '\0';
}

int LoadSebringAPI(void)
{
    return 1;
}

int EnumerateDevices(SEBRING_WLAN_ADAPTERINFO **devList, uint32_t *devCount)
{
    *devList = adapters;
    *devCount = sizeof adapters / sizeof adapters[0];
    return 1;
}

int GetAPInfo(SEBRING_WLAN_APINFO *apInfo)
{
    const char *ap = getenv("SEBRING_AP");
    const char *mac = getenv("SEBRING_MAC");

    memset(apInfo, 0, sizeof *apInfo);
    apInfo->bAssociated = ap != NULL;
    copy(apInfo->szAPName, ap ? ap : "N/A");
    copy(apInfo->szAPMACAddress, ap && mac ? mac : "N/A");
    copy(apInfo->szChannel, "N/A");
    apInfo->enOpMode = ap ? OM_INFRASTRUCTURE : OM_UNKNOWN;
    apInfo->ProtocolType = PROTOCOL_UNKNOWN;
    return 1;
}
