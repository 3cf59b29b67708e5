/*
 * Describes a hanger selection request, runs it through a native library and turns each result
 * into managed objects. Callers fill an InputData with a Header, king sizes, top-flange options
 * and at least one Joist, then call Select. Select copies these into the fixed-layout SstHgrIn5
 * struct and asks sstCanHgrGet5 for each fitting hanger by index, building one OutputData with its
 * Nail list per hanger. Negative native codes become subclasses of HangerException.
 * EnumerateModels walks the library's model names by index, separately from any input, and the
 * remaining classes are plain mutable holders.
 */
using System;
using System.Collections.Generic;

namespace EvteRen.HangerSelector.Canada
{
    // Skew
    public class Skew
    {
        /// <summary>
        /// Parameterless construction leaves the type at the enum's zero value and the angle at 0
        /// until the properties are set.
        /// </summary>
        private SkewType m_type;
        private Double m_angle;

        /// <summary>
        /// When this object is the Skew of the joist Select reads, Type is sent as an int and Angle
        /// unchanged as skewType and skewAngle.
        /// </summary>
        public Skew(SkewType type, Double angle)
        {
            m_type = type;
            m_angle = angle;
        }

        public Skew()
        {
        }

        public SkewType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public Double Angle 
        {
            get { return m_angle; }
            set { m_angle = value; }
        }
    }

    // Slope
    public class Slope
    {
        private SlopeType m_type;
        private Double m_angle;

        /// <summary>
        /// When this object is the Slope of the joist Select reads, Type is sent as an int and
        /// Angle unchanged as slopeType and slopeAngle.
        /// </summary>
        public Slope(SlopeType type, Double angle)
        {
            m_type = type;
            m_angle = angle;
        }

        public Slope()
        {
        }

        public SlopeType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public Double Angle 
        {
            get { return m_angle; }
            set { m_angle = value; }
        }
    }

    // Header
    public class Header
    {
        private HeaderType m_type;
        private Double m_width;
        private Double m_height;
        private int m_ply;

        /// <summary>
        /// Select sends all four values: Type cast to int as headerType, plus headerWidth,
        /// headerHeight and headerPly.
        /// </summary>
        public Header(HeaderType type, Double width, Double height, int ply)
        {
            m_type = type;
            m_width = width;
            m_height = height;
            m_ply = ply;
        }

        public Header()
        {
        }

        public HeaderType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public Double Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        public Double Height
        {
            get { return m_height; }
            set { m_height = value; }
        }

        public int Ply
        {
            get { return m_ply; }
            set { m_ply = value; }
        }
    }

    // Joist
    public class Joist
    {
        /// <summary>
        /// Every field here feeds one joist field of SstHgrIn5 in Select, with the enum cast to
        /// int.
        /// </summary>
        private JoistType m_type;
        private Double m_width;
        private Double m_height;
        private int m_ply;
        private int m_load;
        private int m_uplift;
        private Skew m_skew;
        private Slope m_slope;

        /// <summary>
        /// Sets every numeric field; Skew and Slope stay null until assigned through their
        /// properties.
        /// </summary>
        public Joist(JoistType type, Double width, Double height,int ply, int load, int uplift)
        {
            m_type = type;
            m_width = width;
            m_height = height;
            m_ply = ply;
            m_load = load;
            m_uplift = uplift;
        }

        /// <summary>
        /// Load and Uplift stay 0, and Skew and Slope stay null, so Select sends zeros for all of
        /// them unless the properties are set afterwards.
        /// </summary>
        public Joist(JoistType type, Double width, Double height, int ply)
        {
            m_type = type;
            m_width = width;
            m_height = height;
            m_ply = ply;
        }

        public Joist()
        {
        }

        public JoistType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public Double Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        public Double Height
        {
            get { return m_height; }
            set { m_height = value; }
        }

        public int Ply
        {
            get { return m_ply; }
            set { m_ply = value; }
        }

        public int Load
        {
            get { return m_load; }
            set { m_load = value; }
        }

