/*
 * Integer-backed enumerations that the hanger selector uses to describe joist material, fastener
 * type and where a fastener is used, skew and TF bend, offset and slope directions, slope
 * direction, sort key, mounting style and note flags. Each enum gives every member an explicit
 * number, so values convert to and from int unchanged.
 */
namespace  EvteRen.HangerSelector 
{
 
	/// <summary>
	/// The numbering has gaps (10, 11, 16 to 21, 27 to 39 and 46 to 49 are unused), so casting an
	/// unlisted int gives an unnamed value; Enum.IsDefined tells the two apart. A field left at its
	/// default is None.
	/// </summary>
	public enum JoistType : int
	{
		None = 0,
		SawnDF = 1,
		SawnHF = 2,
		SawnSP = 3,
		SawnSPF = 4,
		TrussDF = 5,
		TrussHF = 6,
		TrussSP = 7,
		TrussSPF = 8,
		GlulamDFSP = 9,
		LSL = 12,
		LVL_DFSP = 13,
		PSL = 14,
		Masonry = 15,
		TrussLVL_DF = 22,
		TrussLVL_SF = 23,
		Concrete = 24,
		FloorTrussDF = 25,
		FloorTrussSPF = 26,
		IJoistDF1125 = 40,
		IJoistDF1250 = 41,
		IJoistDF1313 = 42,
		IJoistDF1375 = 43,
		IJoistDF1500 = 44,
		IJoistSPF1500 = 45,
		StructuralSteel = 50
	}

	/// <summary>
	/// Codes run without gaps from 0 to 103, then jump to 114, 120, 136, 183 and 201 to 209. A
	/// check such as value &lt;= 103 therefore misses the last eleven members. Renumbering a member
	/// changes what any existing int maps to.
	/// </summary>
	public enum NailType : int
	{
		None = 0,
		D10 = 1,
		D1015 = 2,
		D16 = 3,
		D1625 = 4,
		D16DPLX = 5,
		D8 = 6,
		N20A = 7,
		N20AN = 8,
		N54A = 9,
		PRONGS = 10,
		TAPCON14 = 11,
		TAPCON316 = 12,
		TEARDROP = 13,
		MB34 = 14,
		SDS14X3 = 15,
		CATALOG = 16,
		SDS14X45 = 17,
		SDS14X6 = 18,
		TITEN14 = 19,
		MB12 = 20,
		MB58 = 21,
		SDS14X2 = 22,
		RFB4X5 = 23,
		RFB5X5 = 24,
		RFB5X8 = 25,
		SDS14X25 = 26,
		SSTB16 = 27,
		SSTB20 = 28,
		SSTB24 = 29,
		SSTB28 = 30,
		MB78 = 31,
		MB1 = 32,
		D815 = 33,
		TITEN316X225 = 34,
		SDS14X15 = 35,
		D16SINKER = 36,
		ANCHOR58 = 37,
		TITEN14X225 = 38,
		SPEC = 39,
		TITEN14X175 = 40,
		SN8X15 = 41,
		SDS14X175 = 42,
		TTN25214H = 43,
		TTN38X5HD = 44,
		ANCHOR34 = 45,
		SSTB14 = 46,
		THDBP = 47,
		THD37400H = 48,
		THD62500H = 49,
		TTN38X4HD = 50,
		M375X30 = 51,
		M375X75 = 52,
		M4X75 = 53,
		M4X90 = 54,
		SDS62X63 = 55,
		SB1X30 = 56,
		SB78X24 = 57,
		SSTB34 = 58,
		SSTB36 = 59,
		RFB5X8SET = 60,
		RFB5X12SET = 61,
		SN8X14 = 62,
		D16CL = 63,
		D10CL = 64,
		WELD18 = 65,
		WELD316 = 66,
		WELD14 = 67,
		SD9112 = 68,
		SD9212 = 69,
		SD10112 = 70,
		SD10212 = 71,
		THD75500H = 72,
		M6X30 = 73,
		TTN25134H = 74,
		TTN25234H = 75,
		TTN25314H = 76,
		SB58X24 = 77,
		RFB4X6 = 78,
		RFB5X16 = 79,
		TTN25114H = 80,
		SDS14X35 = 81,
		D1025 = 82,
		SDWC15600 = 83,
		PDPAT62KP = 84,
		TTN214X225 = 85,
		TTN214X175 = 86,
		SDS22312DBB_STN22 = 87,
		SDS25212 = 88,
		SDWS22312STN = 89,
		SDS25112 = 90,
		SDS25134 = 91,
		SDS25200 = 92,
		SDS25300 = 93,
		SDS25312 = 94,
		SDS25412 = 95,
		SDS25600 = 96,
		RFB4X4SET = 97,
		RFB4X6SET = 98,
		RFB4X7SET = 99,
		RFB4X8SET = 100,
		SST_NAIL_10d300148_CN_SM_HDG = 101,
		SST_NAIL_12dia = 102,
		SST_NAIL_58dia = 103,
		SST_NAIL_98MB = 114,
		SST_NAIL_12AB = 120,
		SST_NAIL_16d314148_SN_SM_HDG = 136,
		SST_NAIL_SDWC15450 = 183,
		SST_NAIL_27512_DWL = 201,
		SST_NAIL_32512_DWL = 202,
		SST_NAIL_47512_DWL = 203,
		SST_NAIL_TNT25114H = 204,
		SST_NAIL_TNT25134H = 205,
		SST_NAIL_TNT18214H = 206,
		SST_NAIL_TNT25214H = 207,
		SST_NAIL_TNT25234H = 208,
		SST_NAIL_TNT18114H = 209
	}

	public enum NailUse : int
	{
		None = 0,
		Header = 1,
		Joist = 2,
		TF = 3
	}

	public enum SkewType : int
	{
		None = 0,
		Left = 1,
		Right = 2
	}

	public enum TFBendType : int
	{
		None = 0,
		Closed = 1,
		Open = 2
	}

	public enum TFOffsetType : int
	{
		None = 0,
		Left = 1,
		Right = 2
	}

	public enum TFSlopeType : int
	{
		None = 0,
		Left = 1,
		Right = 2
	}

	public enum SlopeType : int
	{
		None = 0,
		Up = 1,
		Down = 2
	}

	/// <summary>
	/// Zero is None, so a default-initialized SortType names no sort key.
	/// </summary>
	public enum SortType : int
	{
		None = 0,
		Model = 1,
		WSize = 2,
		HSize = 3,
		BSize = 4,
		TFSize = 5,
		HNail = 6,
		JNail = 7,
		TFNail = 8,
		Load = 9,
		Uplift = 10,
		CostIndex = 11
	}

	/// <summary>
	/// Unlike the other enums, the zero member here is Any rather than None, so a
	/// default-initialized StyleType is Any.
	/// </summary>
	public enum StyleType : int
	{
		Any = 0,
		FaceMount = 1,
		TopFlange = 2,
		Concealed = 3,
		HeaderNail10D15 = 4,
		HeaderNail10D = 5,
		HeaderNail16D = 6,
		HeaderNailSDS = 7
	}


	/*  Note Flags */
	[System.Flags]
	public enum NoteType : int
	{
		None = 0,
		/// <summary>
		/// Because NoteType is marked Flags, values combine with bitwise OR. Any new member needs
		/// its own power of two (2, 4, 8 and so on) so that a combination such as 1 | 2 = 3 still
		/// separates into its parts. Test for a flag with (value &amp; WebStiffenerRequired) != 0.
		/// </summary>
		WebStiffenerRequired = 1
	}


}
