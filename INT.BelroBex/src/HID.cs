/*
 * Declares interop layouts that match the native SetupAPI structures used to enumerate device
 * interfaces and the HID structures that report vendor and product identity and report sizes. Pack
 * values and fixed array sizes set each field's byte offset, so changing them changes what the
 * native side reads.
 */
using System;
using System.Runtime.InteropServices;

namespace INT.BelroBex
{
    /// <summary>
    /// Four byte arrays of 4, 2, 2 and 8 bytes give the native 16-byte GUID with no padding; Data1
    /// to Data3 keep their in-memory byte order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct GUID
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Data1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    }
    /// <summary>
    /// With Pack=1 this layout is 4+16+4+4 = 28 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct SP_INTERFACE_DEVICE_DATA
    {
        public int cbSize;
        public GUID InterfaceClassGuid;
        public int Flags;
        public int Reserved;
    }
    /// <summary>
    /// Widening cbSize to 8 bytes gives 8+16+4+4 = 32 bytes, the same total as the native structure
    /// on 64-bit, where Reserved is pointer-sized.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct SP_INTERFACE_DEVICE_DATA_64
    {
        public Int64 cbSize;
        public GUID InterfaceClassGuid;
        public int Flags;
        public int Reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        public int cbSize;
        /// <summary>
        /// The path buffer is a fixed 255 bytes, and a longer native path would not fit in it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] DevicePath;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct SP_DEVINFO_DATA
    {
        public int cbSize;
        public GUID ClassGuid;
        public int DevInst;
        public int Reserved;
    }
    /// <summary>
    /// Size must be set to the marshalled size before the structure is handed to native code; under
    /// default packing, 4+2+2+2 bytes rounds up to 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct HIDD_ATTRIBUTES
    {
        public Int32 Size;
        public UInt16 VendorID;
        public UInt16 ProductID;
        public UInt16 VersionNumber;
    }
    [StructLayout(LayoutKind.Sequential)]
    internal struct HIDP_CAPS
    {
        public Int16 Usage;
        public Int16 UsagePage;
        /// <summary>
        /// Report lengths are byte counts taken from the device and size the buffers for input,
        /// output and feature reports.
        /// </summary>
        public Int16 InputReportByteLength;
        public Int16 OutputReportByteLength;
        public Int16 FeatureReportByteLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Int16[] Reserved;
        public Int16 NumberLinkCollectionNodes;
        public Int16 NumberInputButtonCaps;
        public Int16 NumberInputValueCaps;
        public Int16 NumberInputDataIndices;
        public Int16 NumberOutputButtonCaps;
        public Int16 NumberOutputValueCaps;
        public Int16 NumberOutputDataIndices;
        public Int16 NumberFeatureButtonCaps;
        public Int16 NumberFeatureValueCaps;
        public Int16 NumberFeatureDataIndices;
    }
}