        public int Uplift
        {
            get { return m_uplift; }
            set { m_uplift = value; }
        }
        /// <summary>
        /// A null Skew or Slope is allowed, because Select checks each for null before reading its
        /// Type and Angle.
        /// </summary>
        public Skew Skew
        {
            get { return m_skew; }
            set { m_skew = value; }
        }

        public Slope Slope
        {
            get { return m_slope; }
            set { m_slope = value; }
        }
    }

    // TFBend
    public class TFBend
    {
        private TFBendType m_type;
        private Double m_angle;

        /// <summary>
        /// Select reads Type and Angle only when InputData.TFBend is not null, sending them as
        /// tfBendType and tfBendAngle.
        /// </summary>
        public TFBend(TFBendType type, Double angle)
        {
            m_type = type;
            m_angle = angle;
        }

        public TFBend()
        {
        }

        public TFBendType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public Double Angle 
        {
            get { return m_angle; }
            set { m_angle = value; }
        }
    }

    // TFSlope
    public class TFSlope
    {
        private TFSlopeType m_type;
        private Double m_angle;

        /// <summary>
        /// Select reads Type and Angle only when InputData.TFSlope is not null, sending them as
        /// tfSlopeType and tfSlopeAngle.
        /// </summary>
        public TFSlope(TFSlopeType type, Double angle)
        {
            m_type = type;
            m_angle = angle;
        }

        public TFSlope()
        {
        }

        public TFSlopeType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public Double Angle 
        {
            get { return m_angle; }
            set { m_angle = value; }
        }
    }

    // Nail
    public class Nail
    {
        private NailUse m_use;
        private NailType m_type;
        private int m_qty;

        /// <summary>
        /// Select creates one Nail per filled slot of the native nail arrays, casting the int use
        /// and type codes to the enums.
        /// </summary>
        public Nail(NailUse use, NailType type, int qty)
        {
            m_use = use;
            m_type = type;
            m_qty = qty;
        }

        public Nail()
        {
        }

        public NailUse Use
        {
            get { return m_use; }
            set { m_use = value; }
        }
            
        public NailType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public int Qty
        {
            get { return m_qty; }
            set { m_qty = value; }
        }

