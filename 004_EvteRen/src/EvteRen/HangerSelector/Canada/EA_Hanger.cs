#pragma warning disable CS1591

namespace EvteRen.HangerSelector.Canada
{
	#region Enums
	/// <summary>
	/// None comes first, so it is 0 and is what an unset SortType field holds; the keys then run
	/// Model 1 through CostIndex 11.
	/// </summary>
	public enum SortType { None, Model, WSize, HSize, BSize, TFSize, HNail, JNail, TFNail, Load, Uplift, CostIndex }
	public enum HeaderType // This cannot be changed due to load info in database
	{
		None = 0, SawnDF = 1, SawnSPF = 4, TrussDF = 5, TrussSPF = 8, GlulamDFSP = 9, LSL = 12, LVL_DFSP = 13, PSL = 14,
		Masonry = 15, GlulamSPF=20,LVL_SPF=21, TrussLVL_DF=22,TrussLVL_SF=23, Concrete=24,
		FloorTrussDF1 = 25, FloorTrussSPF1=26,
		IJoistDF1125=40, IJoistDF1250=41, IJoistDF1313=42, IJoistDF1375=43, IJoistDF1500=44, IJoistSPF1500=45,
		WallPlyGapDF=51, WallPlyGapSPF=52, WallRockGapDF=53, WallRockGapSPF=54,
		WallPlyFlushDF=55, WallPlyFlushSPF=56, WallRockFlushDF=57, WallRockFlushSPF=58, WallRockFlushStudDF=59, WallRockFlushStudSPF=60,
		/// <summary>
		/// Each ledger code is its base header code plus 1000, e.g. SawnDF 1 gives LedgerDF 1001
		/// and LVL_SPF 21 gives LedgerLVL_SPF 1021.
		/// </summary>
		LedgerDF=1001, LedgerSPF=1004, LedgerLSL=1012,LedgerLVL_DFSP=1013,LedgerLVL_SPF=1021, LedgerPSL=1014,
		/// <summary>
		/// The second floor-truss codes add 2000 to the first ones, so FloorTrussDF1 25 becomes
		/// FloorTrussDF2 2025.
		/// </summary>
		FloorTrussDF2 = 2025, FloorTrussSPF2=2026,
        }
	public enum JoistType // This cannot be changed due to load info in database
	{
		/// <summary>
		/// Shared materials carry the same numbers as in HeaderType (LSL 12, IJoistDF1500 44), so
		/// casting between the two keeps them; HF and SP codes 2, 3, 6 and 7 have no HeaderType
		/// member.
		/// </summary>
		None = 0, SawnDF = 1, SawnHF = 2, SawnSP = 3, SawnSPF = 4, TrussDF = 5, TrussHF = 6, TrussSP = 7, TrussSPF = 8,
		GlulamDFSP = 9, LSL = 12, LVL_DFSP = 13, PSL = 14, Masonry=15, GlulamSPF = 20, LVL_SPF = 21, TrussLVL_DF = 22,
		TrussLVL_SF = 23, Concrete=24, FloorTrussDF = 25, FloorTrussSPF = 26, IJoistDF1125=40, IJoistDF1250=41, IJoistDF1313=42,
		IJoistDF1375=43, IJoistDF1500=44, IJoistSPF1500=45,
	}
	public enum NailType // Can be changed but don't mess with the #33
	{
		/// <summary>
		/// A member without an initializer takes the previous value plus one, starting from 0 here,
		/// so inserting or reordering one renumbers every later member up to the next explicit
		/// value.
		/// </summary>
		DALTATO_NAIL_NONE, DALTATO_NAIL_10D, DALTATO_NAIL_10D15, DALTATO_NAIL_16D, DALTATO_NAIL_16D25, DALTATO_NAIL_16DPLX, DALTATO_NAIL_8D, DALTATO_NAIL_N20A, DALTATO_NAIL_N20AN, DALTATO_NAIL_N54A,
		DALTATO_NAIL_PRONGS, DALTATO_NAIL_TAPCON14, DALTATO_NAIL_TAPCON316, DALTATO_NAIL_TEARDROP,
		DALTATO_NAIL_34MB, DALTATO_NAIL_SDS14X3, DALTATO_NAIL_CATALOG, DALTATO_NAIL_SDS14X45, DALTATO_NAIL_SDS14X6, DALTATO_NAIL_TITEN14, // 14
		DALTATO_NAIL_12MB, DALTATO_NAIL_58MB, DALTATO_NAIL_SDS14X2, DALTATO_NAIL_RFB4X5, DALTATO_NAIL_RFB5X5, DALTATO_NAIL_RFB5X8, DALTATO_NAIL_SDS14X25, DALTATO_NAIL_SSTB16, DALTATO_NAIL_SSTB20,DALTATO_NAIL_SSTB24, // 24
		DALTATO_NAIL_SSTB28, DALTATO_NAIL_78MB, DALTATO_NAIL_1MB, DALTATO_NAIL_8D15, DALTATO_NAIL_TITEN316X225, DALTATO_NAIL_SDS14X15, DALTATO_NAIL_16DSINKER, DALTATO_NAIL_58ANCHOR, DALTATO_NAIL_TITEN14X225, DALTATO_NAIL_SPEC, // 34 
		DALTATO_NAIL_TITEN14X175, DALTATO_NAIL_SN8X15, DALTATO_NAIL_SDS14X175, DALTATO_NAIL_TTN25214H, DALTATO_NAIL_TTN38X5HD, DALTATO_NAIL_34ANCHOR, DALTATO_NAIL_SSTB14, DALTATO_NAIL_THDBP, DALTATO_NAIL_THD37400H, DALTATO_NAIL_THD62500H, // 44
		DALTATO_NAIL_TTN38X4HD, DALTATO_NAIL_375X30, DALTATO_NAIL_375X75, DALTATO_NAIL_4X75, DALTATO_NAIL_4X90, DALTATO_NAIL_SDS62X63, DALTATO_NAIL_SB1X30, DALTATO_NAIL_SB78X24, DALTATO_NAIL_SSTB34, DALTATO_NAIL_SSTB36, // 54
		DALTATO_NAIL_RFB5X8SET, DALTATO_NAIL_RFB5X12SET, DALTATO_NAIL_SN8X14, DALTATO_NAIL_16DCL, DALTATO_NAIL_10DCL, 
		DALTATO_NAIL_WELD18, DALTATO_NAIL_WELD316, DALTATO_NAIL_WELD14, DALTATO_NAIL_SD9112, DALTATO_NAIL_SD9212, DALTATO_NAIL_SD10112, DALTATO_NAIL_SD10212, // 65
        DALTATO_NAIL_THD75500H, DALTATO_NAIL_M6X30, DALTATO_NAIL_TTN25134H, DALTATO_NAIL_TTN25234H, DALTATO_NAIL_TTN25314H,DALTATO_NAIL_SB58X24,
		DALTATO_NAIL_RFB4X6, DALTATO_NAIL_RFB5X16, DALTATO_NAIL_TTN25114H, DALTATO_NAIL_SDS14X35, DALTATO_NAIL_10D25, DALTATO_NAIL_SDWC15600, DALTATO_NAIL_PDPAT62KP,DALTATO_NAIL_14X225TTN2,DALTATO_NAIL_14X175TTN2, DALTATO_NAIL_SDS22312DBB_STN22, // 81
		/// <summary>
		/// SDS25212 lands on 88 and SDS25112 is pinned to 90, leaving 89 unused; the members after
		/// it run 91 to 96.
		/// </summary>
		DALTATO_NAIL_SDS25212, DALTATO_NAIL_SDS25112 = 90, DALTATO_NAIL_SDS25134, DALTATO_NAIL_SDS25200, DALTATO_NAIL_SDS25300, DALTATO_NAIL_SDS25312, DALTATO_NAIL_SDS25412, DALTATO_NAIL_SDS25600,
		DALTATO_NAIL_RFB4X4SET, DALTATO_NAIL_RFB4X6SET, DALTATO_NAIL_RFB4X7SET, DALTATO_NAIL_RFB4X8SET,
		DALTATO_NAIL_10d_HDG, // 101
		DALTATO_NAIL_98MB=114,
		DALTATO_NAIL_12AB = 120, // 12AB
		DALTATO_NAIL_16d314_HDG = 136, // 16d314-HDG
		DALTATO_NAIL_SDWC15450 = 183, DALTATO_NAIL_27512_DWL = 201, DALTATO_NAIL_32512_DWL, DALTATO_NAIL_47512_DWL,
		DALTATO_NAIL_TNT25114H,DALTATO_NAIL_TNT25134H,DALTATO_NAIL_TNT18214H,DALTATO_NAIL_TNT25214H, DALTATO_NAIL_TNT25234H,DALTATO_NAIL_TNT18114H,
		/// <summary>
		/// Pinned to 210, one past TNT18114H at 209; the stainless and galvanized variants below
		/// count up from here.
		/// </summary>
		DALTATO_NAIL_16d_316SS_RS=210,
        DALTATO_NAIL_SD9112SS,
        DALTATO_NAIL_10d_316SS_RS,
        DALTATO_NAIL_SDS25112SS,
        DALTATO_NAIL_8d_316SS_SM,
        DALTATO_NAIL_10d15_316SS_SM,
        DALTATO_NAIL_8d15_316SS_SM,
        DALTATO_NAIL_16d_316SS_SM,
        DALTATO_NAIL_10d_316SS_SM,
        DALTATO_NAIL_8d_316SS_RS,
        DALTATO_NAIL_10d15_316SS_RS,
        DALTATO_NAIL_8d15_316SS_RS,
        DALTATO_NAIL_16d_HDG,
        DALTATO_NAIL_10dx15_HDG,
        DALTATO_NAIL_8d_HDG,
        DALTATO_NAIL_8dx15_HDG,
        DALTATO_NAIL_16d25_HDG, // 226
        DALTATO_NAIL_16d25_316SS_RS,
        DALTATO_NAIL_16d25_316SS_SM,
        DALTATO_NAIL_10d25_HDG,
        DALTATO_NAIL_10d25_316SS_RS, // 230
        DALTATO_NAIL_10d25_316SS_SM,
        DALTATO_NAIL_N54A_HDG, // 232
        DALTATO_NAIL_SD9212SS,
        DALTATO_NAIL_SD10112DDB,
        DALTATO_NAIL_SDS25200SS,
        DALTATO_NAIL_SDS25212SS,
        DALTATO_NAIL_SDS25300SS, // 237
        DALTATO_NAIL_SDS25312SS,
        DALTATO_NAIL_SDS25400,
        DALTATO_NAIL_SDS25500,
		DALTATO_NAIL_SDS25634,
		DALTATO_NAIL_SDS25800,
        DALTATO_NAIL_12412MB,
		DALTATO_NAIL_12600MB,
        DALTATO_NAIL_58500MB,
		DALTATO_NAIL_58600MB,
		DALTATO_NAIL_58700MB,
		DALTATO_NAIL_58800MB,
        DALTATO_NAIL_34400MB,
		DALTATO_NAIL_34500MB,
		DALTATO_NAIL_34600MB,
		DALTATO_NAIL_34700MB,
		DALTATO_NAIL_34800MB,
		DALTATO_NAIL_THD37500H,
		/// <summary>
		/// 255 is also the implicit successor of THD37500H at 254, but the initializer holds this
		/// value even if members above shift.
		/// </summary>
		DALTATO_NAIL_16d314_316SS_RS = 255,
		DALTATO_NAIL_16d314_316SS_SM,
        DALTATO_NAIL_12ANCHOR,
		DALTATO_NAIL_12ANCHOR_HDG,
		DALTATO_NAIL_34ANCHOR_HDG,
		DALTATO_NAIL_58ANCHOR_HDG,
		DALTATO_NAIL_12ANCHOR_316SS,
		DALTATO_NAIL_78ANCHOR
    }
	public enum NailUse { None, Header, Joist, TF }
	public enum BackBlock { No, Yes }
	public enum SlopeType { None, Up, Down }
	public enum SkewType { None, Left, Right }
    public enum StyleType { Any, FaceMount, TopFlange }
	public enum TFBendType { None, Closed, Open }
	public enum TFOffsetType { None, Left, Right }
	public enum TFSlopeType { None, Left, Right }
	 [System.Flags()]
	 public enum NoteType
	 {
	 	None = 0,
	 	/// <summary>
	 	/// Each note needs its own bit, so the next would be 2, then 4, letting notes combine with
	 	/// | and be tested with HasFlag.
	 	/// </summary>
	 	WebStiffenerRequired = 1,
	 }
    #endregion

}
