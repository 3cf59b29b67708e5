using System.Runtime.CompilerServices;
using System.Security;

/// <summary>
/// Entry points into the native hanger selection library; they have no managed body and are
/// resolved at run time.
/// </summary>
internal class Module1
{
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* sstCanHgrModel(int index);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int sstCanHgrGet5(SstHgrIn5* input, SstHgrOut5* output, int option);
}