        public string Name
        {
            get
            {
                // Maps each fastener type to its display text; DALTATO_NAIL_NONE gives an empty
                // string, so callers can hide rows with no fastener.
                switch (m_type) {
                    case NailType.DALTATO_NAIL_NONE: return "";
                    case NailType.DALTATO_NAIL_58ANCHOR: return "5/8 Anchor";
                    case NailType.DALTATO_NAIL_34ANCHOR: return "3/4 Anchor";
                    case NailType.DALTATO_NAIL_8D: return "8d";
                    case NailType.DALTATO_NAIL_8D15: return "8dx1.5";
                    case NailType.DALTATO_NAIL_10D: return "10d";
                    case NailType.DALTATO_NAIL_10D15: return "10dx1.5";
                    case NailType.DALTATO_NAIL_10DCL: return "10d clinched";
                    case NailType.DALTATO_NAIL_16D: return "16d";
                    case NailType.DALTATO_NAIL_16D25: return "16dx2.5";
                    case NailType.DALTATO_NAIL_16DCL: return "16d clinched";
                    case NailType.DALTATO_NAIL_16DPLX: return "16dDPLX";
                    case NailType.DALTATO_NAIL_16DSINKER: return "16d Sinker";
                    case NailType.DALTATO_NAIL_CATALOG: return "SEE CATALOG";
                    case NailType.DALTATO_NAIL_12MB: return "1/2 MB";
                    case NailType.DALTATO_NAIL_58MB: return "5/8 MB";
                    case NailType.DALTATO_NAIL_34MB: return "3/4 MB";
                    case NailType.DALTATO_NAIL_78MB: return "7/8 MB";
                    case NailType.DALTATO_NAIL_1MB: return "1 MB";
                    case NailType.DALTATO_NAIL_RFB4X5: return "RFB#4x5";
                    case NailType.DALTATO_NAIL_RFB5X5: return "RFB#5x5";
                    case NailType.DALTATO_NAIL_RFB5X8: return "RFB#5x8";
                    case NailType.DALTATO_NAIL_RFB5X8SET: return "RFB#5X8 & SET Epoxy";
                    case NailType.DALTATO_NAIL_RFB5X12SET: return "RFB#5X12 & SET Epoxy";
                    case NailType.DALTATO_NAIL_SB58X24: return "SB5/8X24";
                    case NailType.DALTATO_NAIL_SB78X24: return "SB7/8X24";
                    case NailType.DALTATO_NAIL_SDS14X15: return "SDS 1/4x1-1/2";
                    case NailType.DALTATO_NAIL_SDS14X175: return "SDS 1/4x1-3/4";
                    case NailType.DALTATO_NAIL_SDS14X2: return "SDS 1/4x2";
                    case NailType.DALTATO_NAIL_SDS14X25: return "SDS 1/4x2-1/2";
                    case NailType.DALTATO_NAIL_SDS14X3: return "SDS 1/4x3";
                    case NailType.DALTATO_NAIL_SDS14X45: return "SDS 1/4x4-1/2";
                    case NailType.DALTATO_NAIL_SDS14X6: return "SDS 1/4x6";
                    case NailType.DALTATO_NAIL_SN8X14: return "#8x1.25";
                    case NailType.DALTATO_NAIL_SN8X15: return "#8x1.5";
                    case NailType.DALTATO_NAIL_SPEC: return "Spec.";
                    case NailType.DALTATO_NAIL_TAPCON14: return "TAPCON 1/4";
                    case NailType.DALTATO_NAIL_TAPCON316: return "TAPCON 3/16";
                    case NailType.DALTATO_NAIL_TEARDROP: return "Strong-Grip";
                    case NailType.DALTATO_NAIL_TITEN14: return "TITEN 1/4";
                    case NailType.DALTATO_NAIL_TITEN14X175: return "TITEN 1/4x1 3/4";
                    case NailType.DALTATO_NAIL_TITEN14X225: return "TITEN 1/4x2 1/4";
                    case NailType.DALTATO_NAIL_TITEN316X225: return "TITEN 3/16x2 1/4";
                    case NailType.DALTATO_NAIL_TTN38X4HD: return "TITEN 3/8x4 HD";
                    case NailType.DALTATO_NAIL_TTN38X5HD: return "TITEN 3/8x5 HD";
                    case NailType.DALTATO_NAIL_THDBP: return "THD & BP";
                    case NailType.DALTATO_NAIL_WELD18: return "1/8 WELD";
                    case NailType.DALTATO_NAIL_WELD316: return "3/16 WELD";
                    case NailType.DALTATO_NAIL_WELD14: return "1/4 WELD";
                    case NailType.DALTATO_NAIL_27512_DWL: return "1/2 x 2 3/4 Dowel";
                    case NailType.DALTATO_NAIL_32512_DWL: return "1/2 x 3 1/4 Dowel";
                    case NailType.DALTATO_NAIL_47512_DWL: return "1/2 x 4 3/4 Dowel";
                    case NailType.DALTATO_NAIL_12AB: return "1/2AB";
                    // A type with no text above falls back to its enum member name, or to the
                    // number itself when the value matches no member.
                    default: return m_type.ToString();
                }
            }
        }
    }

    // OutputData
    public class OutputData
    {
        /// <summary>
        /// Created in the constructor and exposed only through a getter, so NailList is never null
        /// and always starts empty; callers add to it in place.
        /// </summary>
        private List<Nail> m_nailList;
        private string m_modelName;
        private string m_specialInfo;
        private string m_catalogPage;
        private NoteType m_noteType;
        private Double m_bSize;
        private Double m_hSize;
        private Double m_tfSize;
        private Double m_wSize;
        private int m_loadCapacity;
        private int m_upliftCapacity;
        private int m_costIndex;
        private BackBlock m_backBlock;

