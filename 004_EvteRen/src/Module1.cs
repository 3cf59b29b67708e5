using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Entry points into the native hanger selection library; they have no managed body and are
/// resolved at run time.
/// </summary>
internal class Module1
{
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("hanger")]
	internal static extern unsafe sbyte* sstCanHgrModel(int index);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("hanger")]
	internal static extern unsafe int sstCanHgrGet5(SstHgrIn5* input, SstHgrOut5* output, int option);
}

/// <summary>
/// One selection request as sstCanHgrGet5 reads it: enums travel as int, sizes and angles as
/// double, and only one joist is sent.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct SstHgrIn5
{
	public int loadDuration;
	public int upliftDuration;
	public int headerType;
	public double headerWidth;
	public double headerHeight;
	public int headerPly;
	public double kingWidth;
	public double kingHeight;
	public int tfBendType;
	public double tfBendAngle;
	public int tfOffsetType;
	public int tfSlopeType;
	public double tfSlopeAngle;
	public int styleType;
	public int sortType;
	public int joistType;
	public double joistWidth;
	public double joistHeight;
	public int joistPly;
	public int joistLoad;
	public int joistUplift;
	public int skewType;
	public double skewAngle;
	public int slopeType;
	public double slopeAngle;
}

/// <summary>
/// One fitting hanger as sstCanHgrGet5 writes it; texts are null-terminated and the nail arrays
/// hold nailCount entries.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct SstHgrOut5
{
	public fixed sbyte modelName[32];
	public fixed sbyte specialInfo[256];
	public fixed sbyte catalogPage[16];
	public int noteType;
	public double bSize;
	public double hSize;
	public double tfSize;
	public double wSize;
	public int loadCapacity;
	public int upliftCapacity;
	public int costIndex;
	public int backBlock;
	public int nailCount;
	public fixed int nailUse[4];
	public fixed int nailType[4];
	public fixed int nailQty[4];
}
