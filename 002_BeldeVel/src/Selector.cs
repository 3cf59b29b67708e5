/*
 * Turns integer and boolean codes that describe a joist framing into a header into a
 * hanger-selection request, runs that selection once in the constructor, and exposes the results
 * through index-checked getters. The parameterised constructor first maps material, species-group
 * and SCL codes to library HeaderType and JoistType values. It then sets dimensions, durations and
 * slope, and calls InitializeInputData. InitializeInputData builds a fresh InputData from the
 * fields, adds one joist, calls Select and caches the result count. Every getter reads that cached
 * list and returns an empty string, 0 or false when the index is not below the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteRen.HangerSelector.Canada;

namespace BeldeVel
{
    public class Selector
    {
        /// <summary>
        /// Integer material codes callers pass in; -1 means unknown, and NMATERIALS is a count
        /// sentinel rather than a real material.
        /// </summary>
        private enum material
        {
            UNKNOWN_MATERIAL = -1,
            LUMBER = 0,
            GLULAM,
            MSRLUMBER,
            OTHER,
            I_JOIST,
            PLYWOOD,
            STEEL,
            CROSS_LAM,
            NMATERIALS
        }

        /// <summary>
        /// SG_LT42_NORTHERN and NO_OF_SPECIES_GROUPS_NDS both have the value 3, so casting 3 yields
        /// a value equal to both, and NO_OF_SPECIES_GROUPS is 4.
        /// </summary>
        private enum SpeciesGroup
        {
            NO_SPECIES_GROUP = -1,
            SG_GTE49_D_FIR = 0,
            SG_GTE43_H_FIR,
            SG_GTE42_SPF,
            SG_LT42_NORTHERN,
            NO_OF_SPECIES_GROUPS_NDS = 3,
            NO_OF_SPECIES_GROUPS
        }

        /// <summary>
        /// NO_SCL_TYPE (-1) is what makes the ledger branch of SetHeaderJoistType fall back to
        /// choosing by species group.
        /// </summary>
        private enum SCLType
        {
            NO_SCL_TYPE = -1,
            SCL_LVL_DFSP = 0,
            SCL_LVL_SPF,
            SCL_PSL,
            SCL_LSL,
            NO_OF_SCL_TYPES
        }

        /// <summary>
        /// Defaults of 100 reach InputData unchanged through the parameterless constructor; the
        /// other constructor overwrites both from its float arguments.
        /// </summary>
        private int m_nLoadDuration = 100;
        private int m_nUpliftDuration = 100;
        /// <summary>
        /// Default header and joist sizes and plies, used as they stand only by the parameterless
        /// constructor.
        /// </summary>
        private double m_dHeaderWidth = 3.5;
        private double m_dHeaderHeight = 11.25;
        private int m_nHeaderPly = 1;
        private double m_dJoistWidth = 1.5;
        private double m_dJoistHeight = 7.25;
        private int m_nJoistPly = 1;
        /// <summary>
        /// Both constructors leave joist load and uplift at zero, so the request passed to Select
        /// carries zero load and uplift.
        /// </summary>
        private int m_nJoistLoad = 0;
        private int m_nJoistUplift = 0;
        /// <summary>
        /// For Truss joist types InserJoistType uses this value in place of the joist height; this
        /// class sets no other value, so it is 0.
        /// </summary>
        private double m_dJoistHeelHeight = 0;

        /// <summary>
        /// Copied into InputData only when the header type name starts with "Truss"; this class
        /// assigns neither field, so both stay 0.
        /// </summary>
        private double m_dKingWidth;
        private double m_dKingHeight;

        //---- Joist & Header Type ------------------------------------------
        private HeaderType m_iHeaderType;
        private JoistType m_iJoistType;

        //---- Style Type ---------------------------------------------------
        private StyleType m_iStyleType;

        //---- Skew Type ----------------------------------------------------
        private SkewType m_iSkewType;
        /// <summary>
        /// Skew angle is left at 0; only the skew type is set, to its first enum value.
        /// </summary>
        private double m_dSkewAngle;

        //---- Slope Type ---------------------------------------------------
        private SlopeType m_iSlopeType;
        /// <summary>
        /// Stored as a magnitude; the up or down direction is held in m_iSlopeType.
        /// </summary>
        private double m_dSlopeAngle;

        //---- TF Angle Type ------------------------------------------------
        private TFBendType m_iTFBendType;
        /// <summary>
        /// The top-flange bend and slope angles are not assigned in this class and go into
        /// InputData as 0.
        /// </summary>
        private double m_dTFBendAngle;

        //---- TF Slope Type ------------------------------------------------
        private TFSlopeType m_iTFSlopeType;
        private double m_dTFSlopeAngle;

        //---- TF Offset Type -----------------------------------------------
        private TFOffsetType m_iTFOffsetType;

        //---- Support Sort Type --------------------------------------------
        private SortType m_iSortType;

        //---------------------------------------------------------------------
        private material m_iJoistMaterial;
        private SpeciesGroup m_iJoistSpeciesGroup;
        private SCLType m_iJoistSCLType;

        private material m_iHeaderMaterial;
        private SpeciesGroup m_iHeaderSpeciesGroup;
        private SCLType m_iHeaderSCLType;

        /// <summary>
        /// Each array holds every value of a library enum in Enum.GetValues order, which is sorted
        /// by underlying value, so the constructors can pick defaults by position; indexing [1]
        /// needs at least two values.
        /// </summary>
        private HeaderType[] m_arrHeaderTypes = Enum.GetValues(typeof(HeaderType)).OfType<HeaderType>().ToArray();
        private JoistType[] m_arrJoistTypes = Enum.GetValues(typeof(JoistType)).OfType<JoistType>().ToArray();
        private StyleType[] m_arrStyleTypes = Enum.GetValues(typeof(StyleType)).OfType<StyleType>().ToArray();
        private SkewType[] m_arrSkewTypes = Enum.GetValues(typeof(SkewType)).OfType<SkewType>().ToArray();
        private SlopeType[] m_arrSlopeTypes = Enum.GetValues(typeof(SlopeType)).OfType<SlopeType>().ToArray();
        private TFBendType[] m_arrTFBendTypes = Enum.GetValues(typeof(TFBendType)).OfType<TFBendType>().ToArray();
        private TFSlopeType[] m_arrTFSlopeTypes = Enum.GetValues(typeof(TFSlopeType)).OfType<TFSlopeType>().ToArray();
        private TFOffsetType[] m_arrTFOffsetTypes = Enum.GetValues(typeof(TFOffsetType)).OfType<TFOffsetType>().ToArray();
        private SortType[] m_arrSortTypes = Enum.GetValues(typeof(SortType)).OfType<SortType>().ToArray();

        /// <summary>
        /// Replaced with a new object on every InitializeInputData call; getStyleType reads back
        /// from it.
        /// </summary>
        private InputData m_iInputData;

        /// <summary>
        /// Stays null when Select throws; m_nOutputListCount caches its Count so the getters only
        /// compare against the count.
        /// </summary>
        private IList<OutputData> m_lstOutputList;
        private int m_nOutputListCount;

        /// <summary>
        /// Builds a request from the field defaults, using the second HeaderType, JoistType and
        /// SortType values and the first value of each other enum, then runs the selection at once.
        /// </summary>
        public Selector()
        {
            m_iHeaderType = m_arrHeaderTypes[1];
            m_iJoistType = m_arrJoistTypes[1];
            m_iStyleType = m_arrStyleTypes.First();
            m_iSkewType = m_arrSkewTypes.First();
            m_iSlopeType = m_arrSlopeTypes.First();
            m_iTFBendType = m_arrTFBendTypes.First();
            m_iTFSlopeType = m_arrTFSlopeTypes.First();
            m_iTFOffsetType = m_arrTFOffsetTypes.First();
            m_iSortType = m_arrSortTypes[1];
            this.InitializeInputData();
        }

        /// <summary>
        /// Builds and runs a selection from caller codes. Material, species and SCL integers must
        /// follow the private enum numbering, and iStyleType must follow StyleType. iLeftOrRightEnd
        /// is 0 for the left end and 1 for the right end.
        /// </summary>
        public Selector(int iJoistMaterial, int iJoistSpeciesGroup, int iJoistSCLType, double dJoistDepth, double dJoistBreadth, int nJoistPly,
                int iHeaderMaterial, int iHeaderSpeciesGroup, int iHeaderSCLType, double dHeaderDepth, double dHeaderBreadth, int nHeaderPly,
                bool bIsLedger, bool bIsNailer, int iStyleType, float fSlope, int iLeftOrRightEnd, float fLoadDurationFactor, float fUpliftDurationFactor,
                bool bHeaderSpecificGravityOver55, bool bJoistSpecificGravityOver55)
        {
            // Runs first because InitializeInputData, called last, reads the m_iHeaderType and
            // m_iJoistType fields this sets.
            SetHeaderJoistType(iJoistMaterial, iJoistSpeciesGroup, iJoistSCLType, iHeaderMaterial, iHeaderSpeciesGroup, iHeaderSCLType, bIsLedger, bHeaderSpecificGravityOver55, bJoistSpecificGravityOver55);

            // Rounding to three decimals removes float noise, for example 11.24999 becomes 11.25.
            dJoistDepth = Math.Round(dJoistDepth, 3);
            dJoistBreadth = Math.Round(dJoistBreadth, 3);
            dHeaderDepth = Math.Round(dHeaderDepth, 3);
            dHeaderBreadth = Math.Round(dHeaderBreadth, 3);

            // The int cast drops the fraction, so 115.9f becomes 115.
            m_nLoadDuration = (int)fLoadDurationFactor;
            m_nUpliftDuration = (int)fUpliftDurationFactor;

            m_nJoistLoad = 0;
            m_nJoistUplift = 0;

            // For a nailer the header's depth and breadth swap roles: depth 3.5 and breadth 1.5
            // give width 3.5 and height 1.5.
            if (bIsNailer)
            {
                m_dHeaderWidth = dHeaderDepth;
                m_dHeaderHeight = dHeaderBreadth;
            }
            else
            {
                m_dHeaderWidth = dHeaderBreadth;
                m_dHeaderHeight = dHeaderDepth;
            }

            m_dJoistWidth = dJoistBreadth;
            m_dJoistHeight = dJoistDepth;

            // Plies above 4 are capped, so 6 becomes 4; no lower limit is applied.
            m_nHeaderPly = Math.Min(nHeaderPly, 4);
            m_nJoistPly = Math.Min(nJoistPly, 4);

            // The integer is cast as is, with no range check against StyleType.
            m_iStyleType = (StyleType)iStyleType;

            // Start from the first value of each type; the slope type may be replaced by the slope
            // handling below.
            m_iSkewType = m_arrSkewTypes.First();
            m_iSlopeType = m_arrSlopeTypes.First();
            m_iTFBendType = m_arrTFBendTypes.First();
            m_iTFSlopeType = m_arrTFSlopeTypes.First();
            m_iTFOffsetType = m_arrTFOffsetTypes.First();

            // Results are ordered by cost index, unlike the parameterless constructor, which uses
            // the second SortType value.
            m_iSortType = SortType.CostIndex;

            // Slopes strictly between -0.01 and 0.01 leave the slope type at its first value. A
            // slope of exactly 0.01 or -0.01 matches no branch and does the same.
            if (fSlope > -0.01f && fSlope < 0.01f)
            {
                m_dSlopeAngle = 0;
            }
            else if (fSlope > 0.01f)
            {
                // An iLeftOrRightEnd other than 0 or 1 leaves the slope type unchanged.
                if (iLeftOrRightEnd == 0)
                {
                    m_iSlopeType = SlopeType.Up;
                }
                else if (iLeftOrRightEnd == 1)
                {
                    m_iSlopeType = SlopeType.Down;
                }

            }
            else if (fSlope < -0.01f)
            {
                // A negative slope flips the direction: the left end (0) gets Down and the
                // right end (1) gets Up.
                if (iLeftOrRightEnd == 0)
                {
                    m_iSlopeType = SlopeType.Down;
                }
                else if (iLeftOrRightEnd == 1)
                {
                    m_iSlopeType = SlopeType.Up;
                }
            }
            // Runs after every branch, so the stored angle is always the magnitude. For example,
            // -5 at the left end gives Down with angle 5.
            m_dSlopeAngle = Math.Abs(fSlope);

            this.InitializeInputData();
        }

        /// <summary>
        /// Appends one Joist built from the current fields to the request's JoistList;
        /// InitializeInputData calls it once per fresh InputData, so the list holds a single joist.
        /// </summary>
        private void InserJoistType()
        {
            m_iInputData.JoistList.Add(
                new Joist
                {
                    Type = m_iJoistType,
                    Width = m_dJoistWidth,
                    Height = m_dJoistHeight,
                    Ply = m_nJoistPly,
                    Skew = new Skew
                    {
                        Type = m_iSkewType,
                        Angle = m_dSkewAngle
                    },
                    Slope = new Slope
                    {
                        Type = m_iSlopeType,
                        Angle = m_dSlopeAngle
                    },
                    Load = m_nJoistLoad,
                    Uplift = m_nJoistUplift
                }
            );

            // The check uses the enum name. The entry just added is the last one, so its Height is
            // overwritten with the heel height.
            if (m_iJoistType.ToString().StartsWith("Truss"))
            {
                m_iInputData.JoistList[m_iInputData.JoistList.Count - 1].Height = m_dJoistHeelHeight;
            }
        }

        /// <summary>
        /// Builds the request in a fixed order: header, then king sizes for truss headers, then
        /// top-flange bend and slope, then the joist, then offset and sort type. It then runs
        /// Select. Fields must be set before this is called because each value is copied in at this
        /// point.
        /// </summary>
        private void InitializeInputData()
        {
            m_iInputData = new InputData();
            m_iInputData.LoadDuration = m_nLoadDuration;
            m_iInputData.UpliftDuration = m_nUpliftDuration;
            m_iInputData.StyleType = m_iStyleType;

            m_iInputData.Header = new Header
            {
                Type = m_iHeaderType,
                Width = m_dHeaderWidth,
                Height = m_dHeaderHeight,
                Ply = m_nHeaderPly
            };

            if (m_iHeaderType.ToString().StartsWith("Truss"))
            {
                m_iInputData.KingWidth = m_dKingWidth;
                m_iInputData.KingHeight = m_dKingHeight;
            }

            m_iInputData.TFBend = new TFBend
            {
                Type = m_iTFBendType,
                Angle = m_dTFBendAngle
            };

            m_iInputData.TFSlope = new TFSlope
            {
                Type = m_iTFSlopeType,
                Angle = m_dTFSlopeAngle
            };

            this.InserJoistType();

            m_iInputData.TFOffsetType = m_iTFOffsetType;
            m_iInputData.SortType = m_iSortType;

            // Any exception from Select is swallowed, leaving m_lstOutputList as it was (null on
            // first construction), so the count becomes 0 and the getters return defaults.
            try
            {
                m_lstOutputList = m_iInputData.Select();
            }
            catch (Exception) { }


            if (m_lstOutputList != null)
                m_nOutputListCount = m_lstOutputList.Count;
            else
                m_nOutputListCount = 0;
        }

        /// <summary>
        /// Maps private material, species and SCL codes to library joist and header types. The two
        /// bool parameters are not read here.
        /// </summary>
        private void SetHeaderJoistType(int iJoistMaterial, int iJoistSpeciesGroup, int iJoistSCLType,
            int iHeaderMaterial, int iHeaderSpeciesGroup, int iHeaderSCLType, bool bIsLedger,
            bool bHeaderSouthernPine, bool bJoistSouthernPine)
        {
            m_iJoistMaterial = (material)(iJoistMaterial);
            m_iJoistSpeciesGroup = (SpeciesGroup)(iJoistSpeciesGroup);
            m_iJoistSCLType = (SCLType)(iJoistSCLType);

            m_iHeaderMaterial = (material)(iHeaderMaterial);
            m_iHeaderSpeciesGroup = (SpeciesGroup)(iHeaderSpeciesGroup);
            m_iHeaderSCLType = (SCLType)(iHeaderSCLType);

            // Both types start at underlying value 0 and keep it when no branch matches, for
            // example STEEL, or GLULAM with the northern group.
            m_iHeaderType = 0; 
            m_iJoistType = 0;

            //===================================
            //=== Set Joist Type Macro
            //-----------------------------------
            if (m_iJoistMaterial == material.LUMBER || m_iJoistMaterial == material.MSRLUMBER)            //Lumber or MSR Lumber
            {
                // Group 0 maps the joist to SawnSP, while the header branch below maps the same
                // group to SawnDF. Any group other than 0 or 1, including -1, falls to SawnSPF.
                if (m_iJoistSpeciesGroup == SpeciesGroup.SG_GTE49_D_FIR)
                    m_iJoistType = JoistType.SawnSP;                        //South Pine

                else if (m_iJoistSpeciesGroup == SpeciesGroup.SG_GTE43_H_FIR)
                    m_iJoistType = JoistType.SawnHF;                     //DF -HF

                else
                    m_iJoistType = JoistType.SawnSPF;                       //SPF
            }
            else if (m_iJoistMaterial == material.GLULAM)   //Glulam
            {
                // Only groups 0, 1 and 2 are mapped for glulam; other groups keep type 0.
                if (m_iJoistSpeciesGroup == SpeciesGroup.SG_GTE42_SPF || m_iJoistSpeciesGroup == SpeciesGroup.SG_GTE43_H_FIR)
                    m_iJoistType = JoistType.GlulamSPF;
                else if (m_iJoistSpeciesGroup == SpeciesGroup.SG_GTE49_D_FIR)
                    m_iJoistType = JoistType.GlulamDFSP;
            }
            else if (m_iJoistMaterial == material.I_JOIST)  //I-joist
            {
                // Any group other than 0 gives the SPF I-joist type.
                if (m_iJoistSpeciesGroup == SpeciesGroup.SG_GTE49_D_FIR)
                    m_iJoistType = JoistType.IJoistDF1500;                 //I-joist
                else
                    m_iJoistType = JoistType.IJoistSPF1500;              //I-joist
            }
            else if (m_iJoistMaterial == material.OTHER)    //Other
            {
                // For OTHER material only the SCL code decides; NO_SCL_TYPE leaves the joist type
                // at 0.
                if (m_iJoistSCLType == SCLType.SCL_LVL_DFSP)
                    m_iJoistType = JoistType.LVL_DFSP;

                else if (m_iJoistSCLType == SCLType.SCL_LVL_SPF)
                    m_iJoistType = JoistType.LVL_SPF;

                else if (m_iJoistSCLType == SCLType.SCL_LSL)
                    m_iJoistType = JoistType.LSL;

                else if (m_iJoistSCLType == SCLType.SCL_PSL)
                    m_iJoistType = JoistType.PSL;
            }
            //-----------------------------------

            //-----------------------------------
            //=== Set Header Type Macro
            if (bIsLedger == true) //Ledger
            {
                // Only these three materials use ledger types. Each return skips the non-ledger
                // mapping below. The SCL code is tested before the species group. A ledger header
                // of GLULAM or I_JOIST falls through to the ordinary mapping.
                if (m_iHeaderMaterial == material.LUMBER || m_iHeaderMaterial == material.MSRLUMBER || m_iHeaderMaterial == material.OTHER)  //Lumber or MSR Lumber or Other
                {
                    if (m_iHeaderSCLType == SCLType.SCL_LVL_DFSP)
                    {
                        m_iHeaderType = HeaderType.LedgerLVL_DFSP;
                        return;
                    }
                    if (m_iHeaderSCLType == SCLType.SCL_LVL_SPF)
                    {
                        m_iHeaderType = HeaderType.LedgerLVL_SPF;
                        return;
                    }
                    if (m_iHeaderSCLType == SCLType.SCL_LSL)
                    {
                        m_iHeaderType = HeaderType.LedgerLSL;
                        return;
                    }
                    if (m_iHeaderSCLType == SCLType.SCL_PSL)
                    {
                        m_iHeaderType = HeaderType.LedgerPSL;
                        return;
                    }
                    // Species is consulted only without an SCL type. The northern group, or an SCL
                    // code that matches nothing, reaches the return below with the header type
                    // left at 0.
                    if (m_iHeaderSCLType == SCLType.NO_SCL_TYPE)
                    {
                        if (m_iHeaderSpeciesGroup == SpeciesGroup.SG_GTE49_D_FIR)
                        {
                            m_iHeaderType = HeaderType.LedgerDF;
                            return;
                        }
                        if (m_iHeaderSpeciesGroup == SpeciesGroup.SG_GTE42_SPF || m_iHeaderSpeciesGroup == SpeciesGroup.SG_GTE43_H_FIR)
                        {
                            m_iHeaderType = HeaderType.LedgerSPF;
                            return;
                        }
                    }
                    return;
                }
            }
            // Any species group other than 0 gives SawnSPF for a lumber header.
            if (m_iHeaderMaterial == material.LUMBER || m_iHeaderMaterial == material.MSRLUMBER)     //Lumber or MSR Lumber
            {
                if (m_iHeaderSpeciesGroup == SpeciesGroup.SG_GTE49_D_FIR)
                    m_iHeaderType = HeaderType.SawnDF;                      //South Pine
                else
                    m_iHeaderType = HeaderType.SawnSPF;
            }
            else if (m_iHeaderMaterial == material.GLULAM)                              //Glulam
            {
                if (m_iHeaderSpeciesGroup == SpeciesGroup.SG_GTE42_SPF || m_iHeaderSpeciesGroup == SpeciesGroup.SG_GTE43_H_FIR)
                    m_iHeaderType = HeaderType.GlulamSPF;
                else if (m_iHeaderSpeciesGroup == SpeciesGroup.SG_GTE49_D_FIR)
                    m_iHeaderType = HeaderType.GlulamDFSP;
            }
            else if (m_iHeaderMaterial == material.I_JOIST)                             //I-joist
            {
                if (m_iHeaderSpeciesGroup == SpeciesGroup.SG_GTE49_D_FIR)
                    m_iHeaderType = HeaderType.IJoistDF1500;               //I-joist
                else
                    m_iHeaderType = HeaderType.IJoistSPF1500;            //I-joist
            }
            else if (m_iHeaderMaterial == material.OTHER)                               //Other
            {
                // Mirrors the joist SCL mapping, using the non-ledger header types.
                if (m_iHeaderSCLType == SCLType.SCL_LVL_DFSP)
                    m_iHeaderType = HeaderType.LVL_DFSP;
                else if (m_iHeaderSCLType == SCLType.SCL_LVL_SPF)
                    m_iHeaderType = HeaderType.LVL_SPF;
                else if (m_iHeaderSCLType == SCLType.SCL_LSL)
                    m_iHeaderType = HeaderType.LSL;
                else if (m_iHeaderSCLType == SCLType.SCL_PSL)
                    m_iHeaderType = HeaderType.PSL;
            }
            //-----------------------------------
        }

        //------------------------------------------------------------------------------------
        //=== Methods
        //------------------------------------------------------------------------------------
        //=== Extract output data from the output list
        public string getModel(int index)
        {
            // Both tests are needed because the list may be null when the count is 0. Out-of-range
            // requests get an empty string.
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
                return m_lstOutputList[index].ModelName;

            return "";
        }

        /// <summary>
        /// Number of results from the single Select run; valid indexes for every getter are below
        /// this.
        /// </summary>
        public int getOutputListCount()
        {
            return m_nOutputListCount;
        }

        public string getSpecialInfo(int index)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
                return m_lstOutputList[index].SpecialInfo;

            return "";
        }

        /// <summary>
        /// Number of nail entries for one result, or 0 for an index not below the count; the nail
        /// getters use it as their bound.
        /// </summary>
        public int getNailListCount(int index)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
                return m_lstOutputList[index].NailList.Count;

            return 0;
        }

        /// <summary>
        /// Checks the result index first, then bounds the nail index with getNailListCount.
        /// </summary>
        public int getNailQty(int outputIndex, int nailIndex)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > outputIndex)
            {
                if (nailIndex < this.getNailListCount(outputIndex))
                    return m_lstOutputList[outputIndex].NailList[nailIndex].Qty;
            }

            return 0;
        }

        public string getNailType(int outputIndex, int nailIndex)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > outputIndex)
            {
                if (nailIndex < this.getNailListCount(outputIndex))
                    return m_lstOutputList[outputIndex].NailList[nailIndex].Type.ToString();
            }

            return "";
        }

        public string getNailName(int outputIndex, int nailIndex)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > outputIndex)
            {
                // Returns an empty string when either index is not below its bound.
                if (nailIndex < this.getNailListCount(outputIndex))
                    return m_lstOutputList[outputIndex].NailList[nailIndex].Name;
            }

            return "";
        }

        public int getNailUse(int outputIndex, int nailIndex)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > outputIndex)
            {
                if (nailIndex < this.getNailListCount(outputIndex))
                    return (int)m_lstOutputList[outputIndex].NailList[nailIndex].Use;
            }

            return 0;
        }

        /// <summary>
        /// Returns false both when the index is not below the count and when BackBlock is No.
        /// </summary>
        public bool getBackBlock(int index)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
            {
                // Any BackBlock value other than No is reported as true.
                if (m_lstOutputList[index].BackBlock == BackBlock.No)
                    return false;
                else
                    return true;
            }
            return false;
        }

        /// <summary>
        /// An index not below the count gives 0, which callers cannot tell apart from a real zero
        /// capacity.
        /// </summary>
        public double getUpliftCapacity(int index)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
                return m_lstOutputList[index].UpliftCapacity;

            return 0;
        }

        /// <summary>
        /// Same bounds rule as getUpliftCapacity, for the load capacity.
        /// </summary>
        public double getLoadCapacity(int index)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
                return m_lstOutputList[index].LoadCapacity;

            return 0;
        }

        /// <summary>
        /// Cost index is also the sort key chosen by the parameterised constructor.
        /// </summary>
        public double getCostIndex(int index)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
                return m_lstOutputList[index].CostIndex;

            return 0;
        }

        public double getBearingLength(int index)
        {
            // Reports the result's BSize value as the bearing length.
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
                return m_lstOutputList[index].BSize;

            return 0;
        }

        /// <summary>
        /// Reads the style back from the request rather than the field; both constructors create
        /// the request, so it is non-null after construction.
        /// </summary>
        public int getStyleType()
        {
            if (m_iInputData != null)
                return (int)m_iInputData.StyleType;

            return 0;
        }
        /// <summary>
        /// Returns false when the index is not below the count.
        /// </summary>
        public bool getStiffeners(int index)
        {
            if (m_nOutputListCount > 0 && m_nOutputListCount > index)
            {
                // Any note type other than None is reported as needing stiffeners, not only
                // stiffener notes.
                if (m_lstOutputList[index].NoteType == NoteType.None)
                    return false;
                else
                    return true;
            }
            return false;
        }
    }
}