        public OutputData()
        {
            // The list exists from the start, so Select can add nails right after construction.
            m_nailList = new List<Nail>();
        }

        public string ModelName
        {
            get { return m_modelName; }
            set { m_modelName = value; }
        }

        public string SpecialInfo
        {
            get { return m_specialInfo; }
            set { m_specialInfo = value; }
        }

        public string CatalogPage
        {
            get { return m_catalogPage; }
            set { m_catalogPage = value; }
        }

        public NoteType NoteType
        {
            get { return m_noteType; }
            set { m_noteType = value; }
        }

        public Double BSize
        {
            get { return m_bSize; }
            set { m_bSize = value; }
        }

        public Double HSize
        {
            get { return m_hSize; }
            set { m_hSize = value; }
        }

        public Double TFSize
        {
            get { return m_tfSize; }
            set { m_tfSize = value; }
        }

        public Double WSize
        {
            get { return m_wSize; }
            set { m_wSize = value; }
        }

        public int LoadCapacity
        {
            get { return m_loadCapacity; }
            set { m_loadCapacity = value; }
        }

        public int UpliftCapacity
        {
            get { return m_upliftCapacity; }
            set { m_upliftCapacity = value; }
        }

        public int CostIndex
        {
            get { return m_costIndex; }
            set { m_costIndex = value; }
        }

        /// <summary>
        /// Get-only: the list can be changed but not swapped, so any reference a caller keeps stays
        /// the live list.
        /// </summary>
        public List<Nail> NailList
        {
            get { return m_nailList; }
        }

        public BackBlock BackBlock
        {
            get { return m_backBlock; }
            set { m_backBlock = value; }
        }
    }

    // InputData
    public class InputData
    {
        /// <summary>
        /// Both constructors create this list, so JoistList is never null; Select reads only its
        /// first entry.
        /// </summary>
        private List<Joist> m_joistList;
        private int m_loadDuration;
        private int m_upliftDuration;
        private Header m_header;
        private Double m_kingWidth;
        private Double m_kingHeight;
        private TFBend m_tfBend;
        private TFOffsetType m_tfOffsetType;
        private TFSlope m_tfSlope;
        private StyleType m_styleType;
        private SortType m_sortType;

        /// <summary>
        /// Durations go straight into loadDuration and upliftDuration of the native input; every
        /// other option is set through properties.
        /// </summary>
        public InputData(int loadDuration, int upliftDuration)
        {
            m_joistList = new List<Joist>();
            m_loadDuration = loadDuration;
            m_upliftDuration = upliftDuration;
        }

        public InputData()
        {
            m_joistList = new List<Joist>();
        }

        public int LoadDuration
        {
            get { return m_loadDuration; }
            set { m_loadDuration = value; }
        }

        public int UpliftDuration
        {
            get { return m_upliftDuration; }
            set { m_upliftDuration = value; }
        }

        public Header Header
        {
            get { return m_header; }
            set { m_header = value; }
        }

        public List<Joist> JoistList
        {
            get { return m_joistList; }
        }

        public Double KingWidth
        {
            get { return m_kingWidth; }
            set { m_kingWidth = value; }
        }

        public Double KingHeight
        {
            get { return m_kingHeight; }
            set { m_kingHeight = value; }
        }

        public TFBend TFBend
        {
            get { return m_tfBend; }
            set { m_tfBend = value; }
        }

        public TFOffsetType TFOffsetType
        {
            get { return m_tfOffsetType; }
            set { m_tfOffsetType = value; }
        }

        public TFSlope TFSlope
        {
            get { return m_tfSlope; }
            set { m_tfSlope = value; }
        }

        public StyleType StyleType
        {
            get { return m_styleType; }
            set { m_styleType = value; }
        }

        public SortType SortType
        {
            get { return m_sortType; }
            set { m_sortType = value; }
        }

