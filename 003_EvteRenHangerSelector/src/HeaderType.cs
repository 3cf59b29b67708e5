/*
 * Numeric codes for header and girder materials and supports. The values are explicit and have
 * gaps, so reordering members leaves the numbers unchanged, but editing a number changes the code
 * the member carries. Each Ledger member is 1000 plus the value of the same material without
 * Ledger. For example, LedgerSP is 1003 and SawnSP is 3.
 */
namespace EvteRen.HangerSelector
{
    public enum HeaderType : int 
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
        FloorTrussDF1 = 25,
        FloorTrussSPF1 = 26,
        IJoistDF1125 = 40,
        IJoistDF1250 = 41,
        IJoistDF1313 = 42,
        IJoistDF1375 = 43,
        IJoistDF1500 = 44,
        IJoistSPF1500 = 45,
        StructuralSteel = 50,
        WallPlyGapDF = 51,
        WallPlyGapSPF = 52,
        WallRockGapDF = 53,
        WallRockGapSPF = 54,
        WallPlyFlushDF = 55,
        WallPlyFlushSPF = 56,
        WallRockFlushDF = 57,
        WallRockFlushSPF = 58,
        WallRockFlushStudDF = 59,
        WallRockFlushStudSPF = 60,
        /// <summary>
        /// Ledger codes follow the 1000-plus pattern. The FloorTruss...2 members are likewise 2000
        /// plus their ...1 counterparts.
        /// </summary>
        LedgerDF = 1001,
        LedgerSP = 1003,
        LedgerSPF = 1004,
        LedgerLSL = 1012,
        LedgerLVL_DFSP = 1013,
        LedgerPSL = 1014,
        FloorTrussDF2 = 2025,
        FloorTrussSPF2 = 2026,
    }


}
