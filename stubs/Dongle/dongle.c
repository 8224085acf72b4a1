/*
 * Stand-in for the key dongle (a USB HID key) and the Windows libraries INT.BelroBex's SoftKey and
 * Win32 call (hid.dll, setupapi.dll, user32.dll), which these machines lack. Built as libdongle.so
 * by INT.BelroBex.csproj and mapped in by INT.BelroBex.dll.config (Mono dllmap).
 * It is a machine without the key: the HID device list is empty, so SoftKey finds no key.
 * Only the functions called on that path are here; RegisterDeviceNotification accepts the window
 * and returns a handle (no device-change message ever follows).
 */
#include <string.h>

typedef int BOOL;

/* hid.dll: the HID interface class GUID {4D1E55B2-F16F-11CF-88CB-001111000030} */
void HidD_GetHidGuid(unsigned char *guid)
{
    static const unsigned char hid[16] = { 0xB2, 0x55, 0x1E, 0x4D, 0x6F, 0xF1, 0xCF, 0x11,
                                           0x88, 0xCB, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 };
    memcpy(guid, hid, sizeof(hid));
}

/* setupapi.dll: a device list that holds no device */
void *SetupDiGetClassDevsA(void *classGuid, void *enumerator, void *hwndParent, int flags)
{
    static int list;
    return &list;
}

BOOL SetupDiEnumDeviceInterfaces(void *deviceInfoSet, void *deviceInfoData, void *interfaceClassGuid,
                                 int memberIndex, void *deviceInterfaceData)
{
    return 0;
}

BOOL SetupDiDestroyDeviceInfoList(void *deviceInfoSet)
{
    return 1;
}

/* user32.dll */
void *RegisterDeviceNotificationA(void *recipient, void *notificationFilter, int flags)
{
    static int notification;
    return &notification;
}