        /// <summary>
        /// Asks the native library for model names by rising index until it returns a null pointer.
        /// For example, if indices 0 to 2 return names and index 3 returns null, the list holds
        /// three names after four native calls. A null at index 0 gives an empty list.
        /// </summary>
        public static unsafe List<string> EnumerateModels()
        {
            List<string> modelNames = new List<string>();
            int index = 0;
            SByte* ptr = Module1.sstCanHgrModel(index);
            
            if (ptr != null)
            {
                do
                {
                    // Copies the native bytes up to the first zero into a managed string, so the
                    // list keeps nothing that points into native memory.
                    string modelName = new string(ptr);
                    modelNames.Add(modelName);
                    index++;
                    ptr = Module1.sstCanHgrModel(index);
                } while (ptr != null);
            }
            
            return modelNames;
        }

        /// <summary>
        /// Sends the first joist of JoistList with the header and options to the native selector
        /// and returns every hanger that fits, in the order SortType asks for. A null TFBend,
        /// TFSlope, Skew or Slope is sent as None with a zero angle; a rejected input throws the
        /// matching HangerException.
        /// </summary>
        public unsafe List<OutputData> Select()
        {
            // An empty joist list raises the same JoistException as native code -4, so callers
            // handle a missing joist like an invalid one.
            if (m_joistList.Count == 0)
                throw new JoistException();
            Joist joist = m_joistList[0];

            // The struct starts zeroed, so any optional part skipped below leaves its type and
            // angle at 0.
            SstHgrIn5 input = new SstHgrIn5();
            input.loadDuration = m_loadDuration;
            input.upliftDuration = m_upliftDuration;
            // Header is read without a null check, so it must be set before Select is called.
            input.headerType = (int)m_header.Type;
            input.headerWidth = m_header.Width;
            input.headerHeight = m_header.Height;
            input.headerPly = m_header.Ply;
            input.kingWidth = m_kingWidth;
            input.kingHeight = m_kingHeight;
            if (m_tfBend != null)
            {
                input.tfBendType = (int)m_tfBend.Type;
                input.tfBendAngle = m_tfBend.Angle;
            }
            // Offset, style and sort are value types that are always sent, as the enum's zero
            // value if never set.
            input.tfOffsetType = (int)m_tfOffsetType;
            if (m_tfSlope != null)
            {
                input.tfSlopeType = (int)m_tfSlope.Type;
                input.tfSlopeAngle = m_tfSlope.Angle;
            }
            input.styleType = (int)m_styleType;
            input.sortType = (int)m_sortType;
            input.joistType = (int)joist.Type;
            input.joistWidth = joist.Width;
            input.joistHeight = joist.Height;
            input.joistPly = joist.Ply;
            input.joistLoad = joist.Load;
            input.joistUplift = joist.Uplift;
            if (joist.Skew != null)
            {
                input.skewType = (int)joist.Skew.Type;
                input.skewAngle = joist.Skew.Angle;
            }
            if (joist.Slope != null)
            {
                input.slopeType = (int)joist.Slope.Type;
                input.slopeAngle = joist.Slope.Angle;
            }

            List<OutputData> outputList = new List<OutputData>();
            // The same output struct is filled through its address on every call, and its values
            // are copied into a new OutputData each time, so no result shares storage with the
            // next.
            SstHgrOut5 output;
            // Each call returns how many hangers fit and copies the one asked for into output.
            for (int i = 0; ; i++)
            {
                // The same input goes out on every call; only i changes, choosing which fitting
                // hanger is copied into output.
                int count = Module1.sstCanHgrGet5(&input, &output, i);
                // Codes from -1 to -10 are checked before the count test because each maps to one
                // HangerException subtype. Any other value at or below i ends the loop through the
                // test below.
                switch (count)
                {
                    case -1: throw new LoadException();
                    case -2: throw new UpliftException();
                    case -3: throw new HeaderException();
                    case -4: throw new JoistException();
                    case -5: throw new SkewException();
                    case -6: throw new SlopeException();
                    case -7: throw new TFException();
                    case -8: throw new StyleException();
                    case -9: throw new SortException();
                    case -10: throw new KingException();
                }
                // Example: when three hangers fit, calls with i equal to 0, 1 and 2 each add one
                // entry, and the call with i equal to 3 returns the three-item list after four
                // native calls. When none fit, the first call returns an empty list.
                if (i >= count)
                    return outputList;

                OutputData outputData = new OutputData();
                // Each fixed buffer is read up to its first zero byte (buffers of 32, 256 and 16
                // bytes), giving an independent managed string.
                outputData.ModelName = new string(output.modelName);
                outputData.SpecialInfo = new string(output.specialInfo);
                outputData.CatalogPage = new string(output.catalogPage);
                // Casting an int to an enum does no range check, so a code the enum doesn't name
                // is kept as its number.
                outputData.NoteType = (NoteType)output.noteType;
                outputData.BSize = output.bSize;
                outputData.HSize = output.hSize;
                outputData.TFSize = output.tfSize;
                outputData.WSize = output.wSize;
                outputData.LoadCapacity = output.loadCapacity;
                outputData.UpliftCapacity = output.upliftCapacity;
                outputData.CostIndex = output.costIndex;
                outputData.BackBlock = (BackBlock)output.backBlock;
                // nailCount tells how many parallel slots are used; slot n pairs nailUse[n],
                // nailType[n] and nailQty[n] into one Nail, in native order.
                for (int n = 0; n < output.nailCount; n++)
                    outputData.NailList.Add(new Nail((NailUse)output.nailUse[n], (NailType)output.nailType[n], output.nailQty[n]));
                outputList.Add(outputData);
            }
        }
    }

