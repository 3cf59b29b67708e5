/*
 * Declares the COM shortcut interface used to read a shortcut's full path and to read or set its
 * target and working directory. Each property call goes through the runtime to the COM object by
 * its dispatch ID, with strings marshalled as BSTRs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// The Guid must match the interface ID of the COM type being wrapped, and the type-library
    /// flags mark the interface as dual and dispatchable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("FullName"), Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    public interface IWshShortcut
    {
        [DispId(0)]
        string FullName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x3ed)]
        string TargetPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x3ed)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x3ed)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x3ef)]
        string WorkingDirectory { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x3ef)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x3ef)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

}