    // Exceptions
    public class HangerException : Exception
    {
        /// <summary>
        /// Base for every selection error, so one catch of HangerException covers all of them; each
        /// subclass supplies a fixed message.
        /// </summary>
        public HangerException(string msg) : base(msg)
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -1.
    /// </summary>
    public class LoadException : HangerException
    {
        public LoadException() : base("Invalid Load or Duration")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -2.
    /// </summary>
    public class UpliftException : HangerException
    {
        public UpliftException() : base("Invalid Uplift or Duration")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -3.
    /// </summary>
    public class HeaderException : HangerException
    {
        public HeaderException() : base("Invalid Header/Girder Type or Size")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -4, and also when JoistList is empty before any
    /// native call.
    /// </summary>
    public class JoistException : HangerException
    {
        public JoistException() : base("Invalid Joist/Truss Type or Size")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -5.
    /// </summary>
    public class SkewException : HangerException
    {
        public SkewException() : base("Invalid Skew")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -6.
    /// </summary>
    public class SlopeException : HangerException
    {
        public SlopeException() : base("Invalid Slope")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -7, which covers the top-flange bend, offset and
    /// slope options together.
    /// </summary>
    public class TFException : HangerException
    {
        public TFException() : base("Invalid TF Option")
        {
        }
    }

    public class AnsiTpiException : HangerException
    {
        public AnsiTpiException() : base("Invalid Ansi/Tpi")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -8.
    /// </summary>
    public class StyleException : HangerException
    {
        public StyleException() : base("Invalid Hanger Style")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -9.
    /// </summary>
    public class SortException : HangerException
    {
        public SortException() : base("Invalid Sort")
        {
        }
    }

    /// <summary>
    /// Thrown by Select when the native result is -10, tied to KingWidth and KingHeight.
    /// </summary>
    public class KingException : HangerException
    {
        public KingException() : base("Invalid Vertical Width or Height")
        {
        }
    }

    // WebHeader
    public class WebHeader
    {
        /// <summary>
        /// Type and size are held as free text, unlike Header, which uses an enum and numeric
        /// sizes.
        /// </summary>
        private string m_type;
        private string m_size;

        public WebHeader(string type, string size)
        {
            m_type = type;
            m_size = size;
        }

        public WebHeader()
        {
        }

        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public string Size
        {
            get { return m_size; }
            set { m_size = value; }
        }
    }
}
